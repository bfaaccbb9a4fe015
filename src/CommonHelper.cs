/*
 * Static slots that forms use to reach the multi-device form and every open device detail form.
 */
using System.Collections.Generic;

namespace R101_UHFDemo
{
    /// <summary>
    /// 多设备窗体与设备详情窗体共用的对象
    /// </summary>
    public class CommonHelper
    {
        public static TCPConnectDevicesForm tCPConnectDevicesForm;
        public static List<TCPConnectDevicesDetailForm> listShowDetailForm = new List<TCPConnectDevicesDetailForm>();
    }
}
