/*
 * Receives one file over the task's socket. It asks with GET and takes the size, file MD5 and
 * block length from the FILE line. It then reads each BLOCK, checks the block's MD5, and either
 * writes the block at its place or asks for it again. After the last block it hashes the written
 * file and reports the result with DONE.
 */
using System;
using System.IO;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 文件接收端：每块核对MD5，不符则要求重发，收完后核对整个文件的MD5
    /// </summary>
    public class FileReceiver : FileTransBase
    {
        public override TransmissionMode Mode { get { return TransmissionMode.Recv; } }

        /// <summary>
        /// 客户端下载的文件存入backup\，由adupdate在关闭运行中的程序后复制进来；\ads\下的同步列表要立即读取，
        /// 服务端(未给目录)收到的上传文件存入它自己的目录
        /// </summary>
        protected override string LocalDirectory
        {
            get
            {
                // With FileDirectory "C:\app", "\bin\a.dll" goes to "C:\app\backup\bin\a.dll",
                // while "\ads\list.ads" stays at "C:\app\ads\list.ads".
                if (string.IsNullOrEmpty(FileDirectory) || FileName.StartsWith("\\ads\\")) return base.LocalDirectory;
                return FileDirectory + "\\backup";
            }
        }

        protected override bool Transfer()
        {
            // GET is sent even with an empty name; the sender then gives the name in its FILE
            // line.
            SendLine("GET", FileName);
            string[] head = ReadLine();
            if (head[0] != "FILE")
            {
                OnError(new Exception(head[1]));
                return false;
            }
            // 下载时按所要的文件名写入，服务端接收上传时(未给文件名)用发送端给的文件名
            if (FileName.Length == 0) FileName = head[1];
            TotalSize = long.Parse(head[2]);
            byte[] buf = new byte[int.Parse(head[4])];
            using (Stream file = OpenFile(FileMode.Create, FileAccess.Write))
            {
                // FinishedSize grows only by blocks that passed their check, so a resent block is
                // counted once.
                while (FinishedSize < TotalSize)
                {
                    string[] block = ReadLine();
                    int index = int.Parse(block[1]), count = int.Parse(block[2]);
                    ReadBytes(buf, count);
                    OnBlockHashed(index);
                    // On a mismatch, the block is recorded in Blocks.Cast and RESEND is asked only
                    // if an ErrorOccurred handler set Continue; otherwise the transfer ends with
                    // false.
                    if (FileMD5.CretaeMD5(buf, 0, count) != block[3])
                    {
                        if (!OnError(new IOException("块" + index + "校验错误"))) return false;
                        Blocks.Cast.Add(index);
                        SendLine("RESEND", index);
                        continue;
                    }
                    // The buffer is sized by the sender's block length (head[4]), so index times
                    // that length is the block's offset: block 3 of 65536 bytes lands at 196608.
                    file.Position = (long)index * buf.Length;
                    file.Write(buf, 0, count);
                    OnBlockFinished(index, count);
                    SendLine("OK", index);
                }
            }
            // The whole-file check rereads the file after the using block has closed it.
            bool ok = FileMD5.CretaeMD5(FileFullName) == head[3];
            SendLine("DONE", ok ? "OK" : "ERR");
            return ok;
        }
    }
}
