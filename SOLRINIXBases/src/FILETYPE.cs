namespace SOLRINIX.Bases
{
    /// <summary>
    /// FileBase 打开/保存文件对话框的文件类型
    /// </summary>
    public enum FILETYPE
    {
        INI,
        TXT,
        EXCEL,
        JPG,
        ADS,
        Text = TXT
    }
}
