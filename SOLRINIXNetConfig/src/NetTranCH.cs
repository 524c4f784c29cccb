/*
 * Sends CH9121 command packets over UDP and receives their replies, keeping the last device
 * parameters read in three public struct fields. The constructor hooks the UDP receive event, and
 * Listen must open the socket before any command is sent. GetParam sends a get command and waits
 * until the event handler sees the matching reply, fills the fields and sets IsReceived. SaveParam
 * writes those same fields back as the argument of a set command, in the same order the handler
 * reads them, and does not wait for a reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SOLRINIX.Network;
using System.Net;
using System.Windows.Forms;
using System.Threading;

namespace SOLRINIX.NetConfig
{
  /// <summary>
  /// CH系列 UDP 通讯类
  /// </summary>
  public class NetTranCH
  {
   
    /// <summary>已开启侦听模式
    /// 
    /// </summary>
    public bool IsActive { get { return m_UdpCli.IsStart; } }

    /// <summary>广播发送与接收端口。
    /// </summary>
    public static int BroadcastPort { get; private set; } = 50000;
    /// <summary>公共参数
    /// 
    /// </summary>
    public NetDevParamCH_HW ParamPub = new NetDevParamCH_HW();

    /// <summary>
    /// 串口参数
    /// </summary>
    public NetDevParamCH_PORT ParamPort = new NetDevParamCH_PORT();

    /// <summary>
    /// 串口1 参数
    /// </summary>
    public NetDevParamCH_PORT ParamPort1 = new NetDevParamCH_PORT();


    /// <summary>
    /// UDP核心类
    /// </summary>
    protected UdpCli m_UdpCli = new UdpCli();
    
    /// <summary>
    ///  接收确认
    /// </summary>
    protected int IsReceived = 0;

    /// <summary>
    ///  通讯延时等待时间（单位：ms）
    /// </summary>
    protected int DelayTime = 4000;

    /// <summary>构造函数
    /// 
    /// </summary>
    public NetTranCH()
    {
      m_UdpCli.UdpEvent += UdpCli_UdpEvent;
      m_UdpCli.BroadcastPort = BroadcastPort;
    }

    /// <summary>
    /// 返回广播字节序列。 CH关键字的 UDP广播数据，本广播UDP库不做封装。
    /// </summary>
    /// <returns>CH关键字的 UDP广播数据</returns>
    public static byte[] BroadcastBytes()
    {
      // With null MACs and no argument, the 285-byte packet holds only the flag and the search
      // command. Every byte after that stays zero, including the argument length.
      byte[] dat = NetDevCommCH.BuildCmdPacketByte(NetDevCommCH.CH9121_CFG_FLAG, NetDevCommCH.CMD_SEARCH, null, null ,null);
      return dat;
    }

    /// <summary>UDP接收事件处理
    /// 以指令码分析数据包
    /// </summary>
    /// <param name="e">UDP数据包</param>
    private void UdpCli_UdpEvent(object sender, UdpEventArgs e)
    {
      if (e.Status == NetState.Received)
      {
        // A reply counts only if its first 16 bytes contain the flag and byte 16 is the get
        // acknowledgement. Any other packet is ignored and leaves IsReceived unchanged.
        if (e.Datagram != null && e.Datagram.Length > 16 && (Encoding.Default.GetString(e.Datagram, 0, 16).Contains(NetDevCommCH.CH9121_CFG_FLAG) && e.Datagram[16] == NetDevCommCH.ACK_GET))
        {
          Console.WriteLine("recv GetParam: "+ BctConvert.ByteArrayToHexString(e.Datagram));
          // Data starts at 30, which is 16 flag bytes, 1 command byte, two 6-byte MACs and 1
          // length byte. The port blocks then start at 104 and 169.
          ParamPub = BctConvert.BytesToStruct<NetDevParamCH_HW>(e.Datagram, 30);
          ParamPort1 = BctConvert.BytesToStruct<NetDevParamCH_PORT>(e.Datagram,30+74);
          ParamPort = BctConvert.BytesToStruct<NetDevParamCH_PORT>(e.Datagram, 30 + 139);
          // Setting this flag is what ends the polling loop in SendAndWaitRecv.
          IsReceived = 1;
        }
      }
    }

    /// <summary>启动侦听
    /// 
    /// </summary>
    /// <param name="port"></param>
    public void Listen(int port)
    {
      IsReceived = 0;
      // Closing first lets Listen be called again without checking IsActive.
      Close();  //关闭已打开的端口
      m_UdpCli.Start(port); //这时开放广播接收
    }

    /// <summary>启动UDP侦听
    /// </summary>
    /// <param name="ip">传入的本地IP</param>
    public void Listen(string ip, int port)
    {
      IsReceived = 0;
      Close();  //关闭已打开的端口
      m_UdpCli.Start(ip, port); //这时开放广播接收
    }


    /// <summary>停止侦听
    /// 
    /// </summary>
    public void Close()
    {
      if (m_UdpCli.IsStart)
      {
        m_UdpCli.Close();
      }
    }

    /// <summary>
    /// 发送并等待返回成功。
    /// </summary>
    /// <param name="remoteipe"></param>
    /// <param name="buf"></param>
    /// <returns></returns>
    private int SendAndWaitRecv(IPEndPoint remoteipe , byte[] buf)
    {
      int time;

      time = 0;

      // The flag is cleared before sending, so a reply handled earlier cannot end this wait.
      IsReceived = 0;
      m_UdpCli.Send(remoteipe, buf);
      while (IsReceived == 0)
      {
        // The loop checks every 10 ms and pumps the message queue so the window stays responsive.
        // With DelayTime 4000 it gives up after 400 passes, about 4 s, and returns 10.
        Thread.Sleep(10);
        Application.DoEvents();
        time++;
        if (time >= (DelayTime / 10)) return 10;
      }

      return IsReceived;
    }

    /// <summary>
    /// 消息指令:3.1.3 CH9121生产参数。获取生产参数
    /// </summary>
    /// <param name="param">包含MAC与IP信息</param>
    /// <returns></returns>
    public int GetParam(BctParam param)
    {
      // An empty MAC returns 3 without sending anything. The MAC is put in the receiver MAC slot
      // of the packet.
      if (param.MAC.Length == 0) return 3;
      byte[] buf = NetDevCommCH.BuildCmdPacketByte(NetDevCommCH.CH9121_CFG_FLAG, NetDevCommCH.CMD_GET, param.MAC, null, null);
      Console.WriteLine("send remoteipe: "+ param.RemoteIPE.ToString()+ "send GetParam: " + BctConvert.ByteArrayToHexString(buf));
      return SendAndWaitRecv(param.RemoteIPE, buf);
    }

    /// <summary>
    /// 消息指令:3.1.2 保存生产参数
    /// （对于芯片，这条指令主要是 用于保存配置参数，当指令被CH9121接收后，
    /// 模块固件会启动一个8 秒左右的看门狗器，若在8 秒时间内接收到CH9121生产方 式断电指令，
    /// 则模块直接断电，以保存模块配置的参数，若没有接收到CH9121 生产方式断电指令， 
    /// 模块会在8 秒钟后直接
    /// 再次重新启动。）
    /// </summary>
    /// <param name="param">包含MAC与IP信息</param>
    /// <returns></returns>
    public int SaveParam(BctParam param)
    {
      if (param.MAC.Length == 0) return 3;
      List<byte> list = new List<byte>();

      // HW, port 1 and port are joined in the same order the receive handler reads them.
      byte[] IE = BctConvert.StructToBytes<NetDevParamCH_HW>(this.ParamPub);
      byte[] IT = BctConvert.StructToBytes<NetDevParamCH_PORT>(this.ParamPort1);
      byte[] IR = BctConvert.StructToBytes<NetDevParamCH_PORT>(this.ParamPort);
      list.AddRange(IE);
      list.AddRange(IT);
      list.AddRange(IR);

      byte[] buf = NetDevCommCH.BuildCmdPacketByte(NetDevCommCH.CH9121_CFG_FLAG, NetDevCommCH.CMD_SET, param.MAC, null, list.ToArray());
      Console.WriteLine("send SetParam: " + BctConvert.ByteArrayToHexString(buf));
      // This returns the UDP send result at once. A reply is not awaited, so IsReceived stays 0.
      return Send(param.RemoteIPE, buf);
    }
    /// <summary>发送UDP数据
    /// 
    /// </summary>
    /// <param name="remoteip"></param>
    /// <param name="remoteport"></param>
    /// <param name="buf"></param>
    public void Send(string remoteip, int remoteport, byte[] buf)
    {
      IsReceived = 0;
        m_UdpCli.Send(remoteip, remoteport, buf);
    }

    /// <summary>发送UDP数据
    /// 
    /// </summary>
    /// <param name="remoteipe"></param>
    /// <param name="buf"></param>
    public int Send(IPEndPoint remoteipe, byte[] buf)
    {
      IsReceived = 0;
      return m_UdpCli.Send(remoteipe , buf);
    }


  }
}
