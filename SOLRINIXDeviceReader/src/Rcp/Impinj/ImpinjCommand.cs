using System;
using System.Collections.Generic;
using System.Text;
using SOLRINIX.Device.Reader.Impinj;

namespace SOLRINIX.Device.Reader.Rcp.Impinj
{
    /// <summary>
    /// Static builders for Impinj-style reader commands. Each one wraps the command code and
    /// parameters with adr.BuildCmdPacketByte and returns what adr.SendBytePkt reports. The return
    /// value reflects the send, not the reader's reply.
    /// </summary>
    public class ImpinjCommand
    {
        #region 基本控制指令
        /// <summary>
        /// 重置读写器指令
        /// </summary>
        /// <returns></returns>
        public static bool ResetSystem(ADRcpImp adr)
        {
            //发送指令：重置读写器
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x70, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 获取读写器固件版本号
        /// </summary>
        /// <returns></returns>
        public static bool GetFirmwareVersion(ADRcpImp adr)
        {
            //发送指令：获取读写器固件版本号
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x72, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 获取读写器温度
        /// </summary>
        /// <returns></returns>
        public static bool GetReaderTemperature(ADRcpImp adr)
        {
            //发送指令：获取读写器温度
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x7B, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 读写器辨别码 & 读写器网络地址
        /// <summary>
        /// 获取读写器辨别码
        /// </summary>
        /// <returns></returns>
        public static bool GetReaderIdentifier(ADRcpImp adr)
        {
            //发送指令：获取读写器辨别码
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x68, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置读写器辨别码
        /// </summary>
        /// <param name="iDataArray"></param>
        /// <returns></returns>
        public static bool SetReaderIdentifier(ADRcpImp adr, byte[] iDataArray)
        {
            //发送指令：设置读写器辨别码
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x67, iDataArray);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置读写器网络地址
        /// </summary>
        /// <param name="iData"></param>
        /// <returns></returns>
        public static bool SetReaderAddress(ADRcpImp adr, byte iData)
        {
            //发送指令：修改读写器地址 
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x73, new byte[1] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 读写器蜂鸣器控制
        /// <summary>
        /// 设置读写器蜂鸣器
        /// </summary>
        /// <param name="iData"></param>
        /// <returns></returns>
        public static bool SetReaderBeeper(ADRcpImp adr, byte iData)
        {
            //发送指令：设置开关蜂鸣器
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x7A, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region GPIO
        /// <summary>
        /// 获取GPIO
        /// </summary>
        /// <returns></returns>
        public static bool GetGPIOValue(ADRcpImp adr)
        {
            //发送指令：获取gpio
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x60, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置GPIO 电平
        /// </summary>
        /// <param name="index">GPIO1引脚为0x01，GPIO2为0x02</param>
        /// <param name="iData">高电平为1，低电平为0</param>
        /// <returns></returns>
        public static bool SetGPIOValue(ADRcpImp adr, byte index, byte iData)
        {
            //发送指令：设置gpio
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x61, new byte[]{index,iData});
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 天线控制
        /// <summary>
        /// 获取工作天线
        /// </summary>
        /// <returns></returns>
        public static bool GetWorkAntenna(ADRcpImp adr)
        {
            //发送指令：获取当前的工作天线号
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x75, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置工作天线
        /// </summary>
        /// <param name="iData">天线编号：0x00-3Ch(0-60)</param>
        /// <returns></returns>
        public static bool SetWorkAntenna(ADRcpImp adr, byte iData)
        {
            //发送指令：设置天线
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x74, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 频率、功率控制指令
        #region 频率范围
        /// <summary>
        /// 获取射频模块EIRP 开关
        /// </summary>
        /// <returns></returns>
        public static bool GetDrmMode(ADRcpImp adr)
        {
            //发送指令：获取射频模块EIRP 开关
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x7D, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置射频模块 EIRP 开关
        /// </summary>
        /// <param name="iData">0x00：开，默认 0x01：关闭</param>
        /// <returns></returns>
        public static bool SetDrmMode(ADRcpImp adr, byte iData)
        {
            //发送指令：设置射频模块 EIRP 开关
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x7C, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 输出功率
        /// <summary>
        /// 获取天线端口输出功率
        /// </summary>
        /// <returns></returns>
        public static bool GetOutputPower(ADRcpImp adr)
        {
            //发送指令：获取天线端口输出功率
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x77, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置天线端口输出功率
        /// </summary>
        /// <param name="iData">根据不同硬件，最大可设置 26dBm</param>
        /// <returns></returns>
        public static bool SetOutputPower(ADRcpImp adr, byte iData) 
        {
            //发送指令：设置天线端口输出功率
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x76, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 天线端口回波损耗
        /// <summary>
        /// 测量天线端口的回波损耗
        /// </summary>
        /// <param name="iData">0x00：放大器输出串联电阻；
        ///                     0x01：放大器输出直接相连 350~650微秒；
        ///                     0x02：放大器输出直接相连 1~2毫秒。</param>
        /// <returns></returns>
        public static bool MeasureReturnLoss(ADRcpImp adr, byte iData)
        {
            //发送指令：测量天线端口的回波损耗
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x7E, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 天线连接状态检测器
        /// <summary>
        /// 获取天线连接状态检测器状态
        /// </summary>
        /// <returns></returns>
        public static bool GetAntDetector(ADRcpImp adr)
        {
            //发送指令：获取天线连接状态检测器
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x63, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置天线连接状态检测器状态
        /// </summary>
        /// <param name="iData">0x00：关闭天线连接状态检测器发送指令；
        ///                     0x01：打开天线连接状态检测器发送指令。</param>
        /// <returns></returns>
        public static bool SetAntDetector(ADRcpImp adr, byte iData)
        {
            //发送指令：设置天线连接状态检测器
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x62, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 频率区域设置
        /// <summary>
        /// 获取频率区域
        /// </summary>
        /// <returns></returns>
        public static bool GetFrequencyRegion(ADRcpImp adr)
        {
            //发送指令：获取频率区域
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x79, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置工作频率区域和频率有效范围值
        /// </summary>
        /// <param name="region"> 01H  FCC(902.6~927.4(可编辑))
        ///                       02H  ETSI(865.1~867.9)
        ///                       03H  CHN(920.5~924.5)
        ///                       04H  JPN(916.8~920.4)
        ///                       05H  自定义,此时起始频率和结束频率需设定
        /// </param>
        /// <param name="startfreq">
        /// 无效时,输入任意值
        /// 输入值 = （起始频率 – XX频率）/ 频率间隔  for FCC region :XX 为902.0M，频率间隔：0.2M(相当于 0.2 * 5 = 1M);
        ///                                           for non-FCC region: XX 为840.0M，频率间隔0.05M(相当于 0.05* 5 = 0.25M)
        /// 如 输入值 = （ 902.75 – 902.0 ）/ 0.2 = 3.75            
        /// </param>
        /// <param name="endfreq">
        /// 无效时,输入任意值
        /// 输入值 = （结束频率 – XX频率）/ 频率间隔  for FCC region :XX 为902.0M，频率间隔：0.2M(相当于 0.2 * 5 = 1M);
        ///                                           for non-FCC region: XX 为840.0M，频率间隔0.05M(相当于 0.05* 5 = 0.25M)
        /// 如 输入值 = （ 920.25 – 902.0 ）/ 0.2 = 91.25
        /// </param>
        /// <returns></returns>
        public static bool SetFrequencyRegion(ADRcpImp adr, byte region,byte startfreq,byte endfreq)
        {
            //发送指令：设置频率区域
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x78, new byte[] { region, startfreq, endfreq });
            return  adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        ///设置频率区域和自定义频率信道（仅大功率模块功能）
        /// </summary>
        /// <param name="nStartFreq">起始频率值，以KHz为单位</param>
        /// <param name="btFreqInterval">频率间隔，以KHz为单位（200,300,500）</param>
        /// <param name="btChannelQuantity">频道数</param>
        /// <returns></returns>
        public static bool SetUserDefineFrequency(ADRcpImp adr, int nStartFreq, byte btFreqInterval, byte btChannelQuantity)
        {
            // This 3-byte array is replaced at once by the 4-byte result of BitConverter.GetBytes.
            byte[] btParam = new byte[3];
            byte[] btAryBuffer = new byte[6];
            btParam = BitConverter.GetBytes(nStartFreq);
            // 0x04 in the region slot selects the custom-channel form of command 0x78, which
            // carries 6 parameter bytes.
            btAryBuffer[0] = 0x04;
            btAryBuffer[1] = btFreqInterval;
            btAryBuffer[2] = btChannelQuantity;
            // The start frequency is sent as its low 3 bytes in big-endian order. This assumes
            // BitConverter is little-endian. For example, 915000 kHz (0x0DF638) is sent as 0D F6
            // 38, and anything above 0xFFFFFF is cut off.
            btAryBuffer[3] = btParam[2];
            btAryBuffer[4] = btParam[1];
            btAryBuffer[5] = btParam[0];
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x78, btAryBuffer));
        }
        #endregion
        #endregion
        #region 特定功能指令
        #region 设置取消Monza开关
        /// <summary>
        /// 获取EPC G2 标签的 Cloak 和 Recall LOW 命令状态
        /// </summary>
        /// <returns></returns>
        public static bool GetMonzaStatus(ADRcpImp adr)
        {
            //发送指令：获取EPC G2 标签的 Cloak 和 Recall LOW 命令状态
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x8E, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置EPC G2 标签的 Cloak 和 Recall LOW 命令状态
        /// </summary>
        /// <param name="iData">0：Recall LOW未设置，Cloak未使能
        ///                     1：Recall LOW设置
        ///                     2：Cloak使能
        ///                     3：Cloak使能 & Recall LOW设置</param>
        /// <returns></returns>
        public static bool SetMonzaStatus(ADRcpImp adr, byte iData)
        {
            //发送指令：设置Monza开关
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x8C, new byte[]{iData});
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置并保存EPC G2 标签的 Cloak 和 Recall LOW 命令状态
        /// </summary>
        /// <param name="iData">0：Recall LOW未设置，Cloak未使能
        ///                     1：Recall LOW设置
        ///                     2：Cloak使能
        ///                     3：Cloak使能 & Recall LOW设置</param>
        /// <returns></returns>
        public static bool SetAndSaveMonzaStatus(ADRcpImp adr, byte iData)
        {
            //发送指令：设置并保存Monza开关
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x8D, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 设置读写器的 RF Profle
        /// <summary>
        /// 获取射频配置（RF Profle）
        /// </summary>
        /// <returns></returns>
        public static bool GetRadioProfile(ADRcpImp adr)
        {
            //发送指令：获取射频配置
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x6A, null);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置射频配置（RF Profle）
        /// </summary>
        /// <param name="iData">0：Dense Reader M4 mode: 40 Kbps / Miller M=4, & Tari=25 微秒
        ///                     1：Dense Reader M8 mode: 40 Kbps / Miller M=8, & Tari=25 微秒
        ///                     2: Dense Reader M4 mode: 80 Kbps / Miller M=4, & Tari=25 微秒
        ///                     3: Dense Reader M8 mode: 160 Kbps / FM0, & Tari=25 微秒
        ///                     4: Dense Reader M8 mode: 320 Kbps / FM0, & Tari=12.5 微秒
        ///                     5: Dense Reader M8 mode: 40 Kbps / Miller M=8, & Tari=25 微秒（G1=-0.5us, G2=-2.0us）
        /// </param>
        /// <returns></returns>
        public static bool SetRadioProfile(ADRcpImp adr, byte iData)
        {
            //发送指令：设置射频配置
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x69, new byte[] { iData });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #endregion
        #region 75标签相关指令
        #region ISO18000-6C操作指令
        /// <summary>
        /// 盘存指令
        /// </summary>
        /// <param name="repeat">循环次数[0,255]；0：一次；1：二次 ; n：n+1次</param>
        /// <returns></returns>
        public static bool Inventory(ADRcpImp adr, byte repeat)
        {
            //盘存指令，repeat为重复循环次数
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x80, new byte[] { repeat });
            return adr.SendBytePkt(btAryBuffer);
        }
        
        /// <summary>
        /// 实时返回组包指令
        /// </summary>
        /// <param name="repeat">循环盘点次数[0,255]</param>
        /// <returns></returns>
        public static bool InventoryReal(ADRcpImp adr, byte repeat)
        {
            //实时返回组包指令
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x89, new byte[] { repeat });
            return adr.SendBytePkt(btAryBuffer);
        }
        
        /// <summary>
        /// 自定义Session盘存
        /// </summary>
        /// <param name="session">Session 参数 [0,3]</param>
        /// <param name="target">Target 参数[0,1]</param>
        /// <param name="repeat">循环次数[0,255]</param>
        /// <returns></returns>
        public static bool InventoryCustomized(ADRcpImp adr, byte session,byte target,byte repeat)
        {
            //自定义 Session 盘存操作
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x8B, new byte[] { session, target, repeat });
            return adr.SendBytePkt(btAryBuffer);
        }

        /// <summary>
        /// 快速切换标签盘存
        /// </summary>
        /// <param name="iDataArray"></param>
        /// <returns></returns>
        public static bool FastSwitchInventory(ADRcpImp adr,byte[] iDataArray)
        {//设置快速盘点
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0x8A, iDataArray);
            return adr.SendBytePkt(btAryBuffer);
        }
        /// <summary>
        /// 设置Select模式参数
        /// </summary>
        /// <param name="btMode">天线操作模式[0,2] 0：一般模式 1：选中模式 2：非选中模式</param>
        /// <param name="btEpcLen">EPC数据区的数据长度</param>
        /// <param name="btAryEpc">EPC数据区的数据内容</param>
        /// <returns></returns>
        public static bool SetAccessEpcMatch(ADRcpImp adr, byte btMode ,byte btEpcLen ,byte[] btAryEpc)
        {
            // The buffer is sized from btEpcLen, not from btAryEpc.Length. CopyTo throws if the
            // EPC array is longer than btEpcLen.
            int nEpcByteLen = Convert.ToInt32(btEpcLen) + 2;
            byte[] btAryBuffer = new byte[nEpcByteLen];
            btAryBuffer[0] = btMode;
            btAryBuffer[1] = btEpcLen;
            btAryEpc.CopyTo(btAryBuffer, 2);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x85, btAryBuffer));
        }
        /// <summary>
        /// 取消Select模式
        /// </summary>
        /// <returns></returns>
        public static bool CancelAccessEpcMatch(ADRcpImp adr)
        {
            // A lone mode byte of 0x01 on command 0x85 clears the match, with no length or EPC
            // following.
            byte[] btAryBuffer = new byte[] { 0x01 };
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x85, btAryBuffer));
        }
        /// <summary>
        /// 获取当前Select 参数
        /// </summary>
        /// <returns></returns>
        public static bool GetAccessEpcMatch(ADRcpImp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x86, null));
        }
        /// <summary>
        /// 读操作
        /// </summary>
        /// <param name="btMemBank">读取数据区[0,4];0：保留区;1：EPC区;2：TID区;3：用户区</param>
        /// <param name="btWordAdd">Word地址，从0 开始[0,255]</param>
        /// <param name="btWordCnt">要读取Word个数[0,255] (0 就是读取所有数据)</param>
        /// <returns></returns>
        public static bool Read(ADRcpImp adr, byte btMemBank, byte btWordAdd, byte btWordCnt)
        {
            byte[] btAryBuffer = new byte[3];
            btAryBuffer[0] = btMemBank;
            btAryBuffer[1] = btWordAdd;
            btAryBuffer[2] = btWordCnt;
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x81, btAryBuffer));
        }
        /// <summary>
        /// 写操作
        /// </summary>
        /// <param name="btAryPassWord">访问密码，不足4byte,前面补00</param>
        /// <param name="btMemBank">写入的数据区[0,4];0：保留区;1：EPC区;2：TID区;3：用户区</param>
        /// <param name="btWordAdd">按Word写，写数据的起始地址，从0 开始[0,255]</param>
        /// <param name="btWordCnt">要写入的Word个数[0,255]</param>
        /// <param name="btAryData">数据区,按Word写</param>
        /// <returns></returns>
        public static bool Write(ADRcpImp adr, byte[] btAryPassWord, byte btMemBank, byte btWordAdd, byte btWordCnt, byte[] btAryData)
        {
            // Payload layout is password (4 bytes), bank, word address, word count, then data. A
            // password longer than 4 bytes would be overwritten by the bank and address bytes.
            byte[] btAryBuffer = new byte[btAryData.Length + 7];
            btAryPassWord.CopyTo(btAryBuffer, 0);
            btAryBuffer[4] = btMemBank;
            btAryBuffer[5] = btWordAdd;
            btAryBuffer[6] = btWordCnt;
            btAryData.CopyTo(btAryBuffer, 7);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x82, btAryBuffer));
        }
        /// <summary>
        /// 锁定操作
        /// </summary>
        /// <param name="btAryPassWord">访问密码，不足4byte,前面补00</param>
        /// <param name="btMemBank">被锁的数据区[0,4];0：保留区;1：EPC区;2：TID区;3：用户区</param>
        /// <param name="btLockType">锁的类型[0,4]</param>
        ///                         <para>
        ///                         0：解开可读写锁定
        ///                         1：锁定可读写
        ///                         2：解开永久写锁定
        ///                         3：永久锁定写
        ///                         4：永久锁定读写
        ///                         </para>
        /// <returns></returns>
        public static bool Lock(ADRcpImp adr, byte[] btAryPassWord, byte btMemBank, byte btLockType)
        {
            // Payload is password (4 bytes), bank, lock type. It uses the same 4-byte password
            // slot as Write.
            byte[] btAryBuffer = new byte[6];
            btAryPassWord.CopyTo(btAryBuffer, 0);
            btAryBuffer[4] = btMemBank;
            btAryBuffer[5] = btLockType;
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x83, btAryBuffer));
        }
        /// <summary>
        /// 销毁操作
        /// </summary>
        /// <param name="btAryPassWord">销毁密码，不足4byte,前面补00</param>
        /// <returns></returns>
        public static bool Kill(ADRcpImp adr, byte[] btAryPassWord)
        {
            // Always a 4-byte payload. A shorter password leaves trailing zero bytes, and a longer
            // one makes CopyTo throw.
            byte[] btAryBuffer = new byte[4];
            btAryPassWord.CopyTo(btAryBuffer, 0);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x84, btAryBuffer));
        }
        #endregion
        #region ISO18000-6B操作指令
        /// <summary>
        /// 询查盘存ISO18000-6B 标签
        /// </summary>
        /// <returns></returns>
        public static bool Inventory6B(ADRcpImp adr)
        {
            //询查标签
            byte[] btAryBuffer = adr.BuildCmdPacketByte((byte)0xB0, null);
            return adr.SendBytePkt(btAryBuffer);
        }

