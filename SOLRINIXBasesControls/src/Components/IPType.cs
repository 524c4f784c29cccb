namespace SOLRINIX.Bases.Controls.Components
{
    /// <summary>
    /// Ip地址类型
    /// </summary>
    public enum IPType : byte
    {
        /// <summary>
        /// A类地址
        /// </summary>
        A,
        /// <summary>
        /// B类地址
        /// </summary>
        B,
        /// <summary>
        /// C类地址
        /// </summary>
        C,
        /// <summary>
        /// D类地址
        /// </summary>
        D,
        /// <summary>
        /// E类地址
        /// </summary>
        E
    }
}
