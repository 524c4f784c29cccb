namespace SOLRINIX.Device.Reader.Adpir
{
    /// <summary>
    /// Reply codes the older I pages (ucISeniorSettings) switch on: the codes of the AdpirCommand
    /// requests, answered under the same code.
    /// </summary>
    public static class ProtocolCommand
    {
        public const byte RspGetRFPwr = 0x50;
        public const byte RspSetRFPwr = 0x51;
        /// <summary>区域应答: GetRegion (0x52) answers with the region in SetRegion's layout</summary>
        public const byte RspSetRegion = 0x52;
        public const byte RspGetRFInterference = 0x54;
        public const byte RspSetRFInterference = 0x55;
        public const byte RspGetBSRSSI = 0x56;
        public const byte RspSetBSRSSI = 0x57;
        public const byte RspGetModulation = 0x58;
        public const byte RspGetImpinjTID = 0x5A;
        /// <summary>测试命令应答</summary>
        public const byte ReservedEight = 0xBB;
        public const byte RspSetEepAddr = 0xD2;
        public const byte RspSetEepErase = 0xD3;
        /// <summary>恢复出厂参数 (with 55 AA AA 55)</summary>
        public const byte ReservedOne = 0xD3;
    }

    /// <summary>Reply type: the low seven bits are 0 when the command finished.</summary>
    public static class ProtocolType
    {
        public const byte Response = 0x7F;
        public const byte Finish = 0x00;
    }

    /// <summary>Command type byte of the I frames: 0x00 for a command.</summary>
    public enum ADComType : byte
    {
        Com = 0x00,
    }

    /// <summary>Command and reply codes of ucISeniorSettings5a, on the AdpirCommand frames.</summary>
    public enum ADResultCode : byte
    {
        GetOutPower = 0x50,
        SetOutPower = 0x51,
        GetRegion = 0x52,
        SetRegion = 0x53,
        GetModulation = 0x58,
        SetModulation = 0x59,
        GetState = 0x5A,
        SetAbout = 0x85,
        SetBaud = 0x86,
        GetInfo = 0x82,
        TestData = 0xBB,
        ResetSystem = 0xD0,
        GetRegister = 0xD4,
        SetRegister = 0xD5,
        EraseRegistry = 0xD3,
    }
}
