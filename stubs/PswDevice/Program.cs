// PswDevice: stands in for the USB power supply (a programmable DC power supply on a USB serial
// (CDC) port), which does not exist on these machines. It opens a pseudo-terminal, links COM<n> in
// the given folder to it (under Mono the program opens "COM" + n relative to its working folder)
// and answers the program's lines from its own per-channel state.
//   mono PswDevice.exe <folder> <COM number> <model>    model: PSW-1 (1 ch), PSW-M720 (2 ch), PSW-M1080 (3 ch)
// Tests run it in their own process: Unit.Start(folder, com, model), read unit.Ch[c], unit.Stop().
//
// Texts the program's code does not hold, chosen here (the engine sends the same):
//   *IDN?                     -> GW,<model>,<serial>,<version>
//   :VOLT? MAX;:CURR? MAX     -> rated volt;rated curr
//   :SENS:DLOG:FUNC?          -> 0 (has data logging)
//   :SYST:CONF:USB:MODE?      -> 3 (set by :SYST:CONF:USB:MODE n)
//   :VOLT?;:CURR?             -> set volt;set curr  (another channel: :VOLT? (@2);:CURR? (@2))
//   :SYST:PASS ON             pass mode before memory access, no reply
//   :PROG:SEQ PAUSE           pauses a running sequence, its step kept (typed by a user; CONT sends :PROG:SEQ RUN)
//   :PROG:SEQ STOP            ends the sequence and program mode (CANCEL; STOP sends :PROG:STAT STOP after it)
// Replies end in "\n"; the answers of the queries on one line are joined by ';'. A channel list
// "(@2)", "(@1,3)", "(@1:3)" follows a query's '?' or a command; no list means channel 1. An
// unknown header or a bad value queues an error for :SYST:ERR? and gets no reply.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PswDevice
{
    public class Channel
    {
        public double SetVolt, SetCurr = Unit.RatedCurr;
        public bool Output, Ocp;                    // output on, OCP alarm (latched until :OUTP:PROT:CLE)
        public int LogPeriodMs = 1000;
        public bool Logging;
        public List<int[]> Records = new List<int[]>();   // status, mV, mA sampled since the last fetch
        public int Fetched;                         // records fetched since logging started
        public long NextSample;
        public string ProgName = "1";               // selected test memory
        public bool ProgRun;                        // :PROG:STAT RUN (program mode)
        public long PausedAt = -1;                  // ms on the unit's clock when :PROG:SEQ PAUSE paused the sequence; -1 = not paused
        public long LoadUntil, SeqStart = -1;       // ms on the unit's clock; SeqStart -1 = sequence not running
        public int Steps;
    }

    public class Unit : IDisposable
    {
        public const double RatedVolt = 30, RatedCurr = 12, LoadOhm = 10;   // every channel, fixed load
        const int LoadMs = 500, StepMs = 1000;      // program load time, one step
        static readonly string[] Models = { "PSW-1", "PSW-M720", "PSW-M1080" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        const string IllegalValue = "-224,\"Illegal parameter value\"", OutOfRange = "-222,\"Data out of range\"",
            Conflict = "-221,\"Settings conflict\"";

        public readonly string Model;
        public readonly Channel[] Ch;
        public readonly Dictionary<string, int> Memory = new Dictionary<string, int>();   // test memory -> steps
        public readonly Queue<string> Errors = new Queue<string>();
        public int UsbMode = 3;
        public bool Pass;
        public readonly string Link, Pts;
        readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        readonly int master, slave;
        readonly Thread thread;
        volatile bool stop;

        static void Main(string[] args)
        {
            if (args.Length != 3 || Array.IndexOf(Models, args[2]) < 0) {
                Console.Error.WriteLine("usage: PswDevice <folder> <COM number> <" + string.Join("|", Models) + ">");
                Environment.Exit(2);
            }
            Unit u = Start(args[0], int.Parse(args[1]), args[2]);
            Console.WriteLine("PswDevice: stand-in power supply " + u.Model + " on " + u.Link + " -> " + u.Pts);
            Thread.Sleep(Timeout.Infinite);
        }

        public static Unit Start(string folder, int com, string model) { return new Unit(folder, com, model); }

        Unit(string folder, int com, string model)
        {
            Model = model;
            Ch = new Channel[Array.IndexOf(Models, model) + 1];
            for (int i = 0; i < Ch.Length; i++) Ch[i] = new Channel();
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) throw new IOException("posix_openpt failed");
            var t = new byte[256];                          // struct termios
            tcgetattr(master, t); cfmakeraw(t); tcsetattr(master, 0, t);
            Pts = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(Pts, O_RDWR | O_NOCTTY);           // held open: the master reads EIO while no slave is open
            Link = Path.Combine(Path.GetFullPath(folder), "COM" + com);
            unlink(Link);
            if (symlink(Pts, Link) != 0) throw new IOException("cannot link " + Link);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            stop = true;
            thread.Join();
            unlink(Link);
            close(slave);
            close(master);
        }

        public void Dispose() { Stop(); }

        void Run()
        {
            var buf = new byte[4096];
            var inq = new List<byte>();
            var pfd = new PollFd { fd = master, events = 1 };
            while (!stop) {
                if (poll(ref pfd, 1, 50) <= 0) continue;
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                if (n <= 0) { Thread.Sleep(50); continue; }
                inq.AddRange(buf.Take(n));
                int len;
                while (0 < (len = Frame(inq))) {
                    byte[] msg = inq.GetRange(0, len - 1).ToArray();
                    inq.RemoveRange(0, len);
                    byte[] reply;
                    lock (this) {
                        try { reply = Line(Encoding.ASCII.GetString(msg)); }
                        catch (Exception) { reply = Error(IllegalValue); }
                    }
                    for (int w = 0; reply != null && w < reply.Length; ) {
                        int k = (int)write(master, reply.Skip(w).ToArray(), (IntPtr)(reply.Length - w));
                        if (k <= 0) break;
                        w += k;
                    }
                }
            }
        }

        // Length of the first whole line (with its LF), stepping over 488.2 blocks "#<d><len><data>"; 0 if not yet whole.
        static int Frame(List<byte> b)
        {
            for (int i = 0; i < b.Count; i++) {
                if (b[i] == '\n') return i + 1;
                if (b[i] != '#') continue;
                if (b.Count < i + 2) return 0;
                int d = b[i + 1] - '0';
                if (d < 1 || 9 < d) continue;
                if (b.Count < i + 2 + d) return 0;
                int len;
                if (int.TryParse(Encoding.ASCII.GetString(b.GetRange(i + 2, d).ToArray()), out len)) i += 1 + d + len;
            }
            return 0;
        }

        byte[] Line(string text)
        {
            long now = clock.ElapsedMilliseconds;
            foreach (Channel c in Ch) Sample(c, now);
            // :MEM:DATA:TST|CSV "n",#<block>: stores a test program; one step per non-empty line
            int h = text.IndexOf('#');
            if (text.StartsWith(":MEM:DATA:", StringComparison.OrdinalIgnoreCase) && 0 < h) {
                int d = text[h + 1] - '0';
                string data = text.Substring(h + 2 + d, int.Parse(text.Substring(h + 2, d)));
                Memory[Unquote(text.Substring(0, h).Split(' ')[1])] = Math.Max(1, data.Split('\n').Count(l => l.Trim().Length > 0));
                return null;
            }
            var answers = new List<byte[]>();
            foreach (string part in text.Split(';')) {
                byte[] a;
                try { a = Command(part.Trim(), now); }
                catch (Exception) { a = Error(IllegalValue); }
                if (a != null) answers.Add(a);
            }
            if (answers.Count == 0) return null;
            var r = new List<byte>(answers[0]);
            foreach (byte[] a in answers.Skip(1)) { r.Add((byte)';'); r.AddRange(a); }
            r.Add((byte)'\n');
            return r.ToArray();
        }

        byte[] Command(string s, long now)
        {
            var chs = new List<int>();
            int at = s.IndexOf("(@");
            if (0 <= at) {
                int end = s.IndexOf(')', at);
                string l = s.Substring(at + 2, end - at - 2);
                string[] r = l.Split(':');
                if (r.Length == 2) for (int i = int.Parse(r[0]); i <= int.Parse(r[1]); i++) chs.Add(i - 1);
                else chs.AddRange(l.Split(',').Select(x => int.Parse(x) - 1));
                s = (s.Substring(0, at).TrimEnd(' ', ',') + " " + s.Substring(end + 1)).Trim();
            }
            else chs.Add(0);
            int sp = s.IndexOf(' ');
            string head = (sp < 0 ? s : s.Substring(0, sp)).TrimStart(':').ToUpperInvariant();
            string arg = sp < 0 ? "" : s.Substring(sp + 1).Trim().ToUpperInvariant();
            Match m = Regex.Match(head, @"^STAT:(OPER|QUES):INST:ISUM(\d):COND\?$");
            if (m.Success) {
                head = "STAT:" + m.Groups[1].Value + ":COND?";
                chs = new List<int> { int.Parse(m.Groups[2].Value) - 1 };
            }
            if (chs.Any(c => c < 0 || Ch.Length <= c)) return Error(OutOfRange);
            IEnumerable<Channel> cs = chs.Select(c => Ch[c]);
            double v;
            switch (head) {
            case "*IDN?":               return Text("GW," + Model + ",STANDIN,1.00");
            case "*CLS":                Errors.Clear(); break;
            case "SYST:ERR?":           return Text(0 < Errors.Count ? Errors.Dequeue() : "0,\"No error\"");
            case "SYST:COMM:RLST":      break;
            case "SYST:PASS":           Pass = arg == "ON" || arg == "1"; break;
            case "SYST:CONF:USB:MODE?": return Text(UsbMode.ToString());
            case "SYST:CONF:USB:MODE":  UsbMode = int.Parse(arg); break;
            case "VOLT?":               return Each(cs, c => F(arg == "MAX" ? RatedVolt : c.SetVolt));
            case "CURR?":               return Each(cs, c => F(arg == "MAX" ? RatedCurr : c.SetCurr));
            case "VOLT":
            case "CURR":
                v = double.Parse(arg, Inv);
                if (v < 0 || (head == "VOLT" ? RatedVolt : RatedCurr) < v) return Error(OutOfRange);
                foreach (Channel c in cs) {
                    if (head == "VOLT") c.SetVolt = v; else c.SetCurr = v;
                    Trip(c);
                }
                break;
            case "OUTP":
                if (arg != "ON" && arg != "1" && arg != "OFF" && arg != "0") throw new FormatException();
                foreach (Channel c in cs) { c.Output = arg == "ON" || arg == "1"; Trip(c); }
                break;
            case "OUTP:PROT:CLE":       foreach (Channel c in cs) c.Ocp = false; break;
            case "MEAS:ALL?":           return Each(cs, c => F(MeasVolt(c)) + "," + F(MeasCurr(c)));
            case "STAT:OPER:COND?":     return Each(cs, c => Oper(c).ToString());
            case "STAT:QUES:COND?":     return Each(cs, c => Ques(c).ToString());
            case "SENS:DLOG:FUNC?":     return Text("0");
            case "SENS:DLOG:PER":
                v = double.Parse(arg, Inv);
                if (v < 0.001) return Error(OutOfRange);
                foreach (Channel c in cs) c.LogPeriodMs = (int)Math.Round(v * 1000);
                break;
            case "SENS:DLOG:STAT":
                if (arg != "2" && arg != "0") throw new FormatException();
                foreach (Channel c in cs) {
                    if (arg == "2" && !c.Logging) { c.Records.Clear(); c.Fetched = 0; c.NextSample = now + c.LogPeriodMs; }
                    c.Logging = arg == "2";
                }
                break;
            case "SENS:DLOG:STAT?":     return Each(cs, c => c.Logging ? "2" : "0");
            case "FETC:DLOG?":          return Fetch(Ch[chs[0]]);
            case "MEM:STAT?":           return Text(Memory.ContainsKey(Unquote(arg)) ? "3" : "5");
            case "PROG:NAME":           foreach (Channel c in cs) c.ProgName = Unquote(arg); break;
            case "PROG:STAT?":          return Each(cs, c => (c.ProgRun ? "RUN" : "STOP") + ",\"" + c.ProgName + "\"");
            case "PROG:STAT":
                foreach (Channel c in cs) {
                    c.SeqStart = c.PausedAt = -1;
                    if (arg == "STOP") c.ProgRun = false;
                    else if (arg != "RUN") throw new FormatException();
                    else if (!Memory.ContainsKey(c.ProgName)) return Error(Conflict);
                    else { c.ProgRun = true; c.LoadUntil = now + LoadMs; c.Steps = Memory[c.ProgName]; }
                }
                break;
            case "PROG:SEQ?":           return Each(cs, c => Seq(c, now));
            case "PROG:SEQ":
                foreach (Channel c in cs) {
                    if (arg == "STOP") { c.SeqStart = c.PausedAt = -1; c.ProgRun = false; }
                    else if (arg == "PAUSE") {
                        if (!Seq(c, now).StartsWith("RUN")) return Error(Conflict);
                        c.PausedAt = now;
                    }
                    else if (arg != "RUN") throw new FormatException();
                    else if (0 <= c.PausedAt) { c.SeqStart += now - c.PausedAt; c.PausedAt = -1; }
                    else if (!Seq(c, now).StartsWith("WAIT")) return Error(Conflict);
                    else c.SeqStart = now;
                }
                break;
            default:                    return Error("-113,\"Undefined header\"");
            }
            return null;
        }

        // Logging: one record per period of the unit's clock, taken before each line changes the state.
        void Sample(Channel c, long now)
        {
            for (; c.Logging && c.NextSample <= now; c.NextSample += c.LogPeriodMs)
                c.Records.Add(new[] { Ques(c) << 16 | Oper(c), (int)Math.Round(MeasVolt(c) * 1000), (int)Math.Round(MeasCurr(c) * 1000) });
        }

        // FETC:DLOG? block: [0] bit0 0 = values in 1e-3, [6..9] records fetched before, [10..13] period ms,
        // [14..17] count, then 12 bytes a record (status, V, I; int32 little-endian).
        static byte[] Fetch(Channel c)
        {
            var d = new List<byte>(new byte[6]);
            d.AddRange(BitConverter.GetBytes(c.Fetched));
            d.AddRange(BitConverter.GetBytes(c.LogPeriodMs));
            d.AddRange(BitConverter.GetBytes(c.Records.Count));
            foreach (int x in c.Records.SelectMany(r => r)) d.AddRange(BitConverter.GetBytes(x));
            c.Fetched += c.Records.Count;
            c.Records.Clear();
            string n = d.Count.ToString();
            return Encoding.ASCII.GetBytes("#" + n.Length + n).Concat(d).ToArray();
        }

        // Program: LOAD for LoadMs after :PROG:STAT RUN, then WAIT; :PROG:SEQ RUN runs its steps (1 cycle)
        // and ends back in WAIT (PAUSE, at the step it was paused at, until :PROG:SEQ RUN continues it);
        // STOP while not in program mode.
        static string Seq(Channel c, long now)
        {
            if (!c.ProgRun) return "STOP,0,0";
            if (now < c.LoadUntil) return "LOAD,0,0";
            if (0 <= c.PausedAt) return "PAUSE," + ((c.PausedAt - c.SeqStart) / StepMs + 1) + ",1";
            if (0 <= c.SeqStart && now - c.SeqStart < (long)c.Steps * StepMs) return "RUN," + ((now - c.SeqStart) / StepMs + 1) + ",1";
            c.SeqStart = -1;
            return "WAIT,0,0";
        }

        // OCP: the output trips off when the load would draw more than the set current.
        static void Trip(Channel c)
        {
            if (c.Output && c.SetCurr < c.SetVolt / LoadOhm) { c.Output = false; c.Ocp = true; }
        }

        // Operation: bit4 always (0x0010 = output off), bit3 output on, bit8 CV, bit14 program mode.
        static int Oper(Channel c) { return 0x10 | (c.Output ? 0x108 : 0) | (c.ProgRun ? 0x4000 : 0); }
        static int Ques(Channel c) { return c.Ocp ? 0x2 : 0; }                     // bit1 OCP
        static double MeasVolt(Channel c) { return c.Output ? c.SetVolt : 0; }
        static double MeasCurr(Channel c) { return c.Output ? c.SetVolt / LoadOhm : 0; }

        byte[] Error(string e) { Errors.Enqueue(e); return null; }
        static byte[] Text(string s) { return Encoding.ASCII.GetBytes(s); }
        static byte[] Each(IEnumerable<Channel> cs, Func<Channel, string> f) { return Text(string.Join(",", cs.Select(f))); }
        static string F(double v) { return v.ToString("F3", Inv); }
        static string Unquote(string s) { return s.Trim().Trim(',').Trim('"'); }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        struct PollFd { public int fd; public short events, revents; }
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] t);
        [DllImport("libc")] static extern void cfmakeraw(byte[] t);
        [DllImport("libc")] static extern int tcsetattr(int fd, int act, byte[] t);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string path);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int poll(ref PollFd fds, uint n, int ms);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] b, IntPtr n);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] b, IntPtr n);
    }
}
