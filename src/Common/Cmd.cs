/*
 * Byte codes that reply handlers match against. The values fall in ranges: 0x00–0x07 for test,
 * version and parameters, 0x10–0x14 for inventory, 0x20–0x23 for tag access, 0x30–0x34 for
 * inventory parameters, GPIO and frequency, and 0x40–0x43 for CAN.
 */
namespace Common
{
    /// <summary>
    /// 读写器应答的命令码（多设备回调 RealCallbackFun 按此区分应答）
    /// </summary>
    public class Cmd
    {
        public const byte TEST = 0x00;
        public const byte GET_VERSION_CMD = 0x01;
        public const byte GET_BASICPARAM_CMD = 0x02;
        public const byte SET_BASICPARAM_CMD = 0x03;
        public const byte GET_AUTOPARAM_CMD = 0x04;
        public const byte SET_AUTOPARAM_CMD = 0x05;
        public const byte SET_DEFAULT_CMD = 0x06;
        public const byte SET_TURNONAUTO_CMD = 0x07;
        /// <summary>
        /// The values jump from 0x07 to 0x10, and no constant takes 0x08–0x0F, so a handler must
        /// compare exact values and cannot assume the codes run in sequence.
        /// </summary>
        public const byte INVENTORY_ONCE_CMD = 0x10;
        public const byte INVENTORY_START_CMD = 0x11;
        public const byte INVENTORY_FILTER_CMD = 0x12;
        public const byte INVENTORY_DATA_CMD = 0x13;
        public const byte INVENTORY_STOP_CMD = 0x14;
        public const byte READ_TAG_CMD = 0x20;
        public const byte WRITE_TAG_CMD = 0x21;
        public const byte LOCK_TAG_CMD = 0x22;
        public const byte KILL_TAG_CMD = 0x23;
        public const byte GET_INVPARAM_CMD = 0x30;
        public const byte SET_INVPARAM_CMD = 0x31;
        public const byte GET_GPIO_CMD = 0x32;
        public const byte SET_GPIO_CMD = 0x33;
        public const byte SET_FREQUENCY_CMD = 0x34;
        /// <summary>
        /// The CAN get/set pairs follow the same even-get, odd-set layout as 0x02/0x03, 0x04/0x05
        /// and 0x30/0x31.
        /// </summary>
        public const byte GET_CAN_ID_CMD = 0x40;
        public const byte SET_CAN_ID_CMD = 0x41;
        public const byte GET_CAN_BAUDRATE_CMD = 0x42;
        public const byte SET_CAN_BAUDRATE_CMD = 0x43;
    }
}
