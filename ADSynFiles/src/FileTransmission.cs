/*
 * Wraps a single file-transfer task on a socket, choosing a FileSender when isupdate is true and a
 * FileReceiver otherwise. It passes the socket and paths to that task and turns the task's block,
 * command, error and completion events into text messages on one ShowFileTransmission event. The
 * constructor only configures the task. CreateTask then subscribes the handlers and starts it, and
 * the sender of each relayed message is the task itself.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace SOLRINIX.SynFiles
{
    public class FileTransmission
    {
        private FileTransBase task;
        public event FileTransCommEventHandler ShowFileTransmission;
        public FileTransmission(Socket skt,bool isupdate,string fileDirectory, string fullFileName)
        {
            if (isupdate)
            {
                task = new FileSender();
            }
            else
            {
                task = new FileReceiver();
            }
            // With an empty or null directory, the directory is taken from the full name, so
            // "dir\a.txt" gives "dir"; a null fullFileName throws here.
            if ((fileDirectory == null || fileDirectory.Length == 0) && fullFileName.Length >0) fileDirectory = Path.GetDirectoryName(fullFileName);
            task.FileDirectory = fileDirectory;
            task.FileFullName = fullFileName;
            task.Socket = skt;
        }
        /// <summary>
        /// If the object is collected while the task is still running, the finalizer stops the
        /// task.
        /// </summary>
        ~FileTransmission()
        {
            if (task != null && task.IsAlive)
            {
                task.Stop();
            }
        }
        /// <summary>
        /// Each call adds another set of handlers and calls Start again, so calling it more than
        /// once duplicates messages.
        /// </summary>
        public void CreateTask()
        {
            task.EnabledIOBuffer = true;
            task.BlockFinished += new BlockFinishedEventHandler(task_BlockFinished);
            task.BlockHashed += new BlockHashedEventHandler(task_BlockHashed);
            task.CommandReceived += new CommandReceivedEventHandler(task_CommandReceived);
            task.AllFinished += new EventHandler(task_AllFinished);
            task.ErrorOccurred += new FileTransErrorOccurEventHandler(task_ErrorOccurred);
            task.Start();
        }

        void task_ErrorOccurred(object sender, FileTransErrorOccurEventArgs e)
        {
            // Continue is set to true on every error, and only the inner exception's message is
            // passed on; a null InnerException would throw.
            e.Continue = true;
            ShowFileMessage(sender, new FileTransCommEventArgs(e.InnerException.Message));
        }

        void task_AllFinished(object sender, EventArgs e)
        {
            FileTransBase t = (FileTransBase)sender;
            // Only the three listed statuses produce a message, and any other final status is
            // reported as nothing.
            switch (t.Status)
            {
                case TransmissionStatus.ConnectLost:
                    ShowFileMessage(sender, new FileTransCommEventArgs("传输中断,连接异常"));
                    break;
                case TransmissionStatus.FinishedError:
                    ShowFileMessage(sender, new FileTransCommEventArgs("传输中断,异常错误"));
                    break;
                case TransmissionStatus.FinishedAll:
                    ShowFileMessage(sender, new FileTransCommEventArgs("传输完成"));
                    break;
            }

        }

        void task_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            ShowFileMessage(sender, new FileTransCommEventArgs(e.CommandLine));
        }

        void task_BlockFinished(object sender, BlockFinishedEventArgs e)
        {
            ShowFileMessage(sender, new FileTransCommEventArgs("块传输完成"));
        }
        void task_BlockHashed(object sender, BlockHashedEventArgs e)
        {
            ShowFileMessage(sender, new FileTransCommEventArgs("块校验中"));
        }
        private void ShowFileMessage(object sender, FileTransCommEventArgs e)
        {
            // With no subscribers, messages are dropped.
            if (ShowFileTransmission != null) ShowFileTransmission(sender, e);
        }

    }
}
