namespace SOLRINIX.Device.Reader.Galtevo
{
    /// <summary>
    /// Static command builders for the M, Q, H, F and I readers. The method names follow
    /// TelvotorCommand, but the codes are the ones the Demo pages send and parse: tag commands
    /// 0x20-0x2D, RF settings as get/set pairs 0x50-0x5B, reader settings 0x81-0x87 with type 0x32
    /// for read and 0x31 for write, IO and system commands 0xD0-0xD7. Tag, RF, IO and system
    /// commands use type 0x00.
    /// </summary>
    public class GaltevoCommand
    {
        protected static bool Send(ADRcp adr, byte type, byte code, params byte[][] args)
        {
            ByteBuilder dt = new ByteBuilder();
            foreach (byte[] arg in args)
                dt.Append(arg);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(type, code, dt.GetByteArray()));
        }

        #region 阅读器参数
        /// <summary>
        /// 获取阅读器信息, type 选择信息类型 (2: 设备ID)
        /// </summary>
        public static bool GetInformation(ADRcp adr, byte type)
        {
            return Send(adr, 0x32, 0x82, new byte[] { type });
        }
        /// <summary>
        /// 获取基本参数
        /// </summary>
        public static bool GetConfig(ADRcp adr)
        {
            return Send(adr, 0x32, 0x81);
        }
        /// <summary>
        /// 设置基本参数
        /// </summary>
        public static bool SetConfig(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x31, 0x81, dt);
        }
        /// <summary>
        /// 获取天线: 应答为 当前天线, 天线掩码高字节, 天线掩码低字节
        /// </summary>
        public static bool GetReaderAnt(ADRcp adr)
        {
            return Send(adr, 0x32, 0x83);
        }
        /// <summary>
        /// 获取标签加密方式: 应答为 方式, 密码高字节, 密码低字节
        /// </summary>
        public static bool GetEncryption(ADRcp adr)
        {
            return Send(adr, 0x32, 0x84);
        }
        /// <summary>
        /// 设置标签加密方式
        /// </summary>
        public static bool SetEncryption(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x31, 0x84, dt);
        }
        /// <summary>
        /// 获取机型地址: 应答为地址, 高字节在前
        /// </summary>
        public static bool GetAddress(ADRcp adr)
        {
            return Send(adr, 0x32, 0x85);
        }
        /// <summary>
        /// 设置机型地址, dt 为地址, 高字节在前
        /// </summary>
        public static bool SetAddress(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x31, 0x85, dt);
        }
        /// <summary>
        /// 获取串口波特率: 应答为 类型, 波特率设置位
        /// </summary>
        public static bool GetBaudrate(ADRcp adr)
        {
            return Send(adr, 0x32, 0x86);
        }
        /// <summary>
        /// 获取输出格式
        /// </summary>
        public static bool GetOutCard(ADRcp adr)
        {
            return Send(adr, 0x32, 0x87);
        }
        /// <summary>
        /// 设置输出格式
        /// </summary>
        public static bool SetOutCard(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x31, 0x87, dt);
        }
        #endregion

        #region IO and system
        /// <summary>
        /// 获取IO口: 应答为 IO序号, 模式, 保留, 延时
        /// </summary>
        public static bool GetIOMode(ADRcp adr, byte index)
        {
            return Send(adr, 0x00, 0xD6, new byte[] { index });
        }
        /// <summary>
        /// 设置IO口, index 0 为蜂鸣器
        /// </summary>
        public static bool SetIOMode(ADRcp adr, byte index, byte[] dt)
        {
            return Send(adr, 0x00, 0xD7, new byte[] { index }, dt);
        }
        /// <summary>
        /// 重启阅读器
        /// </summary>
        public static bool ResetSystem(ADRcp adr)
        {
            return Send(adr, 0x00, 0xD0);
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        public static bool UpdateRegistry(ADRcp adr)
        {
            return Send(adr, 0x00, 0xD2);
        }
        /// <summary>
        /// 恢复出厂参数
        /// </summary>
        public static bool EraseRegistry(ADRcp adr)
        {
            return Send(adr, 0x00, 0xD3);
        }
        #endregion

        #region RF
        /// <summary>
        /// 获取发射功率 (dBm)
        /// </summary>
        public static bool GetTxPower(ADRcp adr)
        {
            return Send(adr, 0x00, 0x50);
        }
        public static bool SetTxPower(ADRcp adr, byte pwr)
        {
            return Send(adr, 0x00, 0x51, new byte[] { pwr });
        }
        /// <summary>
        /// 获取国别, 从1开始
        /// </summary>
        public static bool GetRegion(ADRcp adr)
        {
            return Send(adr, 0x00, 0x52);
        }
        public static bool SetRegion(ADRcp adr, byte region)
        {
            return Send(adr, 0x00, 0x53, new byte[] { region });
        }
        public static bool GetChannel(ADRcp adr)
        {
            return Send(adr, 0x00, 0x54);
        }
        public static bool SetChannel(ADRcp adr, byte ch)
        {
            return Send(adr, 0x00, 0x55, new byte[] { ch });
        }
        /// <summary>
        /// 获取频率表: 应答为所用信道号
        /// </summary>
        public static bool GetFrequencyTable(ADRcp adr)
        {
            return Send(adr, 0x00, 0x56);
        }
        /// <summary>
        /// 设置频率表: 信道个数, 然后各信道号
        /// </summary>
        public static bool SetFrequencyTable(ADRcp adr, byte count, byte[] cn)
        {
            return Send(adr, 0x00, 0x57, new byte[] { count }, cn);
        }
        /// <summary>
        /// 获取调制方式: 应答为 方式, 混频增益, 中频增益, 信号门限(2字节)
        /// </summary>
        public static bool GetModulation(ADRcp adr)
        {
            return Send(adr, 0x00, 0x58);
        }
        /// <summary>
        /// 设置调制方式, 自定义(0xFF)时 dt 为 混频增益, 中频增益, 信号门限(2字节), 预设时为 null
        /// </summary>
        public static bool SetModulation(ADRcp adr, byte scheme, byte[] dt)
        {
            return Send(adr, 0x00, 0x59, new byte[] { scheme }, dt);
        }
        public static bool GetFhLbt(ADRcp adr)
        {
            return Send(adr, 0x00, 0x5A);
        }
        /// <summary>
        /// 只设置跳频开关
        /// </summary>
        public static bool SetFhLbt(ADRcp adr, byte fh)
        {
            return Send(adr, 0x00, 0x5B, new byte[] { fh });
        }
        /// <summary>
        /// 设置跳频与LBT: 跳频, 读时间, 空闲时间, 侦听时间, LBT电平*10, LBT, CW
        /// </summary>
        public static bool SetFhLbt(ADRcp adr, byte[] dt)
        {
            return Send(adr, 0x00, 0x5B, dt);
        }
        #endregion

        #region "6C command"
        /// <summary>
        /// 盘存标签: 每个标签一个应答包, 类型 0x02 (或 0x05)
        /// </summary>
        public static bool Identify6C(ADRcp adr)
        {
            return Send(adr, 0x00, 0x20);
        }
        /// <summary>
        /// 读标签: 访问密码, 存储区, 起始字, 字数
        /// </summary>
        public static bool Read6C(ADRcp adr, byte[] ap, byte mb, byte sa, byte dl)
        {
            return Send(adr, 0x00, 0x21, ap, new byte[] { mb, sa, dl });
        }
        /// <summary>
        /// 写标签: 访问密码, 存储区, 起始字, 字数, 数据
        /// </summary>
        public static bool Write6C(ADRcp adr, byte[] ap, byte mb, byte sa, byte dl, byte[] dt)
        {
            return Send(adr, 0x00, 0x22, ap, new byte[] { mb, sa, dl }, dt);
        }
        public static bool BlockWrite6C(ADRcp adr, byte[] ap, byte mb, byte sa, byte dl, byte[] dt)
        {
            return Send(adr, 0x00, 0x24, ap, new byte[] { mb, sa, dl }, dt);
        }
        public static bool BlockErase6C(ADRcp adr, byte[] ap, byte mb, byte sa, byte dl)
        {
            return Send(adr, 0x00, 0x25, ap, new byte[] { mb, sa, dl });
        }
        /// <summary>
        /// 锁定标签: 访问密码, 锁定数据
        /// </summary>
        public static bool Lock6C(ADRcp adr, byte[] ap, byte[] ld)
        {
            return Send(adr, 0x00, 0x26, ap, ld);
        }
        /// <summary>
        /// 销毁标签: 销毁密码, recom
        /// </summary>
        public static bool Kill6C(ADRcp adr, byte[] kp, byte recom)
        {
            return Send(adr, 0x00, 0x28, kp, new byte[] { recom });
        }
        /// <summary>
        /// 按读写器的加密方式加密标签
        /// </summary>
        public static bool Secret6C(ADRcp adr, byte[] ap)
        {
            return Send(adr, 0x00, 0x2A, ap);
        }
        /// <summary>
        /// 查询作用目标: 应答为 方式, 长度, 数据
        /// </summary>
        public static bool GetAccessEPCMatch(ADRcp adr)
        {
            return Send(adr, 0x00, 0x2C);
        }
        /// <summary>
        /// 指定作用目标: 方式 (2: 按EPC, 模式 I 为 0), 长度(字节), 数据; 0, 0, null 清除目标
        /// </summary>
        public static bool SetAccessEPCMatch(ADRcp adr, byte mode, byte len, byte[] dt)
        {
            return Send(adr, 0x00, 0x2D, new byte[] { mode, len }, dt);
        }
        #endregion
    }
}
