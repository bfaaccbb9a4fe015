// Stand-in for the reader itself: a simulated UHF RFID reader with its parameters and the tags of
// its field, read from the file named by UHF_TAGS_FILE, else tags.txt beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Common;

namespace UHFReader
{
    public class SimReader
    {
        /// <summary>
        /// A Gen2 tag: banks 0 reserved (kill password 0-3, access password 4-7), 1 EPC (CRC, PC,
        /// EPC), 2 TID, 3 USER.
        /// </summary>
        class Tag
        {
            public byte[][] Bank = new byte[4][];
            public bool[] Secured = new bool[4];
            public bool Killed;
            public int Reads;

            public byte[] Epc { get { return Bank[1].Skip(4).ToArray(); } }

            public bool Pw(byte[] pw, int at)
            {
                return pw != null && pw.Length >= 4 && pw.Take(4).SequenceEqual(Bank[0].Skip(at).Take(4));
            }

            public void Crc()
            {
                int c = 0xFFFF;
                for (int i = 2; i < Bank[1].Length; i++)
                {
                    c ^= Bank[1][i] << 8;
                    for (int k = 0; k < 8; k++) c = (c & 0x8000) != 0 ? (c << 1) ^ 0x1021 : c << 1;
                }
                Bank[1][0] = (byte)(~c >> 8);
                Bank[1][1] = (byte)~c;
            }
        }

        public static readonly byte[] HardVer = { 1, 0, 3 }, SoftVer = { 2, 1, 0 };
        public const int ReaderType = 1;
        static readonly Dictionary<string, SimReader> all = new Dictionary<string, SimReader>();

        public tagReaderBasicParam Basic;
        public tagReaderAutoParam Auto;
        public InvParam Inv;
        public int CanId, CanBaud, Frequency;
        readonly Dictionary<int, int[]> gpio = new Dictionary<int, int[]>();
        readonly List<Tag> tags = new List<Tag>();
        int next, gen, autoGen, owner;
        Func<byte[], bool> match;
        Action<EPC> sink;
        Socket push;

        /// <summary>
        /// The reader at key (ip:port, ip:port/canId or a serial port name), created on first use
        /// and kept for the program's life.
        /// </summary>
        public static SimReader Get(string key)
        {
            lock (all)
            {
                SimReader r;
                if (!all.TryGetValue(key, out r)) all[key] = r = new SimReader();
                return r;
            }
        }

        public static SimReader[] All()
        {
            lock (all) return all.Values.ToArray();
        }

