using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace SOLRINIX.SynFiles
{
    #region 执行的结果
    //0="Succeed 成功"
    //1="NonNewFile 本地未更新"
    //2="HaveNewFile 有新版本"
    //3="NonService 服务器未启动服务"
    //4="ErrDownload 下载错误"
    //5="ErrUpload 上传错误"
    //6="ErrVer 核对版本错误"
    //7="ErrService 连接服务器错误"
    //8="ErrOther 程序执行错误"

    //文件传输的执行结果为TransmissionStatus
    public enum SynStatus : int
    {
        /// <summary>
        /// The comment table above lists these same numbers, so keep the two in step when changing
        /// a value.
        /// </summary>
        Succeed = 0,         //成功
        NonNewFile = 1,      //本地未更新
        HaveNewFile = 2,     //有新版本
        NonService = 3,      //服务器未启动服务
        ErrDownload = 4,     //下载错误
        ErrUpload = 5,       //上传错误
        ErrVer = 6,          //核对版本错误
        ErrService = 7,      //连接服务器错误
        ErrOther = 8,        //程序执行错误
        // adupdate读取下载结果用的名字
        Running = Succeed,
        Nothing = NonNewFile,
        ServerNoStart = NonService,
        SynError = ErrDownload,
    }
    #endregion

    #region 封装的自定义事件
    //文件传输：

    public delegate void FileTransCommEventHandler(object sender, FileTransCommEventArgs e);

    public delegate void FileTransErrorOccurEventHandler(object sender, FileTransErrorOccurEventArgs e);

    public delegate void BlockFinishedEventHandler(object sender, BlockFinishedEventArgs e);

    public delegate void BlockHashedEventHandler(object sender, BlockHashedEventArgs e);

    /// <summary>
    /// 收到命令后执行的事件，按例发送数据/接收数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CommandReceivedEventHandler(object sender, CommandReceivedEventArgs e);

    public delegate int Delegate_Int_Int(int value);

    public delegate void Delegate_SendBlocks(int Start, int End);

    public delegate void Delegate_Void_Bool(bool logic);
    #endregion

    #region 文件传输状态和方式
    //文件传输过程中的状态（分块完成事件传给客户端）
    public enum TransmissionStatus : int
    {
        /// <summary>
        /// Each value is Start plus an offset, so inserting a member in the middle shifts every
        /// later number.
        /// </summary>
        Start = 0,                                         //开始传输
        BlockHashed = TransmissionStatus.Start + 1,        //准备消息交换，因为发送端没有文件的MD5
        BlockFinished = TransmissionStatus.Start + 2,      //块传输完毕，成功接收一个文件分块
        FinishedError = TransmissionStatus.Start + 3,      //传输完毕，文件M5校验错误
        /// <summary>
        /// Only this status means the MD5 check passed. The upload window removes the file from its
        /// pending list when it sees it.
        /// </summary>
        FinishedAll = TransmissionStatus.Start + 4,        //传输完毕，文件MD5校验正常
        /// <summary>
        /// The upload window neither adds nor updates a grid row for this status.
        /// </summary>
        CommandReceived = TransmissionStatus.Start + 5,    //文件传收到控制命令
        ConnectLost = TransmissionStatus.Start + 6,        //文件传输连接断开
        ErrorOccurred = TransmissionStatus.Start + 7       //传输时发生错误
    }

    //文件传输类型：发送与接收（客户端上传到服务器端为send）
    public enum TransmissionMode : int
    {
        /// <summary>
        /// An upload from client to server uses Send.
        /// </summary>
        Send = 0,  //发送者
        Recv = 1   //接收者
    }
    #endregion
}
