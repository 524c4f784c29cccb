using System;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 表示一个包含此读卡器读取的命令规范的事件的数据类。
    /// </summary>
    public sealed class CommandReceivedEventArgs : EventArgs
    {
        #region 属性全局变量。
        /// <summary>
        /// 获取或设置 Command。
        /// </summary>           
        public CommandParameters Command { get; set; }
        #endregion

        /// <summary>
        /// 使用指定的 Command 初始化 CommandReceivedEventArgs。
        /// </summary>   
        public CommandReceivedEventArgs(CommandParameters value)
        {
            Command = value;
        }
    }
}