        SimReader()
        {
            SetDefault();
            string file = Environment.GetEnvironmentVariable("UHF_TAGS_FILE");
            if (string.IsNullOrEmpty(file)) file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tags.txt");
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0) continue;
                byte[] epc = BccParityUtil.strToHexByte(f[0]);
                Tag t = new Tag();
                t.Bank[0] = new byte[8];
                t.Bank[1] = new byte[4 + epc.Length];
                t.Bank[1][2] = (byte)(epc.Length / 2 << 3);
                epc.CopyTo(t.Bank[1], 4);
                t.Crc();
                t.Bank[2] = f.Length > 1 ? BccParityUtil.strToHexByte(f[1]) : new byte[0];
                t.Bank[3] = f.Length > 2 ? BccParityUtil.strToHexByte(f[2]) : new byte[0];
                tags.Add(t);
            }
        }

        public void SetDefault()
        {
            lock (this)
            {
                Basic = new tagReaderBasicParam
                {
                    BaudRate = 4, Power = 26, WorkMode = 1, ReaderAddress = 1, EnableBuzzer = 1, Reserve9 = 4, ReadDuration = 50, ReadTimes = 10,
                    IP1 = 192, IP2 = 168, IP3 = 1, IP4 = 200, Port1 = 4001 >> 8, Port2 = 4001 & 0xFF, Mask1 = 255, Mask2 = 255, Mask3 = 255,
                    Gateway1 = 192, Gateway2 = 168, Gateway3 = 1, Gateway4 = 1, MAC2 = 0x08, MAC3 = 0xDC, MAC4 = 0x12, MAC5 = 0x34, MAC6 = 0x56
                };
                Auto = new tagReaderAutoParam
                {
                    OutInterface = 2, Report_Interval = 1, Antenna = 1, Reserve6 = 100, Reserve9 = 20, Reserve10 = 100,
                    HostIP1 = 127, HostIP4 = 1, Port1 = 9090 >> 8, Port2 = 9090 & 0xFF
                };
                Inv = new InvParam { Q_status = 1, InitQ = 4, Session = 1 };
                CanId = 1;
                CanBaud = 6;
                Frequency = 915000;
                gpio.Clear();
            }
        }

        public int SetBasic(tagReaderBasicParam p)
        {
            lock (this)
            {
                if (p.BaudRate > 4) return 7;
                Basic = p;
                return 0;
            }
        }

        public int SetAuto(tagReaderAutoParam p)
        {
            lock (this) Auto = p;
            return 0;
        }

        public int SetInv(InvParam p)
        {
            lock (this)
            {
                if (p.InitQ > 15 || p.Session > 3) return 7;
                Inv = p;
                return 0;
            }
        }

        public int GetGpio(int pin, out int level, out int direction)
        {
            int[] v;
            lock (this) if (!gpio.TryGetValue(pin, out v)) v = new int[2];
            level = v[0];
            direction = v[1];
            return 0;
        }

        public int SetGpio(int pin, int level, int direction)
        {
            if ((level | direction) >> 1 != 0) return 7;
            lock (this) gpio[pin] = new[] { level, direction };
            return 0;
        }

        public int SetCanId(int id)
        {
            if (id < 0) return 7;
            CanId = id;
            return 0;
        }

        public int SetCanBaud(int baud)
        {
            if (baud < 0) return 7;
            CanBaud = baud;
            return 0;
        }

        public int SetFrequency(int f)
        {
            if (f < 865000 || f > 928000) return 7;
            Frequency = f;
            return 0;
        }

        EPC ToEpc(Tag t, int count)
        {
            byte[] e = t.Epc;
            // The rssi is computed from the power setting and the tag's position in tags, unlike a
            // real reader, which measures it from the received signal. For example, Power 26 and
            // the third tag give 26 - 80 - 6 = -60.
            EPC r = new EPC { id = new byte[64], len = e.Length, rssi = Basic.Power - 80 - 3 * tags.IndexOf(t), count = count };
            Array.Copy(e, r.id, Math.Min(64, e.Length));
            return r;
        }

        /// <summary>
        /// One live tag per call, the field's tags in turn; code 2 when none is left.
        /// </summary>
        public int Inventory(out EPC epc)
        {
            epc = new EPC();
            lock (this)
            {
                List<Tag> live = tags.Where(t => !t.Killed).ToList();
                if (live.Count == 0) return 2;
                epc = ToEpc(live[next++ % live.Count], 1);
                return 0;
            }
        }

        /// <summary>
        /// Reads the field on a background thread until Stop: every round counts a read of each
        /// live tag whose EPC holds mask (null = every tag) from byte start for length bytes, and
        /// hands it to read (may be null).
        /// </summary>
        public int Start(int len, byte[] mask, int start, int length, Action<EPC> read, int who)
        {
            if (mask != null && (start < 0 || length < 1 || length > len || length > mask.Length)) return 7;
            lock (this)
            {
                int g = ++gen;
                match = e => mask == null || (start + length <= e.Length && e.Skip(start).Take(length).SequenceEqual(mask.Take(length)));
                sink = read;
                owner = who;
                tags.ForEach(t => t.Reads = 0);
                new Thread(() => Run(g)) { IsBackground = true }.Start();
            }
            return 0;
        }

        void Run(int g)
        {
            while (true)
            {
                int wait;
                lock (this)
                {
                    if (g != gen) return;
                    foreach (Tag t in tags)
                    {
                        // Every live matching tag counts as read in every round, unlike a real
                        // reader, whose rounds report only the tags it actually receives.
                        if (t.Killed || !match(t.Epc)) continue;
                        t.Reads++;
                        if (sink != null) sink(ToEpc(t, 1));
                    }
                    wait = Basic.ReadDuration + Basic.ReadTimes;
                }
                Thread.Sleep(Math.Max(10, wait));
            }
        }

        /// <summary>
        /// Stops the inventory; who != 0 stops it only when it was started by who.
        /// </summary>
        public int Stop(int who)
        {
            lock (this) if (who == 0 || who == owner) gen++;
            return 0;
        }

        /// <summary>
        /// Copies at most max EPC structs of the tags read since the last fetch (count = reads).
        /// </summary>
        public int Fetch(IntPtr buffer, int max)
        {
            int n = 0, size = Marshal.SizeOf(typeof(EPC));
            lock (this)
                foreach (Tag t in tags)
                {
                    if (t.Reads == 0 || n >= max) continue;
                    Marshal.StructureToPtr(ToEpc(t, t.Reads), buffer + n++ * size, false);
                    t.Reads = 0;
                }
            return n;
        }

        Tag Find(int len, byte[] epc)
        {
            return tags.FirstOrDefault(t => !t.Killed && epc != null && len <= epc.Length && t.Epc.SequenceEqual(epc.Take(len)));
        }

        int Access(int len, byte[] epc, int bank, int offset, int count, int size, out Tag t)
        {
            t = Find(len, epc);
            if (t == null) return 2;
            if (bank < 0 || bank > 3 || offset < 0 || count < 1 || count > size) return 7;
            return offset + count > t.Bank[bank].Length ? 8 : 0;
        }

        public int Read(int len, byte[] epc, byte[] pw, int bank, int offset, int count, byte[] data)
        {
            lock (this)
            {
                Tag t;
                int res = Access(len, epc, bank, offset, count, data == null ? 0 : data.Length, out t);
                if (res != 0) return res;
                if (bank == 0 && t.Secured[0] && !t.Pw(pw, 4)) return 5;
                Array.Copy(t.Bank[bank], offset, data, 0, count);
                return 0;
            }
        }

        public int Write(int len, byte[] epc, byte[] pw, int bank, int offset, int count, byte[] data)
        {
            lock (this)
            {
                Tag t;
                int res = Access(len, epc, bank, offset, count, data == null ? 0 : data.Length, out t);
                if (res != 0) return res;
                if (t.Secured[bank] && !t.Pw(pw, 4)) return 5;
                Array.Copy(data, 0, t.Bank[bank], offset, count);
                if (bank == 1) t.Crc();
                return 0;
            }
        }

        /// <summary>
        /// Codes 0-3 open a bank, 0x0A-0x0D secure it (writes then need the access password).
        /// </summary>
        public int Lock(int len, byte[] epc, byte[] pw, int type)
        {
            lock (this)
            {
                Tag t = Find(len, epc);
                if (t == null) return 2;
                if (!t.Pw(pw, 4)) return 9;
                int bank = type >= 10 ? type - 10 : type;
                if (bank < 0 || bank > 3) return 7;
                t.Secured[bank] = type >= 10;
                return 0;
            }
        }

        public int Kill(int len, byte[] epc, byte[] pw)
        {
            lock (this)
            {
                Tag t = Find(len, epc);
                if (t == null) return 2;
                if (t.Bank[0].Take(4).All(b => b == 0)) return 10;
                if (!t.Pw(pw, 0)) return 9;
                t.Killed = true;
                return 0;
            }
        }

        /// <summary>
        /// With TCP/IP output, on: connects to the host IP and port of the automatic parameters
        /// (again until the host listens) and sends #count,antenna,0,rssi,len,EPCHEX# for the
        /// field's live tags once per report interval (seconds); off stops the records.
        /// </summary>
        public int AutoMode(bool on)
        {
            lock (this)
            {
                int g = ++autoGen;
                if (on && Auto.OutInterface == 2) new Thread(() => Push(g)) { IsBackground = true }.Start();
            }
            return 0;
        }

        void Push(int g)
        {
            while (true)
            {
                StringBuilder rec = new StringBuilder();
                IPEndPoint host;
                int ms;
                lock (this)
                {
                    if (g != autoGen) return;
                    host = new IPEndPoint(new IPAddress(new[] { Auto.HostIP1, Auto.HostIP2, Auto.HostIP3, Auto.HostIP4 }), Auto.Port1 << 8 | Auto.Port2);
                    ms = Math.Max(1, (int)Auto.Report_Interval) * 1000;
                    int n = Math.Max(1, ms / Math.Max(1, Basic.ReadDuration + Basic.ReadTimes));
                    foreach (Tag t in tags.Where(t => !t.Killed))
                    {
                        EPC e = ToEpc(t, n);
                        rec.Append("#" + n + ",1,0," + e.rssi + "," + e.len + "," + BccParityUtil.ToHexString2Format(t.Epc, "") + "#");
                    }
                }
                try
                {
                    // The connection is kept after a stop and used again while the host is the same.
                    if (push == null || !host.Equals(push.RemoteEndPoint))
                    {
                        if (push != null) push.Close();
                        push = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        push.Connect(host);
                    }
                    push.Send(Encoding.ASCII.GetBytes(rec.ToString()));
                    Thread.Sleep(ms);
                }
                catch (Exception)
                {
                    if (push != null) push.Close();
                    push = null;
                    Thread.Sleep(200);
                }
            }
        }
    }
}
