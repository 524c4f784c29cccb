namespace SOLRINIX.Device.Reader.Galtevo
{
    /// <summary>Reply codes of the M/Q/H/F readers that the older quick-write page (ucMEpcQuickWrite) switches on: the codes of the GaltevoCommand requests.</summary>
    public static class ProtocolCode
    {
        /// <summary>标签加密 (GetEncryption/SetEncryption)</summary>
        public const byte Set6BReadProtectNum = 0x84;
        /// <summary>Secret6C</summary>
        public const byte Inventory6C = 0x2A;
        /// <summary>询查 (Identify6C)</summary>
        public const byte Identify6C = 0x20;
        /// <summary>写 (Write6C)</summary>
        public const byte Write6C = 0x22;
        /// <summary>读 (Read6C)</summary>
        public const byte IdentifyMix = 0x21;
    }
}

namespace SOLRINIX.Device.Reader.Galtevo
{
    /// <summary>Tag command codes of GaltevoCommand that the older tag page (ucMEpcDefWrite) switches on.</summary>
    public enum ADCode : byte
    {
        Identify6C = 0x20,
        Read6C = 0x21,
        Write6C = 0x22,
        BlockWrite6C = 0x24,
        Lock6C = 0x26,
        Kill6C = 0x28,
        GetAccessEPCMatch = 0x2C,
        SetAccessEPCMatch = 0x2D,
    }
}
