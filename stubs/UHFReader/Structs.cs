// Stand-in for the reader maker's SDK: the structures it exchanges with the program (sequential
// layout, so Marshal.SizeOf, PtrToStructure and StructureToPtr work on them).
using System.Runtime.InteropServices;

namespace UHFReader
{
    [StructLayout(LayoutKind.Sequential)]
    public struct EPC
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] id;
        public int len;
        public int rssi;
        public int count;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagReaderBasicParam
    {
        public byte BaudRate, Power, Region, WorkMode, ReaderAddress, EnableBuzzer, Reserve8, Reserve9, ReadDuration, ReadTimes;
        public byte IP1, IP2, IP3, IP4, Port1, Port2, Mask1, Mask2, Mask3, Mask4, Gateway1, Gateway2, Gateway3, Gateway4;
        public byte MAC1, MAC2, MAC3, MAC4, MAC5, MAC6;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagReaderAutoParam
    {
        public byte AutoMode, Reserve2, Reserve5, Reserve6, OutInterface, OutputManner, Report_Interval, Report_Condition, Report_Output;
        public byte Antenna, TriggerMode, Reserve9, Reserve10, Reserve11, Reserve12, HostIP1, HostIP2, HostIP3, HostIP4, Port1, Port2;
        public byte Reserve30, Reserve32;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct InvParam
    {
        public byte Q_status, InitQ, Session;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct version_s
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] hardVer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] firmVer;
        public int readerType;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct gpioinfo_s
    {
        public int gpio, level, direction;
    }
}