        /// <summary>
        /// 读6B标签
        /// </summary>
        /// <param name="btAryUID">UID</param>
        /// <param name="btWordAdd">起始地址</param>
        /// <param name="btWordCnt">字节数</param>
        /// <returns></returns>
        public static bool Read6B(ADRcpImp adr, byte[] btAryUID, byte btWordAdd, byte btWordCnt)
        {
            //读ISO18000-6B标签
            int nBufferLength = btAryUID.Length + 2;
            // Payload is the UID followed by the start address and count. Its length follows the
            // UID, so any UID size is sent as given.
            byte[] btAryBuffer = new byte[nBufferLength];
            btAryUID.CopyTo(btAryBuffer, 0);
            btAryBuffer[nBufferLength - 2] = btWordAdd;
            btAryBuffer[nBufferLength - 1] = btWordCnt;
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0xB1, btAryBuffer));
        }

        /// <summary>
        /// 写6B标签
        /// </summary>
        /// <param name="btAryUID">UID</param>
        /// <param name="btWordAdd">起始地址</param>
        /// <param name="btWordCnt">字节数</param>
        /// <param name="btAryBuffer">数据</param>
        /// <returns></returns>
        public static bool Write6B(ADRcpImp adr,byte[] btAryUID, byte btWordAdd, byte btWordCnt, byte[] btAryBuffer)
        {
            //写ISO18000-6B标签
            int nBufferLength = btAryUID.Length + 2 + btAryBuffer.Length;
            // Payload is the UID, start address, count, then data. The count is sent as given and
            // is not checked against the data length.
            byte[] btAryPacket = new byte[nBufferLength];
            btAryUID.CopyTo(btAryPacket, 0);
            btAryPacket[btAryUID.Length] = btWordAdd;
            btAryPacket[btAryUID.Length + 1] = btWordCnt;
            btAryBuffer.CopyTo(btAryPacket, btAryUID.Length + 2);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0xB2, btAryPacket));
        }

        /// <summary>
        /// 锁定6B标签
        /// </summary>
        /// <param name="btAryUID">UID</param>
        /// <param name="btWordAdd">地址</param>
        /// <returns></returns>
        public static bool Lock6B(ADRcpImp adr, byte[] btAryUID, byte btWordAdd)
        {
            //锁定ISO18000-6B标签，锁定地址对应的指定字节
            int nBufferLength = btAryUID.Length + 1;
            // Payload is the UID followed by the single address byte to lock.
            byte[] btAryBuffer = new byte[nBufferLength];
            btAryUID.CopyTo(btAryBuffer, 0);
            btAryBuffer[nBufferLength - 1] = btWordAdd;
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0xB3, btAryBuffer));
        }

        /// <summary>
        /// 6B查询锁
        /// </summary>
        /// <param name="btAryUID">UID</param>
        /// <param name="btWordAdd">起始地址</param>
        /// <returns></returns>
        public static bool Query6B(ADRcpImp adr, byte[] btAryUID, byte btWordAdd)
        {
            int nBufferLength = btAryUID.Length + 1;
            byte[] btAryBuffer = new byte[nBufferLength];
            btAryUID.CopyTo(btAryBuffer, 0);
            btAryBuffer[nBufferLength - 1] = btWordAdd;
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0xB4, btAryBuffer));
        }
        #endregion
        #endregion
        #region 64标签相关指令
        #region 缓存相关指令
        /// <summary>
        /// 获取盘存缓存
        /// </summary>
        /// <returns></returns>
        public static bool GetInventoryBuffer(ADRcpImp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x90, null));
        }

        /// <summary>
        /// 获取盘存缓存，并清空缓存
        /// </summary>
        /// <returns></returns>
        public static bool GetAndResetInventoryBuffer(ADRcpImp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x91, null));
        }

        /// <summary>
        /// 获取盘存缓存中标签数
        /// </summary>
        /// <returns></returns>
        public static bool GetInventoryBufferTagCount(ADRcpImp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x92, null));
        }

        /// <summary>
        /// 清空缓存的标签数据
        /// </summary>
        /// <returns></returns>
        public static bool ResetInventoryBuffer(ADRcpImp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x93, null));
        }
        #endregion
        #region 自定义用户操作指令
        /// <summary>
        /// 获取自定义功能块存储工作模式
        /// <see cref="SetCustomFuction"/>
        /// </summary>
        /// <returns></returns>
        public static bool GetCustomFuction(ADRcpImp adr)
        {
            // These use the overload with 0xFF as its first argument, unlike the other commands,
            // which pass only a command code.
            return adr.SendBytePkt(adr.BuildCmdPacketByte(0xFF, (byte)0xA1, null));
        }
        /// <summary>
        /// 设置自定义用户数据存储区工作模式，掉电后保存参数。
        /// 设置自定义用户数据存储区工作模式,只支持写 64 标签,掉电后保存参数
        /// </summary>
        /// <param name="btMode"> 0: 写标签时,将用户数据写到自定义用户数据存储区
        ///                       !0: 写标签时,读出标签用户数据,比较是否相同,如果标签用户数据与自定义用户数据存储区中的数据不相同,将用户数据写标签并写自定义用户数据存储区;如果相同就直接返回写操作成功
        /// </param>
        /// <returns></returns>
        public static bool SetCustomFuction(ADRcpImp adr,byte btMode)
        {
            //设置读写模式
            byte[] btAryBuffer = adr.BuildCmdPacketByte(0xFF, (byte)0xA0, new byte[] { btMode });
            return adr.SendBytePkt(btAryBuffer);
        }
        #endregion
        #region 快速切换
        /// <summary>
        /// 获取快速切换天线参数
        /// </summary>
        /// <returns></returns>
        public static bool GetFastSwitchAntParamters(ADRcpImp adr)
        {
            //查询快速盘点
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x8F,null));
        }

        /// <summary>
        /// 设置快速切换天线参数
        /// </summary>
        /// <param name="iDataArray"></param>
        /// <returns></returns>
        public static bool SetFastSwitchAntParamters(ADRcpImp adr, byte[] iDataArray)
        {
            //设置快速盘点
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)0x8A, iDataArray));
        }
        #endregion
        
        #endregion
    }
}
