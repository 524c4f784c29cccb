/*
 * Sends one file after the receiver's GET. It hashes the whole file first, then announces the
 * name, size, MD5 and BlockSize with FILE. It sends the file block by block, each with its MD5,
 * and waits after each block for the receiver's reply, sending the block again as long as that
 * reply is RESEND.
 */
using System.IO;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 文件发送端：服务端下载时由接收端的GET得到文件名，客户端上传时文件名已给出
    /// </summary>
    public class FileSender : FileTransBase
    {
        public override TransmissionMode Mode { get { return TransmissionMode.Send; } }

        protected override bool Transfer()
        {
            string[] get = ReadLine();
            // The name from GET is used only when none was given, as when the server answers a
            // client's download.
            if (FileName.Length == 0) FileName = get[1];
            if (!File.Exists(FileFullName))
            {
                SendLine("ERR", "文件不存在:" + FileName);
                return false;
            }
            string md5 = FileMD5.CretaeMD5(FileFullName);
            using (Stream file = OpenFile(FileMode.Open, FileAccess.Read))
            {
                TotalSize = file.Length;
                SendLine("FILE", FileName, TotalSize, md5, BlockSize);
                byte[] buf = new byte[BlockSize];
                int count;
                for (int index = 0; (count = file.Read(buf, 0, BlockSize)) > 0; index++)
                {
                    string hash = FileMD5.CretaeMD5(buf, 0, count);
                    OnBlockHashed(index);
                    SendLine("BLOCK", index, count, hash);
                    SendBytes(buf, count);
                    // Any reply other than RESEND, normally OK, moves on to the next block.
                    while (ReadLine()[0] == "RESEND")
                    {
                        Blocks.Cast.Add(index);
                        SendLine("BLOCK", index, count, hash);
                        SendBytes(buf, count);
                    }
                    OnBlockFinished(index, count);
                }
            }
            // Reads the receiver's DONE line: true only when the whole-file MD5 matched on its
            // side.
            return ReadLine()[1] == "OK";
        }
    }
}
