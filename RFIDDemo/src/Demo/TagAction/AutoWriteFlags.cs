namespace Valsanex.Demo.TagAction
{
    /// <summary>
    /// The older pages' names (ucMEpcFullWrite) for the AutoWriteType.ChooseWriteType bits:
    /// write type in bits 0-7, additional action in bits 8-15, limits in bits 16-23.
    /// </summary>
    public static class AWTWriteType
    {
        public const int AWT_NONCOPY = AutoWriteType.CWT_NON;
        public const int AWT_IMPORT = AutoWriteType.CWT_IMPORT;
        public const int AWT_COPYTID = AutoWriteType.CWT_COPYTID;
    }

    public static class AWTAdditional
    {
        public const int AWT_ADD_NON = 0;
        public const int AWT_ADD_ENCRYPT = AutoWriteType.CWT_ENCRYPT;
        public const int AWT_ADD_LOCK = AutoWriteType.CWT_LOCK;
        public const int AWT_ADD_LOCK9 = AutoWriteType.CWT_LOCK_U9;
    }

    public static class AWTLimit
    {
        /// <summary>EPCs of any whole number of words, written from word 1 with a matching PC (UcTagFullWrite's LimitVarLength)</summary>
        public const int AWT_WORD_SA0 = AutoWriteType.CWT_FORCELEN;
    }
}
