namespace SOLRINIX.Initializer
{
    /// <summary>
    /// 图片保存方式, 值即 APPBASE ImageType 设置: Database = 0, Xml = 1, Photo = 2
    /// </summary>
    public enum ImageType
    {
        Data,
        XML,
        Photo
    }
}
