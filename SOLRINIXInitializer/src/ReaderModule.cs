namespace SOLRINIX.Initializer
{
    /// <summary>
    /// 设备选择, 值即 COMMUNICATION ReaderModule 设置的编号
    /// </summary>
    public enum ReaderModule
    {
    }
}
