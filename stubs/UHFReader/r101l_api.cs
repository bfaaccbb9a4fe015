// Stand-in for the reader maker's SDK: several readers over TCP/IP, each named by an fd and a CAN
// ID. A command returns 0 once taken (-1 for an unknown fd); its reply follows on a worker thread
// through the callback, with a Cmd code, an error code and a pointer to the reply data.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using Common;

namespace UHFReader
{
    public delegate void CallBackFun(int fd, int canId, byte cmd, int err_code, int length, IntPtr data);

    public class r101l_api
    {
        static CallBackFun callBack;
        static int lastFd;
        static readonly Dictionary<int, string> fds = new Dictionary<int, string>();
        static readonly BlockingCollection<Action> replies = new BlockingCollection<Action>();

        static r101l_api()
        {
            new Thread(() => { foreach (Action a in replies.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
        }

        public static int setCallBack(CallBackFun callBackFun)
        {
            callBack = callBackFun;
            return 0;
        }

        /// <summary>
        /// An fd for the reader at ip:port, or -1 when no reader answers (only 127.x has readers).
        /// </summary>
        public static int openNetPort(string ip, int port)
        {
            IPAddress a;
            if (!IPAddress.TryParse(ip, out a) || !IPAddress.IsLoopback(a)) return -1;
            lock (fds)
            {
                fds[++lastFd] = ip + ":" + port;
                return lastFd;
            }
        }

        public static int closeNetPort(int fd)
        {
            lock (fds) fds.Remove(fd);
            foreach (SimReader r in SimReader.All()) r.Stop(fd);
            return 0;
        }

        // canId 0 at ip:port is the reader UHFReader_VC reaches at ip:port.
        static SimReader Reader(int fd, int canId)
        {
            string key;
            lock (fds) if (!fds.TryGetValue(fd, out key)) return null;
            return SimReader.Get(canId == 0 ? key : key + "/" + canId);
        }

        // Queues the reply; data is a struct, an int or bytes, freed after the callback returns.
        static void Reply(int fd, int canId, byte cmd, int err, object data)
        {
            replies.Add(() =>
            {
                IntPtr p = IntPtr.Zero;
                int length = 0;
                try
                {
                    if (data is byte[])
                    {
                        byte[] b = (byte[])data;
                        length = b.Length;
                        p = Marshal.AllocHGlobal(Math.Max(256, length));
                        Marshal.Copy(b, 0, p, length);
                    }
                    else if (data is int)
                    {
                        length = 4;
                        p = Marshal.AllocHGlobal(4);
                        Marshal.WriteInt32(p, (int)data);
                    }
                    else if (data != null)
                    {
                        length = Marshal.SizeOf(data);
                        p = Marshal.AllocHGlobal(length);
                        Marshal.StructureToPtr(data, p, false);
                    }
                    CallBackFun cb = callBack;
                    if (cb != null) cb(fd, canId, cmd, err, length, p);
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("r101l_api.Reply:" + ex.Message);
                }
                finally
                {
                    Marshal.FreeHGlobal(p);
                }
            });
        }

        static int Post(int fd, int canId, byte cmd, Func<SimReader, int> f, Func<SimReader, object> data = null)
        {
            SimReader r = Reader(fd, canId);
            if (r == null) return -1;
            lock (r)
            {
                int err = f(r);
                Reply(fd, canId, cmd, err, err == 0 && data != null ? data(r) : null);
            }
            return 0;
        }

        public static int getBasicParam(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_BASICPARAM_CMD, r => 0, r => r.Basic);
        }

        public static int setBasicParam(int fd, ref tagReaderBasicParam p, int canId)
        {
            tagReaderBasicParam v = p;
            return Post(fd, canId, Cmd.SET_BASICPARAM_CMD, r => r.SetBasic(v));
        }

        public static int getAutoParam(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_AUTOPARAM_CMD, r => 0, r => r.Auto);
        }

        public static int setAutoParam(int fd, ref tagReaderAutoParam p, int canId)
        {
            tagReaderAutoParam v = p;
            return Post(fd, canId, Cmd.SET_AUTOPARAM_CMD, r => r.SetAuto(v));
        }

        public static int getReaderVersion(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_VERSION_CMD, r => 0, r => new version_s { hardVer = SimReader.HardVer, firmVer = SimReader.SoftVer, readerType = SimReader.ReaderType });
        }

