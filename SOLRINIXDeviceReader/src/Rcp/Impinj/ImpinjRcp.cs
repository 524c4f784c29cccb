using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device.Reader.Impinj;
namespace SOLRINIX.Device.Reader.Rcp.Impinj
{
    /// <summary>
    /// IMPINJ芯片读写器参数定义
    /// </summary>
    [Guid("A357792D-3D42-4EA3-AF72-8E94353F2242")]
    [ProgId("ADActiveXImpinjRcp")]
    [ComVisible(true)]
    public class ImpinjRcp : ADRcpImp
    {
		#region 协议相关常数定义
        /// <summary>
        /// IMPINJ通信协议包帧头索引0
        /// </summary>
        public const byte INDEX_PREAMBLE        = 0;//IMPINJ通信协议包帧头索引0
        /// <summary>
        /// IMPINJ通信协议包长度域索引1
        /// </summary>
        public const byte INDEX_LENGTH          = 1;//IMPINJ通信协议包长度域索引1
        /// <summary>
        /// IMPINJ通信协议包读写器地址域索引2
        /// </summary>
        public const byte INDEX_ADDRESS         = 2;//IMPINJ通信协议包读写器地址域索引2
        /// <summary>
        /// IMPINJ通信协议包指令代码域索引3
        /// </summary>
        public const byte INDEX_CODE            = 3;//IMPINJ通信协议包指令代码域索引3
        /// <summary>
        /// IMPINJ通信协议包参数域索引4
        /// </summary>
        public const byte INDEX_PAYLOAD         = 4;//IMPINJ通信协议包参数域索引4

        /// <summary>
        /// IMPINJ通信协议包长度域地址域和指令代码域的总长度
        /// </summary>
        public const byte LEN_BASE              = 2;//IMPINJ通信协议包长度域地址域和指令代码域的总长度
        /// <summary>
        /// IMPINJ通信协议包校验域代长度
        /// </summary>
        public const byte LEN_CHECKSUM          = 1;//IMPINJ通信协议包校验域代长度
        /// <summary>
        /// IMPINJ通信协议包最小长度
        /// </summary>
        public const byte LEN_PROTOCOL_MIN      = 5;//IMPINJ通信协议包最小长度
        
        /// <summary>
        /// Impinj协议帧头字
        /// </summary>
        public const byte PREAMBLE              = 0xA0;//IMPINJ RFID通信协议帧头字
    
        /// <summary>
        /// R2000型号
        /// </summary>
        public const byte TYPE_R2000            = 0x04;
		#endregion

        #region 协议指令库定义
        /// <summary>
        /// 重启读卡器
        /// 命令格式：Len Adr 0x70 [CRC16]
        /// 返回内容：Len Adr 0x10 [CRC16]
        /// </summary>
        public const byte CMD_RESET                             = 0x70; //重启读卡器

        /// <summary>
        /// 设置串口通讯波特率
        /// 命令格式：Len Adr 0x71 baudrate [CRC16]
        /// 返回内容：Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_UART_BAUDRATE                 = 0x71; //设置串口通讯波特率

        /// <summary>
        /// 获取固件版本和读卡器类型
        /// 命令格式：Len Adr 0x72 [CRC16]
        /// 返回格式: Len Adr 0x10 Major_version Minor_version ReaderType [CRC16]  
        /// </summary>
        public const byte CMD_GET_FIRMWARE_VERSION              = 0x72; //获取固件版本和读卡器类型

        /// <summary>
        /// 设置读卡器地址
        /// 命令格式：Len Adr 0x73 reader_address [CRC16] 
        /// 返回格式: Len Adr 0x10 [CRC16]  或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_READER_ADDRESS                = 0x73; //设置读卡器地址

        /// <summary>
        /// 设置工作天线
        /// 命令格式：Len Adr 0x74 Antenna_no [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16]  或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_WORK_ANTENNA                  = 0x74; //设置工作天线

        /// <summary>
        /// 获取当前工作天线
        /// 命令格式：Len Adr 0x75 [CRC16]
        /// 返回格式: Len Adr 0x10 Antenna_no [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_WORK_ANTENNA                  = 0x75; //获取当前工作天线
        
        /// <summary>
        /// 设置射频功率
        /// 命令格式：Len Adr 0x76 OutputPower [CRC16]
        /// 返回格式: Len Adr 0x10  [CRC16]  或 Len Adr 0x11 [CRC16] 
        /// </summary>
        public const byte CMD_SET_OUTPUT_POWER                  = 0x76; //设置射频功率

        /// <summary>
        /// 获取射频功率
        /// 命令格式：Len Adr 0x77 [CRC16]
        /// 返回格式: Len Adr 0x10 OutputPower_temp OutputPower_max OutputPower_undeldeb[CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_OUTPUT_POWER                  = 0x77; //获取射频功率

