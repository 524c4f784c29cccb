namespace SOLRINIX.Device.Reader
{
    /// <summary>Commands of the type W active reader's inventory page (ucAInventoryTag), on the 7C frames.</summary>
    public enum CMDCode : byte
    {
        /// <summary>读写器基本参数: payload byte 1 is the work mode</summary>
        ModuleInfo = 0x81,
        Inventory = 0x20,
    }

    /// <summary>Frame types: 0x00 a request or a finished round, 0x01 a round without tags, 0x02/0x03 a tag.</summary>
    public enum CMDType : byte
    {
        StartOperation = 0x00,
        CompleteInventory = 0x01,
        ReadTagFinished = 0x02,
        StopOperation = 0x03,
        AllModuleInfo = 0x32,
    }
}

namespace SOLRINIX.Device.Reader
{
    /// <summary>Commands of the function-register tool (frmADRegistry).</summary>
    public enum CMD_E_CODE : byte
    {
        /// <summary>重启读写器</summary>
        RESTART = 0xD0,
        /// <summary>保存参数 (55 AA AA 55)</summary>
        SAVE_CONFIG = 0xD2,
        /// <summary>功能寄存器: 0x32 读, 0x31 写, after the key 01 15 19 94</summary>
        JUMP_UPDATA2 = 0xE0,
    }
}

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// Registry list commands (Adpat frmADRegistry, the ADSUCONFIG tables): get [type, index]
    /// answers [type, index, value...], index 0xFF answers [type, 0xFF, count]; set [type, index,
    /// value...] per entry, then [type, 0xFF] to close.
    /// </summary>
    public enum LabelCmdCode : byte
    {
        GET_REGISTRY = 0xD4,
        SET_REGISTRY = 0xD5,
    }
}
