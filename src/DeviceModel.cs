/*
 * A plain data holder with settable properties and no logic or validation, one per
 * network-connected device.
 */
namespace R101_UHFDemo
{
    /// <summary>
    /// 网口连接的一台设备：连接号、CAN ID(0表示无)、状态、读写器IP和端口
    /// </summary>
    public class DeviceModel
    {
        public int FD { get; set; }
        public int ID { get; set; }
        public string Status { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
    }
}