        /// <summary>
        /// 设置读卡器的频率范围
        /// 命令格式：Len Adr 0x78 Freq_Region [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_FREQUENCY_REGION              = 0x78; //设置读卡器的频率范围

        /// <summary>
        /// 获取读卡器的频率范围
        /// 命令格式：Len Adr 0x79 [CRC16]
        /// 返回格式: Len Adr 0x10 Freq_Region Freq_Point[0] ... Freq_Point[N-1] [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_FREQUENCY_REGION              = 0x79; //获取读卡器的频率范围

        /// <summary>
        /// 设置读卡器蜂鸣器模式
        /// 命令格式：Len Adr 0x7A Beep_Mode [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_BEEPER_MODE                   = 0x7A; //设置读卡器蜂鸣器模式

        /// <summary>
        /// 获取读卡器内部温度
        /// 命令格式：Len Adr 0x7B [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_READER_TEMPERATURE            = 0x7B; //获取读卡器内部温度

        /// <summary>
        /// 设置读卡器DRM模式
        /// 命令格式：Len Adr 0x7C DRM_Mode [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_DRM_MODE                      = 0x7C; //设置读卡器DRM模式

        /// <summary>
        /// 获取读卡器DRM模式
        /// 命令格式：Len Adr 0x7D [CRC16]
        /// 返回格式: Len Adr 0x10 DRM_Mode [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_DRM_MODE                      = 0x7D; //获取读卡器DRM模式

        /// <summary>
        /// 读GPIO指令
        /// 命令格式：Len Adr 0x60 [CRC16]
        /// 返回格式: Len Adr 0x10 Read_Value [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_READ_GPIO_VALUE                   = 0x60; //读取读卡器GPIO电平

        /// <summary>
        /// 设置GPIO电平指令
        /// 命令格式：Len Adr 0x61 Val [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_WRITE_GPIO_VALUE                  = 0x61; //设置读卡器GPIO电平

        /// <summary>
        /// 设置读卡器天线连接检测器
        /// 命令格式：Len Adr 0x62 Antenna_No threshold [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_ANT_CONNECTION_DETECTOR       = 0x62; //设置读卡器天线连接检测器

        /// <summary>
        /// 获取读卡器天线连接检测器阈值
        /// 命令格式：Len Adr 0x63 Antenna_No [CRC16]
        /// 返回格式: Len Adr 0x10 threshold [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_ANT_CONNECTION_DETECTOR       = 0x63; //获取读卡器天线连接检测器阈值

        /// <summary>
        /// 设置读卡器临时射频功率
        /// 命令格式：Len Adr 0x66 Temporary_OutputPower [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_TEMPORARY_OUTPUT_POWER        = 0x66; //设置读卡器临时射频功率

        /// <summary>
        /// 设置读卡器识别标识
        /// 命令格式：Len Adr 0x67 ReaderIdentifier(4byte) [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_READER_IDENTIFIER             = 0x67; //设置读卡器识别标识

        /// <summary>
        /// 获取读卡器识别标识
        /// 命令格式：Len Adr 0x68 [CRC16]
        /// 返回格式: Len Adr 0x10 VersionFlag ReaderIdentifier(4Byte) [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_READER_IDENTIFIER             = 0x68; //获取读卡器识别标识

        /// <summary>
        /// 设置射频通讯链路配置
        /// 命令格式：Len Adr 0x69 RFLinkProfile [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_RF_LINK_PROFILE               = 0x69; //设置射频通讯链路配置

        /// <summary>
        /// 获取射频通讯链路配置
        /// 命令格式：Len Adr 0x6A [CRC16]
        /// 返回格式: Len Adr 0x10 RFLinkProfile [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_RF_LINK_PROFILE               = 0x6A; //获取射频通讯链路配置
        
        /// <summary>
        /// 测量天线端口回波损耗指令
        /// 命令格式：Len Adr 0x7E [CRC16]
        /// 返回格式: Len Adr 0x10 ret_loss_ant1 ret_loss_ant2 ret_loss_ant3 ret_loss_ant4 ret_loss_ant5 ret_loss_ant6 ret_loss_ant7 ret_loss_ant8  [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_RF_PORT_RETURN_LOSS           = 0x7E; //测量读卡器天线端口回波损耗
        
        /// <summary>
        /// 盘存标签指令
        /// 命令格式：Len Adr 0x80 Q_value Session MaskMem MaskAdr MaskLen MaskValue AdrTID LenTID TIDFlag [CRC16]
        /// 返回格式: Len Adr 0x11 rssi num_of_tags EPC_len EPCs antennaNo [CRC16] 或
        /// Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_INVENTORY                         = 0x80; //盘存标签

        /// <summary>
        /// 读取标签数据储存区指令
        /// 命令格式：Len Adr 0x81 EPC_len EPCs Mem WordPtr Num Pwd MaskMem MaskAdr MaskLen MaskValue [CRC16]
        /// 返回格式: Len Adr 0x22 wordlen Dat_read Ant_read [CRC16] 或
        /// Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_READ                              = 0x81; //读取标签数据储存区

