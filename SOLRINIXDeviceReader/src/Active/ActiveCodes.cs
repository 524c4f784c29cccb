namespace SOLRINIX.Device.Reader.Active
{
    /// <summary>Reply codes of the 2.4G active reader (ActiveRcp) that ucAWriteCard switches on.</summary>
    public static class ProtocolCode
    {
        /// <summary>用户区数据 (RCP_CMD_CARDDATA)</summary>
        public const byte GetUserData = ActiveRcp.RCP_CMD_CARDDATA;
        /// <summary>卡号 (RCP_CMD_CARDCODE)</summary>
        public const byte GetCardPara = ActiveRcp.RCP_CMD_CARDCODE;
        /// <summary>卡片参数 (RCP_CMD_CARDPARA)</summary>
        public const byte SetCardPara = ActiveRcp.RCP_CMD_CARDPARA;
    }
}
