// Stand-in for the ultrasonic water meter (a device): it answers, on one end of a pseudo-terminal,
// each request that the CYROTO windows send with the reply that their code
// accepts. It keeps the meter's state, starting from a settings file (meter.ini); every value that
// a request writes is stored and read back. It does not simulate measurement.
// Usage: mono Meter.exe <settings file> <device>
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace CYROTO.Stubs
{
    public class Meter
    {
        public readonly Dictionary<string, string> State = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<long[]> Events = new List<long[]>();
        public bool Unplugged;   // no meter on the line: nothing is answered
        private bool mbusSelected;
        private int busyLeft;
        private byte lastOperation;

        public Meter(string settingsFile) { Load(settingsFile); }

        // (Re)reads the whole state from a settings file: another meter on the line.
        public void Load(string settingsFile)
        {
            State.Clear();
            Events.Clear();
            mbusSelected = false;
            lastOperation = 0;
            foreach (string raw in File.ReadAllLines(settingsFile))
            {
                string line = raw.Split('#')[0].Trim();
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (key.Equals("Event", StringComparison.OrdinalIgnoreCase)) Events.Add(Nums(value));
                else State[key] = value;
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Meter.exe <settings file> <device>");
                Environment.Exit(2);
            }
            new Meter(args[0]).Serve(args[1]);
        }

        // ---------------- the line ----------------

        public void Serve(string device)
        {
            // replies go out through a stream of their own: the reader thread must not share a buffer
            // with them (Mono buffers a one-byte write, and a concurrent read could flush it twice)
            using (FileStream port = new FileStream(device, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                BlockingCollection<int> incoming = new BlockingCollection<int>();
                Thread reader = new Thread(() =>
                {
                    byte[] chunk = new byte[256];
                    int n;
                    while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
                        for (int i = 0; i < n; i++) incoming.Add(chunk[i]);
                    incoming.CompleteAdding();
                });
                reader.IsBackground = true;
                reader.Start();
                Log("SN " + State["SN"] + " listening on " + device);
                List<byte> buf = new List<byte>();
                while (!incoming.IsCompleted)
                {
                    int b;
                    if (incoming.TryTake(out b, 200)) { if (!Unplugged) buf.Add((byte)b); }
                    else if (buf.Count > 0)
                    {
                        // a pause ends what is not a frame: raw module text, or garbage
                        if (buf[0] != 0x68 && buf[0] != 0x10 && buf[0] != 0x55) Reply(output, ModuleAnswer(Encoding.ASCII.GetString(buf.ToArray())));
                        else Log("dropped " + Hex(buf.ToArray()));
                        buf.Clear();
                    }
                    byte[] frame;
                    while ((frame = TakeFrame(buf)) != null)
                    {
                        Log("<- " + Hex(frame));
                        Reply(output, Answer(frame));
                    }
                }
            }
        }

        private void Reply(Stream port, byte[] reply)
        {
            if (reply == null) return;
            Log("-> " + Hex(reply));
            port.Write(reply, 0, reply.Length);
            port.Flush();
        }

        private static byte[] TakeFrame(List<byte> buf)
        {
            int n = 0;
            if (buf.Count >= 2 && buf[0] == 0x68 && buf[1] == 0x10) n = buf.Count >= 11 ? 13 + buf[10] : 0;
            else if (buf.Count >= 4 && buf[0] == 0x68 && buf[3] == 0x68) n = buf[1] + 6;
            else if (buf.Count >= 1 && (buf[0] == 0x10 || buf[0] == 0x55)) n = 5;
            if (n == 0 || buf.Count < n) return null;
            byte[] frame = buf.Take(n).ToArray();
            buf.RemoveRange(0, n);
            return frame;
        }

        public static void Log(string text)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + text);
        }

        // ---------------- requests ----------------

        private static readonly byte[] Ack = { 0xE5 };

        public byte[] Answer(byte[] f)
        {
            if (f[0] == 0x55) return Service(f[2]);
            if (f[0] == 0x10) return mbusSelected ? MBusReply() : null;
            if (f[1] != 0x10) return MBusSelect(f);
            if (!ForMe(f)) { Log("not addressed to this meter"); return null; }
            int control = f[9], di = f.Length > 12 ? f[11] << 8 | f[12] : 0;
            bool toModule = f.Skip(2).Take(7).All(b => b == 0xFF);
            switch (control)
            {
                case 0x1A: return ParameterBlock();
                case 0x15: Set("SN", string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", f[14], f[15], f[16], f[17]), "SN"); return Ack;
                case 0xB4: Set("StartFlow", U16LE(f, 13), "start flow"); return Ack;
                case 0x04:
                    if (di == 0xA015)
                    {
                        Set("Clock", string.Format("{0} {1} {2} {3} {4} {5}", FromBcd(f[19]) + 100 * FromBcd(f[20]), FromBcd(f[18]), FromBcd(f[17]), FromBcd(f[16]), FromBcd(f[15]), FromBcd(f[14])), "clock");
                        return Ack;
                    }
                    Set("Valve", f[14] == 0x55 ? "open" : "closed", "valve");
                    return Frame(f, 18, null);
                case 0x60:
                    if (di == 0x902F) return ZeroValues(f);
                    Set("ZeroValues", string.Join(" ", Enumerable.Range(0, f[10] == 0x12 ? 4 : 1).Select(i => BitConverter.ToSingle(f, 13 + 4 * i).ToString(CultureInfo.InvariantCulture))), "zero values");
                    return Ack;
                case 0x62:
                    if (di == 0x903F) return ModifyCounters();
                    Log(di == 0x900F ? "reset count cleared" : di == 0x901F ? "run time cleared" : "tamper flag cleared");
                    return Ack;
                case 0x6A: Log("EEPROM cleared"); return Ack;
                case 0x3C:
                    Set("NegativeTotal", U32BE(f, 14), "negative total");
                    Set("PositiveTotal", U32BE(f, 22), "positive total");
                    return Ack;
                case 0x65:
                case 0x66:
                    string text = Encoding.ASCII.GetString(f, 11, f[10]);
                    if (toModule) return ModuleAnswer(text);
                    Log("wireless order " + text);
                    return control == 0x65 ? null : Frame(f, 14, r => r[11] = (byte)text[0]);
                case 0x68:
                    if (di == 0x901F) return Frame(f, 16, r => r[13] = (byte)Num("SelfCleaning"));
                    Set("SelfCleaning", f[13].ToString(), "self-cleaning");
                    return Ack;
                case 0x61: return Registers(f, di);
                case 0x67:
                    if (di == 0x901F) return Frame(f, 20, r => { long[] v = Nums(State["Inverter"]); for (int i = 0; i < 4; i++) r[14 + i] = (byte)v[i]; });
                    Set("Inverter", string.Join(" ", f.Skip(14).Take(4)), "inverter flags");
                    return Ack;
                case 0x36:
                    string key = f[14] == 0xFF ? "BackwardCoefficients" : "ForwardCoefficients";
                    long[] c = Nums(State[key]);
                    for (int i = 0; i < (f[10] == 0x0E ? 5 : 4); i++) c[i] = f[15 + 2 * i] | f[16 + 2 * i] << 8;
                    Set(key, string.Join(" ", c), "coefficients");
                    return Ack;
                case 0x3D: return PipeSwitch(f);
                case 0xB2:
                    if (di == 0x901F) { Set("UnitType", U16LE(f, 13), "unit type"); return Ack; }
                    string flow = Encoding.ASCII.GetString(f, 13, 3);
                    if (flow == "REG") return Frame(f, 18, r => Encoding.ASCII.GetBytes(State["FlowType"], 0, 3, r, 13));
                    Set("FlowType", flow, "flow type");
                    return Ack;
                case 0x3E: Set("Interface", di == 0x901F ? "A1" : "A2", "interface"); return Ack;
                case 0x64: return EventRecord(f[13], f[14]);
                case 0x6B: return Activation(f);
            }
            Log("unknown request");
            return null;
        }

        private bool ForMe(byte[] f)
        {
            string addr = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", f[2], f[3], f[4], f[5]);
            return addr == State["SN"] || addr == "FFFFFFFF" || addr == "AAAAAAAA";
        }

        private void Set(string key, object value, string what)
        {
            State[key] = value.ToString();
            Log(what + " set to " + State[key]);
        }

        private byte[] Service(byte code)
        {
            if (code == 0x00) return ChannelInfo();
            if (code == 0xFF) { Log("reset"); return Ack; }
            Set("Screen", code.ToString("X2"), "screen");
            return Ack;
        }

        private static byte[] ModuleAnswer(string order)
        {
            Log("module order " + order);
            return Encoding.ASCII.GetBytes(order + "\r\nOK\r\n");
        }


        // ---------------- replies ----------------

        // a 68 10 reply of n bytes: address as the request, then fill, CS and 16
        private static byte[] Frame(byte[] request, int n, Action<byte[]> fill)
        {
            byte[] r = new byte[n];
            Array.Copy(request, r, Math.Min(13, n));
            r[10] = (byte)(n - 13);
            if (fill != null) fill(r);
            r[n - 2] = Sum(r, 0, n - 3);
            r[n - 1] = 0x16;
            return r;
        }

        private byte[] ParameterBlock()
        {
            return Frame(new byte[] { 0x68, 0x10, 0, 0, 0, 0, 0x00, 0x11, 0x11, 0x9A, 0, 0x9A, 0x2F }, 85, p =>
            {
                PutSn(p, 2);
                PutBcd(p, 14, Nums(State["ForwardCoefficients"]));
                PutBcd(p, 32, Nums(State["BackwardCoefficients"]));
                long[] flags = HexBytes(State["ParamFlags"]);
                for (int i = 0; i < 3; i++) p[50 + i] = (byte)flags[i];
                PutBcd(p, 53, Num("UnitType"));
                PutBcd(p, 59, Num("StartFlow"));
                Bcd(Num("DN"), 2).CopyTo(p, 62);
                long version = Convert.ToInt64(State["SoftwareVersion"], 16);
                p[65] = (byte)version;
                p[66] = (byte)(version >> 8);
                PutBcd(p, 68, Nums(State["FlowPoints"]));
            });
        }

        private byte[] ZeroValues(byte[] f)
        {
            float[] z = State["ZeroValues"].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return Frame(f, z.Length == 4 ? 31 : 19, r => { for (int i = 0; i < z.Length; i++) BitConverter.GetBytes(z[i]).CopyTo(r, 13 + 4 * i); });
        }

        private byte[] Registers(byte[] f, int di)
        {
            if (di == 0x900F) return Frame(f, 43, r => { string[] regs = State["UsmRegisters"].Split(' '); for (int k = 0; k < 7; k++) PutBE(r, 13 + 4 * k, Convert.ToUInt32(regs[k], 16), 4); });
            if (di == 0x909F) return Frame(f, 19, r => { PutBE(r, 13, Num("InnerRadius"), 2); PutBE(r, 15, Num("SensorDistance"), 2); });
            if (di == 0x908F)
            {
                Set("InnerRadius", f[13] << 8 | f[14], "inner radius");
                Set("SensorDistance", f[15] << 8 | f[16], "sensor distance");
                return Ack;
            }
            string[] regs2 = State["UsmRegisters"].Split(' ');
            int k2 = ((di & 0xF0) >> 4) - 1;
            regs2[k2] = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", f[13], f[14], f[15], f[16]);
            Set("UsmRegisters", string.Join(" ", regs2), "REG" + k2 + ", registers");
            return Ack;
        }

        private byte[] PipeSwitch(byte[] f)
        {
            int points = f[10] == 0x13 ? 5 : 3, at = 14 + 2 * points;
            long[] p = Nums(State["FlowPoints"]);
            for (int i = 0; i < points; i++) p[i] = f[14 + 2 * i] << 8 | f[15 + 2 * i];
            Set("FlowPoints", string.Join(" ", p), "flow points");
            Set("DisplayUnit", f[at] << 8 | f[at + 1], "display unit");
            long[] flags = HexBytes(State["ParamFlags"]);
            flags[2] = f[at + 2];
            flags[1] = (flags[1] & 0x0F) | f[at + 3];
            Set("ParamFlags", string.Join(" ", flags.Select(b => b.ToString("X2"))), "flags");
            Set("DN", FromBcd(f[at + 5]) + 100 * FromBcd(f[at + 4]), "DN");
            return Ack;
        }

        private byte[] MBusSelect(byte[] f)
        {
            string id = string.Format("{3:X2}{2:X2}{1:X2}{0:X2}", f[7], f[8], f[9], f[10]);
            mbusSelected = id == State["SN"] || id == "FFFFFFFF";
            Log(mbusSelected ? "M-Bus selected" : "M-Bus select for another meter");
            return mbusSelected ? Ack : null;
        }

        private byte[] MBusReply()
        {
            byte[] r = new byte[59];
            r[0] = 0x68; r[1] = 0x35; r[2] = 0x35; r[3] = 0x68; r[4] = 0x08; r[5] = 0xFD; r[6] = 0x72;
            byte[] sn = Bcd(long.Parse(State["SN"]), 4);
            sn.CopyTo(r, 7);
            r[14] = 0x07;
            r[19] = 0x0C; r[20] = 0x78;
            sn.CopyTo(r, 21);
            bool bcd = Num("TotalsBcd") == 1;
            byte vif = (byte)(0x13 + (int)Math.Round(Math.Log10(1000.0 / Num("DisplayUnit"))));
            r[25] = (byte)(bcd ? 0x0C : 0x04); r[26] = vif;
            (bcd ? Bcd(Num("PositiveTotal"), 4) : BitConverter.GetBytes((uint)Num("PositiveTotal"))).CopyTo(r, 27);
            r[31] = r[25]; r[32] = vif;
            (bcd ? Bcd(Num("NegativeTotal"), 4) : BitConverter.GetBytes((uint)Num("NegativeTotal"))).CopyTo(r, 33);
            r[57] = Sum(r, 4, 56);
            r[58] = 0x16;
            return r;
        }

        private byte[] ModifyCounters()
        {
            return Frame(new byte[13] { 0x68, 0x10, 0, 0, 0, 0, 0x00, 0x11, 0x11, 0xE2, 0, 0x90, 0x3F }, 22, r =>
            {
                PutSn(r, 2);
                long[] c = Nums(State["ModifyCounters"]);
                for (int i = 0; i < 3; i++) PutBE(r, 14 + 2 * i, c[i], 2);
            });
        }

        private byte[] EventRecord(byte page, byte record)
        {
            int index = (page - 0xD8) * 25 + record;
            return Frame(new byte[13] { 0x68, 0x10, 0, 0, 0, 0, 0x00, 0x11, 0x11, 0xE4, 0, 0x90, 0x3F }, 27, r =>
            {
                PutSn(r, 2);
                r[13] = page;
                r[14] = record;
                if (index < 0 || index >= Events.Count) { r[15] = 0xFF; return; }
                long[] e = Events[index];
                for (int i = 0; i < 6; i++) r[15 + i] = (byte)e[i];
                PutBE(r, 21, e[6], 2);
            });
        }

        private byte[] Activation(byte[] f)
        {
            string key = string.Concat(f.Skip(12).Take(16).Select(b => b.ToString("X2")));
            string op = f[11] == 0xF1 ? "unzip" : f[11] == 0xF2 ? "upgrade" : "activate";
            if (f[11] != lastOperation) { lastOperation = f[11]; busyLeft = f[11] == 0x01 ? 0 : (int)Num("BusyReplies"); }
            if (!key.Equals(State["Key"], StringComparison.OrdinalIgnoreCase)) { Log(op + ": wrong key " + key); return new byte[] { 0xE0 }; }
            if (busyLeft > 0) { busyLeft--; Log(op + ": busy"); return new byte[] { 0xEA }; }
            Log(op + ": done");
            if (f[11] == 0x01) { State["Activated"] = "1"; lastOperation = 0; }
            return Ack;
        }

        // The 220-byte channel information, as ChannInfor reads it: name:offset:bytes, a sign byte first where bytes < 0
        private static readonly string[] ChannelFields =
        {
            "ChannelValid:3:1", "UpTof:7:4", "DnTof:23:4", "DTof:39:-4", "AvgDTof:59:-4", "FilDTof:64:-4", "TwoFilDTof:84:-4",
            "ZeroStatis:89:-4", "ZeroCalib:109:-2", "ZeroCalibFlag:121:1", "Flow:122:-4", "AvgFlow:127:-4", "CalibFlow:133:-4",
            "State:138:1", "Direction:139:1", "Voltage:140:2", "Temperature:142:2", "SoundSpeed:144:3", "Frequency:147:1",
            "CalibTotal:148:4", "CurrentTotal:152:4", "PositiveTotal:160:4", "Coeff:172:3", "ForwardCoefficients:175:3",
            "MeasureCount:190:4", "ValidCount:194:4", "AvgTof:198:4", "Signal:214:2", "ValveLimit:216:1", "ValveExecute:217:1",
        };

        private byte[] ChannelInfo()
        {
            byte[] r = new byte[220];
            r[0] = 0x55; r[1] = 0xAA; r[218] = 0xAA; r[219] = 0x55;
            long[] inv = Nums(State["Inverter"]);
            r[2] = (byte)((Num("CheckMeter") == 1 ? 0x80 : 0) | (Num("TofScale") << 5) | inv[0] | inv[1] << 1 | inv[2] << 2 | inv[3] << 3);
            foreach (string field in ChannelFields)
            {
                string[] p = field.Split(':');
                int at = int.Parse(p[1]), size = Math.Abs(int.Parse(p[2]));
                bool signed = p[2].StartsWith("-");
                foreach (long v in Nums(State[p[0]]))
                {
                    if (signed) r[at++] = (byte)(v < 0 ? 0xFF : 0x00);
                    PutBE(r, at, Math.Abs(v), size);
                    at += size;
                }
            }
            long[] clock = Nums(State["Clock"]);
            PutBE(r, 164, clock[0], 2);
            for (int i = 1; i < 6; i++) r[165 + i] = (byte)clock[i];
            r[171] = Convert.ToByte(State["Alarm"], 16);
            return r;
        }

        // ---------------- encodings ----------------

        public static long[] Nums(string s)
        {
            return s.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
        }

        private long Num(string key) { return long.Parse(State[key]); }

        private static long[] HexBytes(string s)
        {
            return s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToInt64(h, 16)).ToArray();
        }

        private static byte[] Bcd(long value, int bytes)
        {
            byte[] r = new byte[bytes];
            for (int i = 0; i < bytes; i++, value /= 100) r[i] = (byte)(value % 10 | value / 10 % 10 << 4);
            return r;
        }

        private void PutSn(byte[] r, int at) { Bcd(long.Parse(State["SN"]), 4).Reverse().ToArray().CopyTo(r, at); }

        private static void PutBcd(byte[] r, int at, params long[] values)
        {
            for (int i = 0; i < values.Length; i++) Bcd(values[i], 3).CopyTo(r, at + 3 * i);
        }

        private static void PutBE(byte[] r, int at, long value, int bytes)
        {
            for (int i = bytes - 1; i >= 0; i--, value >>= 8) r[at + i] = (byte)value;
        }

        private static int FromBcd(byte b) { return (b >> 4) * 10 + (b & 0x0F); }
        private static int U16LE(byte[] f, int at) { return f[at] | f[at + 1] << 8; }
        private static uint U32BE(byte[] f, int at) { return (uint)(f[at] << 24 | f[at + 1] << 16 | f[at + 2] << 8 | f[at + 3]); }

        private static byte Sum(byte[] r, int from, int to)
        {
            int s = 0;
            for (int i = from; i <= to; i++) s += r[i];
            return (byte)s;
        }

        public static string Hex(byte[] b) { return BitConverter.ToString(b).Replace('-', ' '); }
    }
}