        /// <summary>
        /// 向标签数据储存区写数据指令
        /// 命令格式：Len Adr 0x82 WEPC_len WEPCs Mem WordPtr Wnum Dat Pwd MaskMem MaskAdr MaskLen MaskValue [CRC16]
        /// 返回格式: Len Adr 0x23 wordlen Dat_read Ant_read [CRC16] 或
        /// Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_WRITE                             = 0x82; //向标签数据储存区写数据

        /// <summary>
        /// 锁定标签指令
        /// 命令格式：Len Adr 0x83 EPC_len EPCs Mem Pwd MaskMem MaskAdr MaskLen MaskValue [CRC16]
        /// 返回格式: Len Adr 0x24 ant_tag [CRC16] 或
        /// Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_LOCK                              = 0x83; //锁定标签

        /// <summary>
        /// 销毁标签指令
        /// 命令格式：Len Adr 0x84 EPC_len EPCs Pwd MaskMem MaskAdr MaskLen MaskValue [CRC16]
        /// 返回格式: Len Adr 0x25 ant_tag [CRC16] 或
        /// Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_KILL                              = 0x84; //销毁标签

        /// <summary>
        /// 设置标签匹配指令
        /// 命令格式：Len Adr 0x85 EPCMatchLen EPCMatchMode [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 err_code [CRC16]
        /// </summary>
        public const byte CMD_SET_ACCESS_EPC_MATCH              = 0x85; //设置防碰撞EPC匹配

        /// <summary>
        /// 获取标签匹配指令
        /// 命令格式：Len Adr 0x86 [CRC16]
        /// 返回格式: Len Adr 0x10 EPCMatchLen EPCMatchMode [CRC16]  或 Len Adr 0x11 err_code [CRC16]
        /// </summary>
        public const byte CMD_GET_ACCESS_EPC_MATCH              = 0x86; //获取防碰撞EPC匹配

        /// <summary>
        /// 主机命令需求盘存指令
        /// 命令格式：Len Adr 0x89 ReadTID LenTID [CRC16]
        /// 返回格式: Len Adr 0x21 ant_no n rssi EPC_len pc epc [crc16] 或
        ///           Len Adr 0x11 ant_no rssi EPC_len pc epc [crc16] 或
        ///            Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_REAL_TIME_INVENTORY               = 0x89; //主机命令需求盘存

        /// <summary>
        /// 快速切换天线盘存指令
        /// 命令格式：Len Adr 0x8A ReadTID LenTID TagProtocol InventoryScanTimeAnt1 InventoryScanTimeAnt2 ... InventoryScanTimeAnt16 [CRC16]
        /// 返回格式: Len Adr 0x11 rssi num_of_tags EPC_len EPCs antennaNo [CRC16] 或
        ///            Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_FAST_SWITCH_ANT_INVENTORY         = 0x8A; //快速切换天线盘存

        /// <summary>
        /// 自定义Session和Target盘存指令
        /// 命令格式：Len Adr 0x8B QueryFlags Session TargetAB Reserved1 Reserved2 RSSI Frequency Phase TID EPCLength EPC [CRC16]
        ///          Len Adr 0x8B [CRC16] ; 获取当前数据
        /// 返回格式: Len Adr 0x35 EffectiveLength Read_Protected(0x00/0x01) Rssi Frequency Phase TID EPCLength EPC [CRC16] 或
        ///          Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_CUSTOMIZED_SESSION_TARGET_INVENTORY = 0x8B;

        /// <summary>
        /// 设置IMPINJ快速TID盘存模块
        /// 命令格式：Len Adr 0x8C OnOff [CRC16]
        /// 返回内容：Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_IMPINJ_FAST_TID               = 0x8C; //设置IMPINJ快速TID盘存模块

        /// <summary>
        /// 设置并保存TID功能标识
        /// 命令格式：Len Adr 0x8D OnOff [CRC16]
        /// 返回内容：Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_AND_SAVE_IMPINJ_FAST_TID      = 0x8D; //设置并保存IMPINJ快速TID盘存模块

        /// <summary>
        /// 获取TID功能标识
        /// 命令格式：Len Adr 0x8E [CRC16]
        /// 返回内容：Len Adr 0x10 OnOff [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_IMPINJ_FAST_TID               = 0x8E; //获取IMPINJ快速TID盘存模块

        /// <summary>
        /// 获取快速切换天线配置：
        /// 命令格式：Len Adr 0x8F [CRC16]
        /// 返回格式: Len Adr 0x10 ReadTID LenTID TagProtocol InventoryScanTimeAnt1 InventoryScanTimeAnt2 ... InventoryScanTimeAnt16 [CRC16] 或
        ///            Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_GET_FAST_SWITCH_ANT_INVENTORY     = 0x8F; //获取快速切换天线盘存参数

