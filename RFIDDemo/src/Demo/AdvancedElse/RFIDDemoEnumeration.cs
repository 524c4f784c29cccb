namespace Valsanex.Demo.AdvancedElse
{
    /// <summary>
    /// 数据加密类型
    /// </summary>
    public enum EncrytionType
    {
        /// <summary>
        /// Members number from 0 in order, so inserting one shifts every later stored or sent
        /// value.
        /// </summary>
        Disable, Pair, Crc, Access, CrcData, Aes, Custom
    }
    /// <summary>
    /// GPIO类型
    /// </summary>
    public enum GpioType
    {
        Disable, Input, Output
    }
}
