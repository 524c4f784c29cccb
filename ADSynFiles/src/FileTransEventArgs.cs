/*
 * Event argument types for the file transfer: a command line's text, an error with the handler's
 * choice to go on, and two empty types for block events whose handlers read progress from the task
 * passed as sender.
 */
using System;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 传输消息：FileTransmission把任务的各个事件转成一行文字
    /// </summary>
    public class FileTransCommEventArgs : EventArgs
    {
        public string CommLine { get; private set; }

        public FileTransCommEventArgs(string commLine)
        {
            CommLine = commLine;
        }
    }

    /// <summary>
    /// 传输错误：Continue为true时接收端要求重发校验错误的块，否则结束传输
    /// </summary>
    public class FileTransErrorOccurEventArgs : EventArgs
    {
        public Exception InnerException { get; private set; }
        /// <summary>
        /// Defaults to false; of the task's errors, only the receiver's block MD5 check acts on it.
        /// </summary>
        public bool Continue { get; set; }

        public FileTransErrorOccurEventArgs(Exception innerException)
        {
            InnerException = innerException;
        }
    }

    /// <summary>
    /// 收到的一条命令行
    /// </summary>
    public class CommandReceivedEventArgs : EventArgs
    {
        public string CommandLine { get; private set; }

        public CommandReceivedEventArgs(string commandLine)
        {
            CommandLine = commandLine;
        }
    }

    public class BlockFinishedEventArgs : EventArgs
    {
    }

    public class BlockHashedEventArgs : EventArgs
    {
    }
}