        /// <summary>
        /// ISO18000-6B协议盘存指令
        /// 命令格式：Len Adr 0xB0 [CRC16]
        /// 返回格式: Len Adr 0xFB Total_len Num_of_tags UID1_len UID1 UID2_len UID2 ... UIDN_len UIDN antennaNo [CRC16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_ISO18000_6B_INVENTORY             = 0xb0; //ISO18000-6B盘存指令

        /// <summary>
        /// 读ISO18000-6B协议标签指令
        /// 命令格式：Len Adr 0xB1 UID_len UID Adr Num MaskBitAdr MaskBitLen MaskValue antennaNo [CRC16]
        /// 返回格式: Len Adr 0xFB wordlen Dat_read Ant_read [CRC16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_ISO18000_6B_READ                  = 0xb1; //读ISO18000-6B协议标签指令

        /// <summary>
        /// 写ISO18000-6B协议指令
        /// 命令格式：Len Adr 0xB2 UID_len UID Adr Dat MaskBitAdr MaskBitLen MaskValue antennaNo [CRC16]
        /// 返回格式: Len Adr 0x76 wordlen Ant_read [CRC16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_ISO18000_6B_WRITE                 = 0xb2; //写ISO18000-6B协议

        /// <summary>
        /// 锁定ISO18000-6B协议指令
        /// 命令格式：Len Adr 0xB3 UID_len UID Adr MaskBitAdr MaskBitLen MaskValue antennaNo [CRC16]
        /// 返回格式: Len Adr 0x76 [CRC16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_ISO18000_6B_LOCK                  = 0xb3; //锁定ISO18000-6B协议

        /// <summary>
        /// 查询ISO18000-6B协议标签锁定状态
        /// 命令格式：Len Adr 0xB4 UID_len UID Adr antennaNo [CRC16]
        /// 返回格式: Len Adr 0x76 wordlen Ant_read [CRC16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_ISO18000_6B_QUERY_LOCK            = 0xb4; //查询ISO18000-6B协议标签锁定状态

        /// <summary>
        /// 获取Buffer中的缓存数据
        /// 命令格式：Len Adr 0x90 [CRC16]
        /// 返回格式: Len Adr 0x11 rssi num_of_tags EPC_len EPCs antennaNo [crc16] 或
        ///           Len Adr 0x22 wordlen Dat_read Ant_read [CRC16] 或
        ///           Len Adr 0x23 wordlen Dat_read Ant_read [CRC16] 或
        ///           Len Adr 0x24 ant_tag [crc16] 或
        ///           Len Adr 0x25 ant_tag [crc16] 或
        ///           Len Adr 0x21 ant_no n rssi EPC_len pc epc [crc16] 或
        ///           Len Adr 0x11 ant_no rssi EPC_len pc epc [crc16] 或
        ///           Len Adr 0xFB context_len Num_of_tags UID1_len UID1 UID2_len UID2 ... UIDN_len UIDN antennaNo [crc16] 或
        ///           Len Adr 0xFB wordlen Dat_read Ant_read [CRC16] 或
        ///           Len Adr 0xFB ant_tag [crc16] 或
        ///           Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_GET_INVENTORY_BUFFER              = 0x90; //获取Buffer中的缓存数据

        /// <summary>
        /// 获取并清空Buffer中的缓存数据
        /// 命令格式：Len Adr 0x91 [CRC16]
        /// 返回格式: Len Adr 0x11 rssi num_of_tags EPC_len EPCs antennaNo [crc16] 或
        ///            Len Adr 0x22 wordlen Dat_read Ant_read [CRC16] 或
        ///            Len Adr 0x23 wordlen Dat_read Ant_read [CRC16] 或
        ///            Len Adr 0x24 ant_tag [crc16] 或
        ///            Len Adr 0x25 ant_tag [crc16] 或
        ///            Len Adr 0x21 ant_no n rssi EPC_len pc epc [crc16] 或
        ///           Len Adr 0x11 ant_no rssi EPC_len pc epc [crc16] 或
        ///            Len Adr 0xFB context_len Num_of_tags UID1_len UID1 UID2_len UID2 ... UIDN_len UIDN antennaNo [crc16] 或
        ///            Len Adr 0xFB wordlen Dat_read Ant_read [CRC16] 或
        ///            Len Adr 0xFB ant_tag [crc16] 或
        ///            Len Adr 0xFF Stat [CRC16] 
        /// </summary>
        public const byte CMD_GET_AND_RESET_INVENTORY_BUFFER    = 0x91; //获取并清空Buffer中的缓存数据

        /// <summary>
        /// 获取Buffer中的缓存数据标签数
        /// 命令格式：Len Adr 0x92 [CRC16]
        /// 返回格式: Len Adr 0x10 TotalBufferTags [CRC16]
        /// </summary>
        public const byte CMD_GET_INVENTORY_BUFFER_TAG_COUNT    = 0x92; //获取Buffer中的缓存数据标签数

