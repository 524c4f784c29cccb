/*
 * Runs an external program with no window and captures its standard output into Message. Start
 * blocks until the program ends. RealAction returns at once and raises ProcessExited after the
 * output is gathered. Both share one start configuration, and only standard output is redirected,
 * so error output is not captured.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// 运行命令行程序并取得其输出
    /// </summary>
    public class CmdProcess
    {
        /// <summary>
        /// 程序结束后触发, Message 为程序的输出
        /// </summary>
        public event EventHandler ProcessExited;

        /// <summary>
        /// 程序输出的内容
        /// </summary>
        public string Message { get; private set; } = "";

        private static ProcessStartInfo CreateStartInfo(string fileName, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            return info;
        }

        /// <summary>
        /// 同步运行, 等待程序结束并返回其输出
        /// </summary>
        public string Start(string fileName, string arguments)
        {
            // The output is read to its end before WaitForExit; waiting first could stall if the
            // program filled the output pipe.
            using (Process process = Process.Start(CreateStartInfo(fileName, arguments)))
            {
                Message = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            return Message;
        }

        /// <summary>
        /// 异步运行, 程序结束时触发 ProcessExited
        /// </summary>
        public void RealAction(string fileName, string arguments)
        {
            Process process = new Process();
            process.StartInfo = CreateStartInfo(fileName, arguments);
            process.EnableRaisingEvents = true;
            StringBuilder output = new StringBuilder();
            // Lines arrive on a background thread, and a null Data marks the end of the stream.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) output.AppendLine(e.Data); };
            process.Exited += (sender, e) =>
            {
                // 等待输出读完
                process.WaitForExit();
                // Message is set and ProcessExited raised on the thread that handles Exited, which
                // need not be the UI thread.
                Message = output.ToString();
                process.Dispose();
                ProcessExited?.Invoke(this, EventArgs.Empty);
            };
            process.Start();
            process.BeginOutputReadLine();
        }
    }
}
