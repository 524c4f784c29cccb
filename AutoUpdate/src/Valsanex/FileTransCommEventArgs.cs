using System;

namespace Valsanex
{
    /// <summary>
    /// 文件传输通信事件参数
    /// </summary>
    public class FileTransCommEventArgs : EventArgs
    {
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 总字节数
        /// </summary>
        public long TotalByte { get; set; }
        /// <summary>
        /// 已传输字节数
        /// </summary>
        public long TransByte { get; set; }

        /// <summary>
        /// 文件传输通信事件参数构造函数
        /// </summary>
        /// <param name="status"></param>
        public FileTransCommEventArgs(int status, long total, long trans)
        {
            // Status 0 marks the start, 1 one file's progress with its byte counts, and 2 that
            // every download has finished.
            Status = status;
            TotalByte = total;
            TransByte = trans;
        }
    }
}