        /// <summary>
        /// 清除Buffer中的缓存数据
        /// 命令格式：Len Adr 0x93 [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16]
        /// </summary>
        public const byte CMD_RESET_INVENTORY_BUFFER            = 0x93; //清除Buffer中的缓存数据

        /// <summary>
        /// 设置数据缓存间隔
        /// 命令格式：Len Adr 0x94 Interval_L Interval_H [CRC16]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 err_code [CRC16]
        /// </summary>
        public const byte CMD_SET_BUFFER_DATA_FRAME_INTERVAL    = 0x94; //设置数据缓存间隔

        /// <summary>
        /// 获取数据缓存间隔
        /// 命令格式：Len Adr 0x95 [CRC16]
        /// 返回格式: Len Adr 0x10 Interval [CRC16] 或 Len Adr 0x11 err_code [CRC16]
        /// </summary>
        public const byte CMD_GET_BUFFER_DATA_FRAME_INTERVAL    = 0x95; //获取数据缓存间隔

        /// <summary>
        /// 设置高级功能
        /// 命令格式：Len Adr 0xA0 SubCmd Val [CRC]
        /// 返回格式: Len Adr 0x10 [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_SET_CUSTOM_FUNCTION               = 0xA0; //设置读卡器自定义功能

        /// <summary>
        /// 获取高级功能
        /// 命令格式：Len Adr 0xA1 SubCmd [CRC16]
        /// 返回格式: Len Adr 0x10 Val [CRC16] 或 Len Adr 0x11 [CRC16]
        /// </summary>
        public const byte CMD_GET_CUSTOM_FUNCTION               = 0xA1; //获取读卡器自定义功能
        #endregion

