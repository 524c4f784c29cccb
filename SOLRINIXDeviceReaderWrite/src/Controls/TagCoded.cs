namespace DeviceReader
{
    /// <summary>
    /// 写入格式, 与 cmbTagType 的顺序一致: 0-10进制 1-16进制 2-标准韦根
    /// </summary>
    public enum TagCoded
    {
        DecData = 0,
        HexData = 1,
        Wiegand = 2
    }

    /// <summary>
    /// 调度模式, 与 cmbAddType 的顺序一致: 0-停用 1-自动+一 2-自动-一 3-10进制自动+一 4-10进制自动-一
    /// </summary>
    public enum TagChanged
    {
        Stop = 0,
        HexAdd = 1,
        HexSubtract = 2,
        DecAdd = 3,
        DecSubtract = 4
    }
}
