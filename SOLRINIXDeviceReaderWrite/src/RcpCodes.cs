namespace ADProtocol.Reader
{
    /// <summary>
    /// 无源读写器的命令码 (PassiveRcp): 单次识别 6C 与 6B 的应答都是 [天线][数据]
    /// </summary>
    public enum RcpCodes : byte
    {
        RcpRead = 0x10,
        Rcp15693Read = 0x01,
        Rcp6CWrite = 0x12,
        RcpSecret = 0x30
    }

    /// <summary>
    /// 应答的报文类型
    /// </summary>
    public enum RcpTypes : byte
    {
        TypeOk = 0x00,
        TypeOkCard = 0x32
    }
}