        /// <summary>
        /// IMPINJ命令代码名称
        /// </summary>
        /// <param name="language">语言：1中文，其他英文</param>
        /// <param name="code">命令代码</param>
        /// <returns></returns>
        public override string GetCodeString(int language, byte code /*命令代码*/)
        {
            // Language 1 selects Chinese names; any other value selects English.
            if(language == 1/*中文*/)
            {
                switch (code)
                {
                    case 0x70: return "重启读卡器";
                    case 0x71: return "设置波特率";
                    case 0x72: return "获取固件版本";
                    case 0x73: return "设置读卡器地址";
                    case 0x74: return "设置工作天线";
                    case 0x75: return "获取工作天线";
                    case 0x76: return "设置射频输出功率";
                    case 0x77: return "获取射频输出功率";
                    case 0x78: return "设置射频规范";
                    case 0x79: return "获取射频规范";
                    case 0x7A: return "设置嗡鸣器模式";
                    case 0x7B: return "获取工作温度";
                    case 0x7C: return "设置DRM模式";
                    case 0x7D: return "获取DRM模式";
                    case 0x60: return "读取GPIO状态";
                    case 0x61: return "设置GPIO输出";
                    case 0x62: return "设置天线回波损耗阈值";
                    case 0x63: return "获取天线回波损耗阈值";
                    case 0x66: return "设置临时射频功率";
                    case 0x67: return "设置读卡器识别标识";
                    case 0x68: return "获取读卡器识别标识";
                    case 0x69: return "设置射频通讯链路配置";
                    case 0x6A: return "获取射频通讯链路配置";
                    case 0x7E: return "測量天線端口回波損耗";
                    // 0x80 and 0xB0 share the name "命令盘存" in Chinese, and "Inventory" in English.
                    // The name alone does not tell the 18000-6C and 18000-6B inventory apart.
                    case 0x80: return "缓存盘存";
                    case 0x81: return "读取标签";
                    case 0x82: return "写入标签";
                    case 0x83: return "锁定标签";
                    case 0x84: return "销毁标签";
                    case 0x85: return "设置匹配标签";
                    case 0x86: return "获取匹配标签";
                    case 0x89: return "命令盘存";
                    case 0x8A: return "快速盘存";
                    case 0x8B: return "自定义盘存";
                    case 0x8C: return "设置IMPINJ快速TID盘存";
                    case 0x8D: return "设置并保存IMPINJ快速TID盘存";
                    case 0x8E: return "获取IMPINJ快速TID盘存";
                    case 0xB0: return "命令盘存";
                    case 0xB1: return "读取标签";
                    case 0xB2: return "写入标签";
                    case 0xB3: return "锁定标签";
                    case 0xB4: return "查询标签";
                    case 0x90: return "获取缓存数据";
                    case 0x91: return "获取并清空缓存数据";
                    case 0x92: return "获取缓存数据个数";
                    case 0x93: return "清空缓存数据";
                    case 0x94: return "设置缓存数据间隔";
                    case 0x95: return "获取缓存数据间隔";
                    case 0xA0: return "设置自定义功能";
                    case 0xA1: return "获取自定义功能";
                    case 0x8F: return "获取快速盘存参数";
                }
            }
            else
            {
                switch (code)
                {
                    case 0x70: return "Reset Reader";
                    case 0x71: return "Set Uart Baudrate";
                    case 0x72: return "Get Firmware Version";
                    case 0x73: return "Set Reader Address";
                    case 0x74: return "Set Work Antenna";
                    case 0x75: return "Get Work Antenna";
                    case 0x76: return "Set Output Power";
                    case 0x77: return "Get Output Power";
                    case 0x78: return "Set Frequency Region";
                    case 0x79: return "Get Frequency Region";
                    case 0x7A: return "Set Beep Mode";
                    case 0x7B: return "Get Reader Temperature";
                    case 0x7C: return "Set DRM Mode";
                    case 0x7D: return "Get DRM Mode";
                    case 0x60: return "Read GPIO Value";
                    case 0x61: return "Write GPIO Value";
                    case 0x62: return "Set Antenna connection detector";
                    case 0x63: return "Get Antenna connection detector";
                    case 0x66: return "Set Temporary Output power";
                    case 0x67: return "Set Reader Identifier";
                    case 0x68: return "Get Reader Identifier";
                    case 0x69: return "Set RF Link Profile";
                    case 0x6A: return "Get RF Link Profile";
                    case 0x7E: return "Get RF Port Return Loss";
                    case 0x80: return "Inventory";
                    case 0x81: return "Read Tag";
                    case 0x82: return "Write Tag";
                    case 0x83: return "Lock Tag";
                    case 0x84: return "Kill Tag";
                    case 0x85: return "Set Access EPC Match";
                    case 0x86: return "Get Access EPC Match";
                    case 0x89: return "Real-Time Inventory";
                    case 0x8A: return "Fast Switch Antenna Inventory";
                    case 0x8B: return "Customized Session and Target Inventory";
                    case 0x8C: return "Set IMPINJ Fast TID";
                    case 0x8D: return "Set and Save IMPINJ Fast TID";
                    case 0x8E: return "Get IMPINJ Fast TID";
                    case 0xB0: return "Inventory";
                    case 0xB1: return "Read 6B Tag";
                    case 0xB2: return "Write 6B Tag";
                    case 0xB3: return "Lock 6B Tag";
                    case 0xB4: return "Query 6B Tag";
                    case 0x90: return "Get Inventory Buffer";
                    case 0x91: return "Get And Reset Inventory Buffer";
                    case 0x92: return "Get Inventory Buffer tag Count";
                    case 0x93: return "Reset Inventory Buffer";
                    case 0x94: return "Set Buffer Data Frame Interval";
                    case 0x95: return "Get Buffer Data Frame Interval";
                    case 0xA0: return "Set Custom Function";
                    case 0xA1: return "Get Custom Function";
                    case 0x8F: return "Get Fast Switch Antenna Inventory Parameter";
                }
            }
            // Codes not listed in the chosen language table give an empty string rather than null.
            return "";
        }
        /// <summary>
        /// IMPINJ错误代码描述
        /// </summary>
        /// <param name="language">语言：1中文，其他英文</param>
        /// <param name="code">代码</param>
        /// <returns></returns>
        public override string GetErrorCodeString(int language, byte code)
        {
            // Language 1 selects Chinese text; any other value selects English. Known codes return
            // text with a leading tab, presumably for log indentation.
            if (language == 1)
            {
                switch (code)
                {
                    case 0x10:
                        return "\t命令成功完成!";
                    case 0x11:
                        return "\t命令执行失败!";
                    case 0x20:
                        return "\tCPU复位错误!";
                    case 0x21:
                        return "\t打开CW错误!";
                    case 0x22:
                        return "\t天线未连接!";
                    case 0x23:
                        return "\t写Flash错误!";
                    case 0x24:
                        return "\t读Flash错误!";
                    case 0x25:
                        return "\t设置发射功率错误!";
                    case 0x31:
                        return "\t盘存标签错误!";
                    case 0x32:
                        return "\t读标签错误!";
                    case 0x33:
                        return "\t写标签错误!";
                    case 0x34:
                        return "\t锁定标签错误!";
                    case 0x35:
                        return "\t灭活标签错误!";
                    case 0x36:
                        return "\t无可操作标签错误!";
                    case 0x37:
                        return "\t成功盘存但访问失败!";
                    case 0x38:
                        return "\t缓存为空!";
                    case 0x40:
                        return "\t访问标签错误或访问密码错误!";
                    case 0x41:
                        return "\t无效的参数!";
                    case 0x42:
                        return "\twordCnt参数超过规定长度!";
                    case 0x43:
                        return "\tMemBank参数超出范围!";
                    case 0x44:
                        return "\tLock数据区参数超出范围!";
                    case 0x45:
                        return "\tLockType参数超出范围!";
                    case 0x46:
                        return "\t读写器地址无效!";
                    case 0x47:
                        return "\tAntenna_id 超出范围!";
                    case 0x48:
                        return "\t输出功率参数超出范围!";
                    case 0x49:
                        return "\t射频规范区域参数超出范围!";
                    case 0x4A:
                        return "\t波特率参数超出范围!";
                    case 0x4B:
                        return "\t蜂鸣器设置参数超出范围!";
                    case 0x4C:
                        return "\tEPC匹配长度越界!";
                    case 0x4D:
                        return "\tEPC匹配长度错误!";
                    case 0x4E:
                        return "\tEPC匹配参数超出范围!";
                    case 0x4F:
                        return "\t频率范围设置参数错误!";
                    case 0x50:
                        return "\t无法接收标签的RN16!";
                    case 0x51:
                        return "\tDRM设置参数错误!";
                    case 0x52:
                        return "\tPLL不能锁定!";
                    case 0x53:
                        return "\t射频芯片无响应!";
                    case 0x54:
                        return "\t输出达不到指定的输出功率!";
                    case 0x55:
                        return "\t版权认证未通过!";
                    case 0x56:
                        return "\t频谱规范设置错误!";
                    case 0x57:
                        return "\t输出功率过低!";
                    case 0xFF:
                        return "\t未知错误!";
                    // Unknown codes in Chinese return here with no leading tab, unlike the known
                    // entries.
                    default:
                        return "其他错误!";
                }	 
            }
            else
            {
                // The lower-case hex labels such as 0x4c are the same values as 0x4C in the
                // Chinese table.
                switch (code)
                {
                    case 0x10:
                        return "\tCommand Success!";
                    case 0x11:
                        return "\tCommand Fail!";
                    case 0x20:
                        return "\tMcu Reset Error!";
                    case 0x21:
                        return "\tCw On Error!";
                    case 0x22:
                        return "\tAntenna Missing Error!";
                    case 0x23:
                        return "\tWrite Flash Error!";
                    case 0x24:
                        return "\tRead Flash Error!";
                    case 0x25:
                        return "\tSet Output Power Error!";
                    case 0x31:
                        return "\tTag Inventory Error!";
                    case 0x32:
                        return "\tTag Read Error!";
                    case 0x33:
                        return "\tTag Write Error!";
                    case 0x34:
                        return "\tTag Lock Error!";
                    case 0x35:
                        return "\tTag Kill Error!";
                    case 0x36:
                        return "\tNo Tag Error!";
                    case 0x37:
                        return "\tInventory Ok But Access Fail!";
                    case 0x38:
                        return "\tBuffer Is Empty Error!";
                    case 0x40:
                        return "\tAccess Or Password Error!";
                    case 0x41:
                        return "\tParameter Invalid!";
                    case 0x42:
                        return "\tParameter Invalid Wordcnt Too Long!";
                    case 0x43:
                        return "\tParameter Invalid Membank Out Of Range!";
                    case 0x44:
                        return "\tParameter Invalid Lock Region Out Of Range!";
                    case 0x45:
                        return "\tParameter Invalid Lock Action Out Of Range!";
                    case 0x46:
                        return "\tParameter Reader Address Invalid!";
                    case 0x47:
                        return "\tParameter Invalid Antenna Id Out Of Range!";
                    case 0x48:
                        return "\tParameter Invalid Output Power Out Of Range!";
                    case 0x49:
                        return "\tParameter Invalid Frequency Region Out Of Range!";
                    case 0x4A:
                        return "\tParameter Invalid Baudrate Out Of Range!";
                    case 0x4B:
                        return "\tParameter Beeper Mode Out Of Range!";
                    case 0x4c:
                        return "\tParameter Epc Match Len Too Long!";
                    case 0x4d:
                        return "\tParameter Epc Match Len Error!";
                    case 0x4e:
                        return "\tParameter Invalid Epc Match Mode!";
                    case 0x4f:
                        return "\tParameter Invalid Frequency Range!";
                    case 0x50:
                        return "\tFail To Get Rn16 From Tag!";
                    case 0x51:
                        return "\tParameter Invalid Drm Mode!";
                    case 0x52:
                        return "\tPll Lock Fail!";
                    case 0x53:
                        return "\tRf Chip Fail To Response !";
                    case 0x54:
                        return "\tFail To Achieve Desired Output Power!";
                    case 0x55:
                        return "\tCopyright Authentication Fail!";
                    case 0x56:
                        return "\tSpectrum Regulation Error!";
                    case 0x57:
                        return "\tOutput Power Too Low!";
                    case 0xFF:
                        return "\tUnknown Error !";
                }
            }
            // Only English lookups reach this line for unknown codes, because the Chinese switch
            // always returns through its default.
            return "Other error!";
        }
        /// <summary>
        /// IMPINJ构造函数
        /// </summary>
        public ImpinjRcp()
        {
            
        }
        /// <summary>
        /// IMPINJ构造函数
        /// </summary>
        /// <param name="sio">通信端口</param>
        public ImpinjRcp(ADSio sio)
            : base(sio)
        {

        }

