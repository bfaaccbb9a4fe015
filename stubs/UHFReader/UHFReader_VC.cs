// Stand-in for the reader maker's SDK: one reader over a serial port or TCP/IP, answers returned at
// once. 0 is success, otherwise an error code (2 no tag, 5 memory protected, 7 parameter error,
// 8 memory does not exist, 9 access password wrong, 10 kill password zero, 31 other: no reader).
using System;
using System.IO.Ports;
using System.Linq;
using System.Net;

namespace UHFReader
{
    public class UHFReader_VC
    {
        static readonly int[] bauds = { 9600, 19200, 38400, 57600, 115200 };
        static volatile SimReader current;

        // The connected reader, if it answers this address (0 = any; RS485 uses its reader address).
        static int Do(int address, Func<SimReader, int> f)
        {
            SimReader r = current;
            return r != null && (address == 0 || address == r.Basic.ReaderAddress) ? f(r) : 31;
        }

        /// <summary>
        /// Readers sit only at addresses of this machine (127.x); each ip:port is its own reader.
        /// </summary>
        public static int openNetPort(string ip, int port)
        {
            IPAddress a;
            if (!IPAddress.TryParse(ip, out a) || !IPAddress.IsLoopback(a)) return 31;
            current = SimReader.Get(ip + ":" + port);
            return 0;
        }

        /// <summary>
        /// A reader answers on a listed serial port when the baud rate is its baud parameter.
        /// </summary>
        public static int openComPort(string port, int baud)
        {
            if (!SerialPort.GetPortNames().Contains(port)) return 31;
            SimReader r = SimReader.Get(port);
            if (bauds[r.Basic.BaudRate] != baud) return 31;
            current = r;
            return 0;
        }

        public static int closeNetPort()
        {
            current = null;
            return 0;
        }

        public static int closeComPort()
        {
            current = null;
            return 0;
        }

        public static int getBasicParam(ref tagReaderBasicParam p, int address)
        {
            tagReaderBasicParam v = p;
            int res = Do(address, r => { lock (r) v = r.Basic; return 0; });
            p = v;
            return res;
        }

        public static int setBasicParam(ref tagReaderBasicParam p, int address)
        {
            tagReaderBasicParam v = p;
            return Do(address, r => r.SetBasic(v));
        }

        public static int getAutoParam(ref tagReaderAutoParam p, int address)
        {
            tagReaderAutoParam v = p;
            int res = Do(address, r => { lock (r) v = r.Auto; return 0; });
            p = v;
            return res;
        }

        public static int setAutoParam(ref tagReaderAutoParam p, int address)
        {
            tagReaderAutoParam v = p;
            return Do(address, r => r.SetAuto(v));
        }

        public static int getInvParam(ref InvParam p, int address)
        {
            InvParam v = p;
            int res = Do(address, r => { lock (r) v = r.Inv; return 0; });
            p = v;
            return res;
        }

        public static int setInvParam(ref InvParam p, int address)
        {
            InvParam v = p;
            return Do(address, r => r.SetInv(v));
        }

        public static int getReaderVersion(byte[] hardVer, byte[] softVer, ref int type, int address)
        {
            int res = Do(address, r => 0);
            if (res != 0) return res;
            SimReader.HardVer.CopyTo(hardVer, 0);
            SimReader.SoftVer.CopyTo(softVer, 0);
            type = SimReader.ReaderType;
            return 0;
        }

        public static int setDefault(int address)
        {
            return Do(address, r => { r.SetDefault(); return 0; });
        }

        public static int turnOnAutoMode(bool on, int address)
        {
            return Do(address, r => r.AutoMode(on));
        }

        public static int getGpio(int gpio, out int level, out int direction, int address)
        {
            int l = 0, d = 0;
            int res = Do(address, r => r.GetGpio(gpio, out l, out d));
            level = l;
            direction = d;
            return res;
        }

        public static int setGpio(int gpio, int level, int direction, int address)
        {
            return Do(address, r => r.SetGpio(gpio, level, direction));
        }

        public static int getCanId(out int canId, int address)
        {
            int v = 0;
            int res = Do(address, r => { v = r.CanId; return 0; });
            canId = v;
            return res;
        }

        public static int setCanId(int canId, int address)
        {
            return Do(address, r => r.SetCanId(canId));
        }

        public static int getCanBaudRate(out int baudRate, int address)
        {
            int v = 0;
            int res = Do(address, r => { v = r.CanBaud; return 0; });
            baudRate = v;
            return res;
        }

        public static int setCanBaudRate(int baudRate, int address)
        {
            return Do(address, r => r.SetCanBaud(baudRate));
        }

        public static int setFrequency(int frequency, int address)
        {
            return Do(address, r => r.SetFrequency(frequency));
        }

        public static int inventory(ref EPC epc, int timeout, int address)
        {
            EPC v = epc;
            int res = Do(address, r => r.Inventory(out v));
            epc = v;
            return res;
        }

        public static int inventoryStart(int address)
        {
            return Do(address, r => r.Start(0, null, 0, 0, null, 0));
        }

        public static int inventorySelectStart(int len, byte[] mask, int start, int length, int address)
        {
            return Do(address, r => r.Start(len, mask, start, length, null, 0));
        }

        public static int inventoryStop(int address)
        {
            return Do(address, r => r.Stop(0));
        }

        /// <summary>
        /// Copies at most maxCount EPC structs into buffer; returns how many.
        /// </summary>
        public static int getTagIDs(IntPtr buffer, int maxCount, int address)
        {
            int n = 0;
            Do(address, r => n = r.Fetch(buffer, maxCount));
            return n;
        }

        public static int readTagData(int len, byte[] epc, byte[] password, int bank, int offset, int count, byte[] data, int address)
        {
            return Do(address, r => r.Read(len, epc, password, bank, offset, count, data));
        }

        public static int writeTagData(int len, byte[] epc, byte[] password, int bank, int offset, int count, byte[] data, int address)
        {
            return Do(address, r => r.Write(len, epc, password, bank, offset, count, data));
        }

        public static int lockTag(int len, byte[] epc, byte[] password, int type, int address)
        {
            return Do(address, r => r.Lock(len, epc, password, type));
        }

        public static int killTag(int len, byte[] epc, byte[] password, int address)
        {
            return Do(address, r => r.Kill(len, epc, password));
        }
    }
}
