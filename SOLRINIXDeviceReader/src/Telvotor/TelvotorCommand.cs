/*
 * Static helpers that each encode one reader command's argument bytes and pass them to
 * ADRcp.BuildCmdPacketByte, which adds the reader's current Address, the 0x7C header and the check
 * byte. Each helper then sends the frame with SendBytePkt and returns its result. That result is
 * false when disconnected, when the write fails, or when a reply times out while the reader waits.
 * Replies are never returned here; they come back through the reader's receive path and its
 * RxRspParsed event. The Get helpers use type 0x32 or 0x00 with no arguments, and the Set helpers
 * use 0x31 or 0x00 with arguments.
 */
using System;

namespace SOLRINIX.Device.Reader.Telvotor
{
    public class TelvotorCommand
    {
        #region rssi
        /// <summary>
        /// 标签ＲＳＳＩ
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string CalcTagRssi(byte[] data)
        {
            // Needs at least four bytes. It pairs data[3] with data[1] and data[2] with data[0].
            // Each pair gives 20·log10(first) minus second minus 63. Both values are turned to
            // linear form, combined as the root of their sum of squares, and returned in dB to one
            // decimal. Example: {0, 0, 100, 100} gives −23 for both, a linear value of about
            // 0.0708 each, and a combined 0.1001, so "-20.0". A zero pair byte makes Log10
            // negative infinity, and that term drops out.
            double y_2;
                int data3 = data[3];
                int data2 = data[2];
                int data1 = data[1];
                int data0 = data[0];
                double total0 = 20.0 * Math.Log10((double)data3) - data1 - 33.0 - 30.0;
                double total1 = 20.0 * Math.Log10((double)data2) - data0 - 33.0 - 30.0;

                total0 = System.Math.Pow(10.0, total0 / 20.0);
                total1 = System.Math.Pow(10.0, total1 / 20.0);
                y_2 = Math.Sqrt(Math.Pow(total0, 2) + Math.Pow(total1, 2));
            return string.Format("{0:0.0}", 20.0 * Math.Log10(y_2));
        }
        #endregion
        /// <summary>
        /// 获取阅读器的基本信息。
        /// 包括：参数版本、机型号、型号、版本和地址、硬件附加版本等等。
        /// </summary>
        /// <returns></returns>
        public static bool GetInformation(ADRcp adr)
        {
            // Uses command 0x82, the same value ParseMsgRspType checks in a reply's Code before
            // parsing Class, Type, Mode, Version and Address.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0x82, null));
        }
        /// <summary>
        /// 获取阅读器的配置参数。
        /// 挂起时间、重复识别间隔时间、输出速率、环境噪声参数等等
        /// </summary>
        /// <returns></returns>
        public static bool GetConfig(ADRcp adr)
        {
            // No arguments. The reply is handled only by the reader's receive path.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0xE1, null));
        }
        /// <summary>
        /// 设置阅读器的配置参数。
        /// 建议只设置：挂起时间、重复识别间隔时间、输出速率参数。
        /// </summary>
        /// <returns></returns>
        public static bool SetConfig(ADRcp adr, byte[] dt)
        {
            // dt is sent as given, so the caller builds the whole configuration block. Its length
            // byte keeps only the low 8 bits.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xE1, dt));
        }
        /// <summary>
        /// 获取阅读器的机型地址
        /// </summary>
        /// <returns></returns>
        public static bool GetAddress(ADRcp adr)
        {
            // No arguments, so the frame length byte is 0.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0xE2, null));
        }
        /// <summary>
        /// 设置阅读器的机型地址。
        /// 设置后需要特别注意后续的命令需要发送新的地址，否则读写器不会响应。
        /// </summary>
        /// <returns></returns>
        public static bool SetAddress(ADRcp adr, int address)
        {
            // The new address is sent high byte first, for example 0x1234 as 12 34, whereas frame
            // headers carry the address low byte first. The reader's Address field is not changed
            // here, so later frames keep the old address until the caller updates it.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append((byte)(address >> 8));
            dt.Append((byte)address);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xE2, dt.GetByteArray()));
        }
        /// <summary>
        /// 获取IO输出信息。
        /// 读写器在识别过程中可以控制 IO 输出。好方便的将识别成功的结果传送到PLC控制。
        /// </summary>
        /// <returns></returns>
        public static bool GetIOOut(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0xE4, null));
        }
        /// <summary>
        /// 设置IO输出信息。
        /// 读写器在识别过程中可以控制 IO 输出。好方便的将识别成功的结果传送到PLC控制。
        /// </summary>
        /// <returns></returns>
        public static bool SetIOOut(ADRcp adr, int type, int delay)
        {
            // Each int keeps only its low byte. A delay of 300, for example, is sent as 0x2C.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append((byte)type);
            dt.Append((byte)delay);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xE4, dt.GetByteArray()));
        }
        /// <summary>
        /// 获取输出卡片。
        /// 读写器在识别过程中可以输出特定信息。当阅读器配备输出装置时该功能方便实现读卡器输出外部设备控制。也可以直接输出EPC部分。
        /// </summary>
        /// <returns></returns>
        public static bool GetOutCard(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0xE3, null));
        }
        /// <summary>
        /// 设置输出卡片。
        /// 读写器在识别过程中可以输出特定信息。当阅读器配备输出装置时该功能方便实现读卡器输出外部设备控制。也可以直接输出EPC部分。
        /// </summary>
        /// <returns></returns>
        public static bool SetOutCard(ADRcp adr, byte[] dt)
        {
            // dt is sent as given.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xE3, dt));
        }
        /// <summary>
        /// 远程IO (70MH固件支持)
        /// </summary>
        /// <returns></returns>
        public static bool RemoteIO(ADRcp adr, int index, int status)
        {
            // Index and status each keep only their low byte.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append((byte)index);
            dt.Append((byte)status);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xBB, dt.GetByteArray()));
        }
        /// <summary>
        /// 加密  --Independent Command
        /// 读写器支持标签加密的命令，当使用该命令时主机通过指定天线发送32个标签数据，要求读写器将不在此范围内的标签加密，加密期间除非读写器接收到标签个数为0否则将一直停留。
        /// 如果阅读器收到 其他任何 非加密类命令时，将会退出加密状态。
        /// 通过该命令对非加密区域的标签加密成功之后应接着查询标签是否加密成功，查询标签是否加密成功用Check Invarialbe Label命令。
        /// </summary>
        /// <returns></returns>
        public static bool SecretTag(ADRcp adr)
        {
            // No arguments. The frame carries no tag list, so only the command and type reach the
            // reader.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0x30, null));
        }
        /// <summary>
        /// 获取串口波特率
        /// 波特率  = 115200/ （波特率设置位＋1）
        /// </summary>
        /// <returns></returns>
        public static bool GetBaudrate(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x32, 0xE6, null));
        }
        /// <summary>
        /// 设置串口波特率
        /// 波特率  = 115200/ （波特率设置位＋1）
        /// </summary>
        /// <returns></returns>
        public static bool SetBaudrate(ADRcp adr, int type, int baudrate)
        {
            // Both values are truncated to one byte, so a baud setting above 255 wraps.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append((byte)type);
            dt.Append((byte)baudrate);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x31, 0xE6, dt.GetByteArray()));
        }
        /// <summary>
        /// 识别６Ｃ标签－－不支持
        /// 支持－－支持国标、1类、2类标识识别
        /// </summary>
        /// <returns></returns>
        public static bool Identify6C(ADRcp adr)
        {
            // Type 0x00 with no arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x22, null));
        }
        #region "6C command"
        /// <summary>
        /// 读标签
        /// </summary>
        /// <returns></returns>
        public static bool Read6C(ADRcp adr, byte[] ap, ushort ul, byte[] epc,
                byte mb, ushort sa, ushort dl)
        {
            // An access password that is null or shorter than 4 bytes is replaced by four zero
            // bytes. A longer one is sent in full. The epc is appended with ul as its count only
            // when ul is above zero. Then come the memory bank byte and the start and length
            // words.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            if (ap == null || ap.Length < 4)
                ap = new byte[4];

            dt.Append(ap);
            dt.Append((ushort)ul);
            if (ul > 0)
            {
                dt.Append(epc, (int)ul);
            }
            dt.Append(mb);
            dt.Append(sa);
            dt.Append(dl);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x29, dt.GetByteArray()));
        }
        /// <summary>
        /// 写标签
        /// </summary>
        /// <returns></returns>
        public static bool Write6C(ADRcp adr, byte[] ap, ushort ul, byte[] epc,
                byte mb, ushort sa, ushort dl, byte[] dt)
        {
            // The same prefix as Read6C, with the data bytes in dt appended after the length word.
            SOLRINIX.Device.ByteBuilder txt = new SOLRINIX.Device.ByteBuilder();
            if (ap == null || ap.Length < 4)
                ap = new byte[4];
            txt.Append(ap);
            txt.Append((ushort)ul);
            if (ul > 0)
            {
                txt.Append(epc, (int)ul);
            }
            txt.Append(mb);
            txt.Append(sa);
            txt.Append(dl);
            txt.Append(dt);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x46, txt.GetByteArray()));
        }
        /// <summary>
        /// 自动读标签
        /// 循环自动读卡，在读卡过程中主机控制此阅读器的能力将被暂时禁止，读卡器按照设定的循环周期返回当前的pc+epc包，但最后一次除外，因为发送该命令之后读写器还没有读到p c+epc，因此最后一次是之前的结果。
        /// 将读卡器停止发送标签可使用Stop Auto   ID命令。
        /// </summary>
        /// <param name="adr"></param>
        /// <param name="type">01表示使用标签类型为：基本EPC，02表示使用标签类型为Mon1Tag</param>
        /// <param name="mtnu">读卡器最多读取多少数量的标签以后响应发送</param>
        /// <param name="mtime">读卡器上报一次所读取到标签的最长时间间隔</param>
        /// <param name="cycle">主机期望的循环周期，读卡器实际的循环周期有可能大于或者小于该数。大约还比此数少40ms左右。</param>
        /// <returns></returns>
        public static bool StartAutoRead(ADRcp adr, int type, int mtnu, int mtime, int cycle)
        {
            // 01：表示使用标签类型为：基本EPC
            // 02：表示使用标签类型为Mon1Tag

            // 读卡器最多读取多少数量的标签以后响应发送
            // 读卡器上报一次所读取到标签的最长时间间隔
            //主机期望的循环周期，读卡器实际的循环周期有可能大于或者小于该数。大约还比此数少40ms左右。
            byte[] dt = new byte[5];
            // Byte 0 is the tag type passed in.
            dt[0] = (byte)type;
            // mtnu and mtime keep only their low byte, so 300 is sent as 44. cycle is sent high
            // byte first, so 1000 becomes 0x03 0xE8, and any bits above 16 are dropped.
            dt[1] = (byte)(mtnu & 0xFF);
            dt[2] = (byte)(mtime & 0xFF);
            dt[3] = (byte)((cycle & 0xFF00) >> 8);
            dt[4] = (byte)(cycle & 0xFF);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x36, dt));
        }
        /// <summary>
        /// 停止自动查询标签
        /// </summary>
        /// <returns></returns>
        public static bool StopAutoRead(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x37, null));
        }
        /// <summary>
        /// Block Erase6C(1.023a固件支持)
        /// </summary>
        /// <returns></returns>
        public static bool BlockErase6C(ADRcp adr, byte[] ap, ushort ul, byte[] epc,
                byte mb, ushort sa, ushort dl)
        {
            // Unlike Read6C, ap is appended as given here, without padding to four bytes.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(ap);
            
            dt.Append((ushort)ul);
            if (ul > 0)
            {
                dt.Append(epc, (int)ul);
            }
            dt.Append(mb);
            dt.Append(sa);
            dt.Append(dl);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x48, dt.GetByteArray()));
        }
        /// <summary>
        /// Block Write6C(1.023a固件支持)
        /// </summary>
        /// <returns></returns>
        public static bool BlockWrite6C(ADRcp adr, byte[] ap, ushort ul, byte[] epc, byte mb, ushort sa, ushort dl, byte[] dt)
        {
            // ap is again appended without padding. The data in dt follows the length word.
            SOLRINIX.Device.ByteBuilder txt = new SOLRINIX.Device.ByteBuilder();
            txt.Append(ap);
            txt.Append((ushort)ul);
            if (ul > 0)
            {
                txt.Append(epc, (int)ul);
            }
            txt.Append(mb);
            txt.Append(sa);
            txt.Append(dl);
            txt.Append(dt);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x47, txt.GetByteArray()));
        }
        /// <summary>
        /// 锁定命令
        /// 可以通过此命令锁定和解锁标签。但是要小心，千万不能锁访问密码以免造成锁卡，一旦锁卡将无法解救。只能将标签损毁关断电源后才不会发射电磁波了。！！！
        //        其中锁定位那一字节从左到右三足表示一种操作。但是每种操作都能做两种选择。因为每位用2位表示。第一位为1 表示当后面一位为1的时候就用这种方法。后面一位为0的时候用另外一种方法，具体方法如下：
        //        如果第一位是1而第二位也是1 表示操作对象被永久锁死，也就是只读并且不能取消永久锁死状态。解锁该锁定的读卡器命令将无效。
        //        如果第一位是1而第二位是0，表示该操作对象在非安全状态下是可写状态，但是解锁该锁定的读卡器命令将有效。
        //        如果第一位是0而第二位是1，表示该操作对象在非安全状态下需要权限操作才能写，但是解锁该锁定的读卡器命令将有效。
        //        如果第一位是0而第二位是0，表示该操作对象在非安全状态下需要权限操作才能写，而解锁该锁定的读卡器命令将无效切又不能变更为永久锁定。
        // 上面的操作对象从左到右依次为：密码区、标签区、EPC区、TID区、USER区，这是按照bit位数来排列的。
        /// </summary>
        /// <returns></returns>
        public static bool Lock6C(ADRcp adr, byte[] ap, ushort ul, byte[] epc, byte[] ld)
        {
            // ld is appended as given after the optional epc. Its bit layout is described in the
            // summary above.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(ap);
            dt.Append((ushort)ul);
            if (ul > 0)
            {
                dt.Append(epc, (int)ul);
            }
            dt.Append(ld);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x82, dt.GetByteArray()));
        }
        /// <summary>
        /// Kill命令
        /// 是永久性杀死标签，非永久杀死标签仅仅此次输入录机内有效，掉机后又恢复其功能。还是那个忠告：尽量不用！！！
        /// </summary>
        /// <returns></returns>
        public static bool Kill6C(ADRcp adr, byte[] kp, ushort ul, byte[] epc, byte recom)
        {
            // The kill password kp is appended as given, then the optional epc and the single
            // recom byte.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(kp);
            dt.Append((ushort)ul);
            if (ul > 0)
            {
                dt.Append(epc, (int)ul);
            }
            dt.Append(recom);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x65, dt.GetByteArray()));
        }
        #endregion
        #region "GetFhLbt SetFhLbt"
        /// <summary>
        /// 此命令似乎在928里面无效。与928V4里面的设置ＦＨＬＢＴ的无效。都是说设置传送到达后悔无效。
        /// <para/>
        /// 不过根据928MPPROTOCOL有详细的数据格式
        /// </summary>
        /// <returns></returns>
        public static bool GetFhLbt(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x13, null));
        }
        /// <summary>
        /// 此命令似乎在928里面无效。与928V4里面的设置ＦＨＬＢＴ的无效。都是说设置传送到达后悔无效。
        /// <para/>
        /// 不过根据928MPPROTOCOL有详细的数据格式
        /// </summary>
        /// <returns></returns>
        public static bool SetFhLbt(ADRcp adr, ushort rt, ushort it, ushort cst, ushort rfl, byte rh, byte lbt, byte cw)
        {
            // Four word values followed by three single bytes, in parameter order.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(rt);
            dt.Append(it);
            dt.Append(cst);
            dt.Append(rfl);
            dt.Append(rh);
            dt.Append(lbt);
            dt.Append(cw);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x14, dt.GetByteArray()));
        }
        #endregion
        #region "Region Channel"
        /// <summary>
        /// 获取国别
        /// </summary>
        /// <returns></returns>
        public static bool GetRegion(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x06, null));
        }
        /// <summary>
        /// 设置国别
        /// </summary>
        /// <returns></returns>
        public static bool SetRegion(ADRcp adr, byte type)
        {
            // One byte of argument.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(type);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x07, dt.GetByteArray()));
        }
        /// <summary>
        /// 获取信道信息
        /// </summary>
        /// <returns></returns>
        public static bool GetChannel(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x11, null));
        }
        /// <summary>
        /// 设置信道信息
        /// 信道编号：0表示ISM，1表示K1 ... 6表示K6，7表示ETSI多信道连续切换，8：信道编号。
        /// </summary>
        /// <returns></returns>
        public static bool SetChannel(ADRcp adr, byte cn, byte cno)
        {
            // Two single-byte arguments in parameter order.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(cn);
            dt.Append(cno);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x12, dt.GetByteArray()));
        }
        /// <summary>
        /// 获取频率表
        /// </summary>
        /// <returns></returns>
        public static bool GetFrequencyTable(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x30, null));
        }
        /// <summary>
        /// 设置频率表
        /// 频率表是一个141个字节的数组用来存储各个信道对应的频点的
        /// </summary>
        /// <returns></returns>
        public static bool SetFrequencyTable(ADRcp adr, ushort ts, byte[] cn)
        {
            // The word ts goes first, then the table bytes in cn as given. Their count is not
            // checked here.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(ts);
            dt.Append(cn);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x31, dt.GetByteArray()));
        }
        #endregion
        #region "TxPower"
        /// <summary>
        /// 获取发射功率
        /// </summary>
        /// <returns></returns>
        public static bool GetTxPower(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x15, null));
        }
        /// <summary>
        /// 设置发射功率
        /// </summary>
        /// <returns></returns>
        public static bool SetTxPower(ADRcp adr, ushort pwr)
        {
            // The power goes as a ushort word. ADRcp.SetTxPower instead takes a byte and goes
            // through GaltevoCommand.
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            dt.Append(pwr);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x16, dt.GetByteArray()));
        }
        #endregion
        #region Temperature and Rssi
        /// <summary>
        /// 获取阅读器工作的温度
        /// </summary>
        /// <returns></returns>
        public static bool GetTemperature(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0xB7, null));
        }
        /// <summary>
        /// 获取ＲＳＳＩ
        /// </summary>
        /// <returns></returns>
        public static bool GetRssi(ADRcp adr)
        {
            // No arguments. CalcTagRssi is the helper for reducing four RSSI bytes to dB text.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0xC5, null));
        }
        #endregion
        /// <summary>
        /// 复位
        /// </summary>
        /// <returns></returns>
        public static bool ResetSystem(ADRcp adr)
        {
            // No arguments.
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0x08, null));
        }
        /// <summary>
        /// 参数初始化
        /// </summary>
        /// <returns></returns>
        public static bool UpdateRegistry(ADRcp adr)
        {
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            // A single argument byte of 0x01.
            dt.Append((sbyte)0x01);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0xD2, dt.GetByteArray()));
        }
        /// <summary>
        /// 通过修改设备参数为原厂参数。
        /// 通过修改设备参数为原厂参数。
        /// 部分参数可以覆盖用户设置同时改变读写器工作方式，导致无法正常使用读写器。可以使用该命令恢复出厂设置。
        /// </summary>
        /// <returns></returns>
        public static bool EraseRegistry(ADRcp adr)
        {
            SOLRINIX.Device.ByteBuilder dt = new SOLRINIX.Device.ByteBuilder();
            // A single argument byte of 0xFF, with command 0xD3 where UpdateRegistry uses 0xD2.
            dt.Append((byte)0xFF);
            return adr.SendBytePkt(
                        adr.BuildCmdPacketByte(0x00, 0xD3, dt.GetByteArray()));
        }
    }
       
}
