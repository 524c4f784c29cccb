/*
 * Runs one file transfer on its own background thread over a socket that is already connected.
 * Start creates the thread, and Run wraps the socket in a stream and calls the subclass's
 * Transfer, which drives the protocol through SendLine, ReadLine, SendBytes and ReadBytes.
 * Progress flows back through OnBlockHashed and OnBlockFinished, which update Status, FinishedSize
 * and speed and raise the events on the transfer thread. OnError lets a handler choose to go on.
 * Socket must be set before Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 文件传输任务基类：在握手之后的同一个Socket上，发送端(FileSender)与接收端(FileReceiver)按下列格式传一个文件。
    /// 命令行为gb2312文本，以"\n"结束，字段用"|"分隔：
    ///   接收端 -> GET|文件名            （服务端接收上传时文件名为空）
    ///   发送端 -> FILE|文件名|总长度|文件MD5|块长度   或  ERR|信息
    ///   发送端 -> BLOCK|序号|长度|块MD5 + 块数据
    ///   接收端 -> OK|序号   或  RESEND|序号（块MD5不符，该块重发）
    ///   接收端 -> DONE|OK   或  DONE|ERR（整个文件MD5核对的结果），之后双方关闭连接
    /// </summary>
    public abstract class FileTransBase
    {
        /// <summary>
        /// The block length the sender reads with and announces in FILE; also the FileStream buffer
        /// size when EnabledIOBuffer is set.
        /// </summary>
        public const int BlockSize = 64 * 1024;

        public event BlockFinishedEventHandler BlockFinished;
        public event BlockHashedEventHandler BlockHashed;
        public event CommandReceivedEventHandler CommandReceived;
        public event EventHandler AllFinished;
        public event FileTransErrorOccurEventHandler ErrorOccurred;

        public TransmissionStatus Status { get; protected set; }
        public abstract TransmissionMode Mode { get; }
        public string FileDirectory { get; set; }
        public Socket Socket { get; set; }
        public bool EnabledIOBuffer { get; set; }
        public FileBlocks Blocks { get; } = new FileBlocks();
        public long TotalSize { get; protected set; }
        public long FinishedSize { get; protected set; }

        /// <summary>
        /// 相对于目录的文件名，如"\ads\adsyn.ads"
        /// </summary>
        public string FileName { get; protected set; } = "";

        /// <summary>
        /// 设置时可给全路径或相对名；读取时为本机的全路径
        /// </summary>
        public string FileFullName
        {
            // LocalDirectory is virtual, so the receiver's backup folder shows up in this path
            // too.
            get { return LocalDirectory + FileName; }
            set
            {
                string name = value ?? "";
                // FileDirectory "C:\app" and value "C:\app\ads\adsyn.ads" leave FileName
                // "\ads\adsyn.ads"; a value not starting with the directory is kept whole.
                if (!string.IsNullOrEmpty(FileDirectory) && name.StartsWith(FileDirectory)) name = name.Substring(FileDirectory.Length);
                FileName = name;
            }
        }

        /// <summary>
        /// 本机读写文件的目录，未给目录时(服务端)为程序目录
        /// </summary>
        protected virtual string LocalDirectory
        {
            get { return string.IsNullOrEmpty(FileDirectory) ? Application.StartupPath : FileDirectory; }
        }

        public bool IsAlive { get { return thread != null && thread.IsAlive; } }

        public int Progress
        {
            // Whole percent by integer division: 50000 of 200000 bytes gives 25. An empty file
            // shows 100 only once the transfer has finished without error.
            get { return TotalSize == 0 ? (Status == TransmissionStatus.FinishedAll ? 100 : 0) : (int)(FinishedSize * 100 / TotalSize); }
        }

        /// <summary>
        /// Until Run sets finished, the time keeps counting up to now.
        /// </summary>
        public TimeSpan TimePast { get { return (finished ? endTime : DateTime.Now) - startTime; } }

        public double KByteAverSpeed
        {
            get { double s = TimePast.TotalSeconds; return s > 0 ? FinishedSize / 1024.0 / s : 0; }
        }

        public double KByteSpeed { get; private set; }

        public TimeSpan TimeRemaining
        {
            // Remaining bytes at the average speed: 1024 KB left at 256 KB/s gives 4 s, and zero
            // before any speed is known.
            get { double v = KByteAverSpeed; return v > 0 ? TimeSpan.FromSeconds((TotalSize - FinishedSize) / 1024.0 / v) : TimeSpan.Zero; }
        }

        private Thread thread;
        private NetworkStream stream;
        private bool stopping;
        private bool finished;
        private DateTime startTime, endTime, blockTime;

        /// <summary>
        /// Status and the clocks are set before the thread starts. As a background thread, an open
        /// transfer doesn't keep the process alive.
        /// </summary>
        public void Start()
        {
            Status = TransmissionStatus.Start;
            startTime = blockTime = DateTime.Now;
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Closing the socket breaks the worker's blocking read or write, and the stopping flag
        /// makes Run return quietly from that exception.
        /// </summary>
        public void Stop()
        {
            stopping = true;
            try { Socket.Close(); } catch { }
        }

        private void Run()
        {
            try
            {
                // The stream must exist before Transfer, since every send and read goes through
                // it.
                stream = new NetworkStream(Socket);
                Status = Transfer() ? TransmissionStatus.FinishedAll : TransmissionStatus.FinishedError;
            }
            catch (Exception ex)
            {
                // A stopped task leaves here without raising ErrorOccurred or AllFinished; the
                // finally block still closes the socket.
                if (stopping) return;
                OnError(ex);
                Status = TransmissionStatus.ConnectLost;
            }
            finally
            {
                try { Socket.Close(); } catch { }
            }
            endTime = DateTime.Now;
            finished = true;
            if (AllFinished != null) AllFinished(this, EventArgs.Empty);
        }

        /// <summary>
        /// 传一个文件，返回整个文件的MD5核对是否正确
        /// </summary>
        protected abstract bool Transfer();

        protected Stream OpenFile(FileMode mode, FileAccess access)
        {
            string path = FileFullName;
            // Creates the receiver's target folder, such as backup plus the file's subfolders,
            // before the file is created.
            if (access == FileAccess.Write) Directory.CreateDirectory(Path.GetDirectoryName(path));
            // With EnabledIOBuffer off, a buffer size of 1 leaves the FileStream without its own
            // buffer. FileShare.Read lets others read the file meanwhile.
            return new FileStream(path, mode, access, FileShare.Read, EnabledIOBuffer ? BlockSize : 1);
        }

        protected void SendLine(params object[] fields)
        {
            // Fields are joined by their ToString, so numbers go as decimal text, as in
            // "BLOCK|3|65536|" followed by the hash.
            byte[] buf = Encoding.GetEncoding("gb2312").GetBytes(string.Join("|", fields) + "\n");
            stream.Write(buf, 0, buf.Length);
        }

        protected void SendBytes(byte[] buf, int count)
        {
            stream.Write(buf, 0, count);
        }

        /// <summary>
        /// 读一条命令行并触发CommandReceived，返回按"|"分开的字段
        /// </summary>
        protected string[] ReadLine()
        {
            List<byte> line = new List<byte>();
            int b;
            // Reads one byte at a time so that nothing after the newline, such as a block's raw
            // data, is taken from the stream.
            while ((b = stream.ReadByte()) != '\n')
            {
                // ReadByte gives -1 at the end of the stream, which here means the other side
                // closed.
                if (b < 0) throw new IOException("连接已断开");
                line.Add((byte)b);
            }
            string text = Encoding.GetEncoding("gb2312").GetString(line.ToArray());
            Status = TransmissionStatus.CommandReceived;
            if (CommandReceived != null) CommandReceived(this, new CommandReceivedEventArgs(text));
            return text.Split('|');
        }

        protected void ReadBytes(byte[] buf, int count)
        {
            // A Read may return fewer bytes than asked, so this loops until count bytes are in; a
            // return of 0 means the connection closed.
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(buf, read, count - read);
                if (n <= 0) throw new IOException("连接已断开");
            }
        }

        protected void OnBlockHashed(int index)
        {
            Status = TransmissionStatus.BlockHashed;
            if (BlockHashed != null) BlockHashed(this, new BlockHashedEventArgs());
        }

        protected void OnBlockFinished(int index, int count)
        {
            DateTime now = DateTime.Now;
            // Speed of the last block alone: 65536 bytes 0.5 s after the previous block (or Start)
            // gives 128 KB/s.
            double s = (now - blockTime).TotalSeconds;
            KByteSpeed = s > 0 ? count / 1024.0 / s : 0;
            blockTime = now;
            FinishedSize += count;
            Status = TransmissionStatus.BlockFinished;
            if (BlockFinished != null) BlockFinished(this, new BlockFinishedEventArgs());
        }

        /// <summary>
        /// 触发ErrorOccurred，返回处理者是否要求继续
        /// </summary>
        protected bool OnError(Exception ex)
        {
            Status = TransmissionStatus.ErrorOccurred;
            FileTransErrorOccurEventArgs e = new FileTransErrorOccurEventArgs(ex);
            if (ErrorOccurred != null) ErrorOccurred(this, e);
            // Continue stays false unless a handler sets it, so with no handler an error is not
            // gone past.
            return e.Continue;
        }
    }

    /// <summary>
    /// 传输中的块：Cast为校验不符被丢弃(重传)的块序号
    /// </summary>
    public class FileBlocks
    {
        /// <summary>
        /// Both sides add a block's index each time it is asked for or sent again, so a block that
        /// fails twice appears twice.
        /// </summary>
        public List<int> Cast { get; } = new List<int>();
    }
}