        public static int setDefault(int fd, int canId)
        {
            return Post(fd, canId, Cmd.SET_DEFAULT_CMD, r => { r.SetDefault(); return 0; });
        }

        public static int getInvParam(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_INVPARAM_CMD, r => 0, r => r.Inv);
        }

        public static int setInvParam(int fd, ref InvParam p, int canId)
        {
            InvParam v = p;
            return Post(fd, canId, Cmd.SET_INVPARAM_CMD, r => r.SetInv(v));
        }

        public static int getGpio(int fd, ref gpioinfo_s gpio, int canId)
        {
            gpioinfo_s v = gpio;
            return Post(fd, canId, Cmd.GET_GPIO_CMD, r => r.GetGpio(v.gpio, out v.level, out v.direction), r => v);
        }

        public static int setGpio(int fd, ref gpioinfo_s gpio, int canId)
        {
            gpioinfo_s v = gpio;
            return Post(fd, canId, Cmd.SET_GPIO_CMD, r => r.SetGpio(v.gpio, v.level, v.direction));
        }

        public static int getCanId(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_CAN_ID_CMD, r => 0, r => r.CanId);
        }

        public static int setCanId(int fd, int id, int canId)
        {
            return Post(fd, canId, Cmd.SET_CAN_ID_CMD, r => r.SetCanId(id));
        }

        public static int getCanBaudRate(int fd, int canId)
        {
            return Post(fd, canId, Cmd.GET_CAN_BAUDRATE_CMD, r => 0, r => r.CanBaud);
        }

        public static int setCanBaudRate(int fd, int baudRate, int canId)
        {
            return Post(fd, canId, Cmd.SET_CAN_BAUDRATE_CMD, r => r.SetCanBaud(baudRate));
        }

        public static int setFrequency(int fd, int frequency, int canId)
        {
            return Post(fd, canId, Cmd.SET_FREQUENCY_CMD, r => r.SetFrequency(frequency));
        }

        public static int inventoryOnce(int fd, int canId)
        {
            EPC epc = new EPC();
            return Post(fd, canId, Cmd.INVENTORY_ONCE_CMD, r => r.Inventory(out epc), r => epc);
        }

        // Replies cmd, then INVENTORY_DATA_CMD for each tag read until inventoryStop.
        public static int inventoryStart(int fd, int canId)
        {
            return Post(fd, canId, Cmd.INVENTORY_START_CMD, r => r.Start(0, null, 0, 0, e => Reply(fd, canId, Cmd.INVENTORY_DATA_CMD, 0, e), fd));
        }

        public static int inventorySelectStart(int fd, int len, byte[] mask, int start, int length, int canId)
        {
            return Post(fd, canId, Cmd.INVENTORY_FILTER_CMD, r => r.Start(len, mask, start, length, e => Reply(fd, canId, Cmd.INVENTORY_DATA_CMD, 0, e), fd));
        }

        public static int inventoryStop(int fd, int canId)
        {
            return Post(fd, canId, Cmd.INVENTORY_STOP_CMD, r => r.Stop(0));
        }

        public static int readTagData(int fd, int len, byte[] epc, byte[] password, int bank, int offset, int count, int canId)
        {
            byte[] data = new byte[Math.Max(0, count)];
            return Post(fd, canId, Cmd.READ_TAG_CMD, r => r.Read(len, epc, password, bank, offset, count, data), r => data);
        }

        public static int writeTagData(int fd, int len, byte[] epc, byte[] password, int bank, int offset, int count, byte[] data, int canId)
        {
            return Post(fd, canId, Cmd.WRITE_TAG_CMD, r => r.Write(len, epc, password, bank, offset, count, data));
        }

        public static int lockTag(int fd, int len, byte[] epc, byte[] password, int type, int canId)
        {
            return Post(fd, canId, Cmd.LOCK_TAG_CMD, r => r.Lock(len, epc, password, type));
        }

        public static int killTag(int fd, int len, byte[] epc, byte[] password, int canId)
        {
            return Post(fd, canId, Cmd.KILL_TAG_CMD, r => r.Kill(len, epc, password));
        }
    }
}
