using SOLRINIX.Device.Reader.Galtevo;

namespace SOLRINIX.Device.Reader.Adpir
{
    /// <summary>
    /// Commands of the older I readers (page ucIMainPage). They share the frames of GaltevoCommand;
    /// only the region carries its channel range and Impinj fast TID is added, on the 0x5A/0x5B
    /// pair that ucIMainPage routes to the senior page.
    /// </summary>
    public class AdpirCommand : GaltevoCommand
    {
        /// <summary>
        /// 设置国别: 国别(从1开始), 起始信道, 结束信道, 0xFF 0xFF 0xFF; 自定义(4)时为 间隔, 数量, 起始频率(kHz, 3字节, 高字节在前)
        /// </summary>
        public static bool SetRegion(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x00, 0x53, dt);
        }
        /// <summary>
        /// 设置调制方式, 只发方式编号
        /// </summary>
        public static bool SetModulation(ADRcp adr, byte index)
        {
            return Send(adr, 0x00, 0x59, new byte[] { index });
        }
        /// <summary>
        /// 获取 Impinj 快速TID: 应答为 0, 1 或 2
        /// </summary>
        public static bool GetImpinjTID(ADRcp adr)
        {
            return Send(adr, 0x00, 0x5A);
        }
        public static bool SetImpinjTID(ADRcp adr, int index)
        {
            return Send(adr, 0x00, 0x5B, new byte[] { (byte)index });
        }
    }
}