        #region 协议命令包构建和解析
        /// <summary>
        /// IMPINJ构建命令包
        /// </summary>
        /// <param name="nAddr">读卡器地址</param>
        /// <param name="nCmd">命令码</param>
        /// <param name="ArgByte">参数内容</param>
        /// <returns></returns>
        public override byte[] BuildCmdPacketByte(int nAddr, byte nCmd, byte[] ArgByte)
        {
            // The Impinj preamble 0xA0 is supplied here, so callers pass only the address, the
            // command code and the argument bytes. Packet layout and checksum are left to the base
            // builder.
            return base.BuildCmdPacketByte(PREAMBLE, nAddr, nCmd, ArgByte);
        }
        /// <summary>
        /// IMPINJ处理串口数据
        /// </summary>
        /// <param name="e"></param>
        protected override void DealPacketByte(DataEventArgs e)
        {
            // An empty chunk changes nothing, so it is ignored before touching the receive buffer.
            int iLenght = e.Data.Length;
            if (iLenght == 0)
                return;
            // Incoming chunks are appended to the persistent receive buffer because one frame can
            // span several serial reads, and one read can hold several frames.
            m_oByteRxPkt.Append(e.Data);
            int count = 0;
            // Bytes before the first 0xA0 are noise or the tail of a lost frame. If no 0xA0 is
            // present at all, count ends equal to the buffer length, and the copy below leaves the
            // buffer empty.
            for (count = 0; count < m_oByteRxPkt.Length; count++)
            {
                if (m_oByteRxPkt.GetAt(count) == PREAMBLE)
                {
                    break;
                }
            }
            // The leading garbage is removed only once per call, before the frame loop. Bytes
            // between frames inside the loop are not rescanned.
            if (count != 0)
            {
                ByteBuilder bTmp = new ByteBuilder();
                bTmp.Append(m_oByteRxPkt.GetByteArray(count, m_oByteRxPkt.Length - count));
                m_oByteRxPkt.Clear();
                m_oByteRxPkt.Append(bTmp.GetByteArray());
            }
            // Five bytes is LEN_PROTOCOL_MIN: preamble, length, address, code and checksum. Below
            // that, even the length byte cannot be trusted to describe a complete frame.
            while (m_oByteRxPkt.Length >= LEN_PROTOCOL_MIN)
            {
                // Index 0 is always the 0xA0 preamble when this line is first reached, because of
                // the trim above. After a frame is consumed, though, the following byte is taken
                // as the start of the next frame without being checked against the preamble.
                int iPacketLen = m_oByteRxPkt.GetAt(INDEX_LENGTH);
                // The total frame length is Len + 2, because the length value counts everything
                // after the length byte: address, code, payload and checksum. Until that many
                // bytes have arrived, the partial frame stays buffered for the next call.
                if (m_oByteRxPkt.Length >= (iPacketLen + 2))
                {
                    // A frame is accepted only if the byte at offset Len + 1 equals
                    // ByteBuilder.XOR over the buffer from offset 0 with count Len + 1. That range
                    // covers the preamble, the length byte, the address, the code and the payload.
                    // For the 5-byte minimum frame (A0 03 Adr Cmd Chk), Len = 3, so the checksum
                    // sits at offset 4 and the XOR covers offsets 0 to 3.
                    if (m_oByteRxPkt.GetAt(iPacketLen + 1) == ByteBuilder.XOR(m_oByteRxPkt.GetByteArray(), 0, (iPacketLen + 1)))
                    {
                        // The flag is raised before the frame is parsed, so anything waiting on it
                        // sees a received packet even if parsing the frame fails.
                        m_bRcpReceivedPacket = true;
                        // Only the exact Len + 2 bytes of this frame are handed to the parser.
                        // Trailing bytes are kept back for the next iteration of the loop.
                        ByteBuilder oTmp = new ByteBuilder(m_oByteRxPkt.GetByteArray(0, iPacketLen + 2));
                        ParseMsgRspType(oTmp.GetStruct<ProtocolStructImp>());
                        oTmp.Clear();
                        // When the frame used up the buffer exactly, the rebuilt buffer is empty,
                        // and the loop ends on the length check.
                        if (m_oByteRxPkt.Length - (iPacketLen + 2) > 0)
                        {
                            oTmp.Append(m_oByteRxPkt.GetByteArray(iPacketLen + 2, m_oByteRxPkt.Length - (iPacketLen + 2)));
                        }
                        m_oByteRxPkt.Clear();
                        m_oByteRxPkt.Append(oTmp.GetByteArray());
                    }
                    else
                    {
                        // On a checksum mismatch the whole buffer is dropped, including any later
                        // frames already received in the same buffer. Resynchronising then waits
                        // for the next call, where the preamble scan runs again on the new bytes.
                        m_oByteRxPkt.Clear();
                    }
                }
                else
                {
                    // An incomplete frame ends processing for this chunk. The loop relies on more
                    // serial data arriving and triggering another call.
                    break;
                }
            }
        }
        #endregion
    }
}
