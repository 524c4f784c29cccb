namespace SOLRINIX.Initializer
{
    /// <summary>
    /// 界面语言, 值即 LANGUAGE Type 设置: 0 = en-us, 1 = zh-cn。
    /// 其余名称是各页面对简体中文的不同写法。
    /// </summary>
    public enum LngType
    {
        English = 0,
        Chinese = 1,
        CHN = Chinese,
        China = Chinese,
        ChineseSimplified = Chinese,
        Chinese_Simplified = Chinese,
        LngCN = Chinese,
        Lng_Chinese = Chinese
    }
}
