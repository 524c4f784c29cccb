using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace SOLRINIX.NetConfig
{
  /// <summary>
  /// IE3.60/CH9121 UDP模式下
  /// </summary>
  public class NetDevCommCH
  {

    public const string CH9121_CFG_FLAG = "CH9121_CFG_FLAG";
    public const byte CMD_SET = 0x01;
    public const byte CMD_GET = 0x02;
    public const byte CMD_RESET = 0x03;
    public const byte CMD_SEARCH = 0x04;

    public const byte ACK_SET = 0x81;
    public const byte ACK_GET = 0x82;
    public const byte ACK_RESET = 0x83;
    public const byte ACK_SEARCH = 0x84;

    public const byte NAK_SEARCH = 0xC0;
    public const byte NAK_SET = 0xC1;
    public const byte NAK_GET = 0xC2;

    #region  封装相关代码
    /// <summary>构造生产指令指令包
    /// 构造用于接收UDP返回包处理的指令包
    /// </summary>
    /// <param name="cmd">SDK内部用于处理返回UDP数据百的处理代码</param>
    /// <param name="remotemac">接收端的mac属性</param>
    /// <param name="localmac">发送端mac属性</param>
    /// <param name="ArgByte">参数字节数组</param>
    /// <returns>返回生成的字节数组</returns>
    public static byte[] BuildCmdPacketByte(string sflag,byte cmd, string remotemac, string localmac ,  byte[] ArgByte)
    {
      List<byte> list = new List<byte>();

      // Flag字符
      byte[] flag = Encoding.Default.GetBytes(sflag);
      int i = 0;
      if (flag != null)
      {
        for (i = 0; i < Math.Min(16, flag.Length); i++)
          list.Add(flag[i]);
      }
      for (; i < 16; i++) list.Add(0);

      // Command
      list.Add(cmd);

      // 接收端的mac属性
      i = 0;
      if (remotemac != null)
      {
        byte[] rmac = BctConvert.HexStringToByteArray(remotemac); // 将接收端 16进制的MAC 转换为 字节数组
        if (rmac != null)
        {
          for (i = 0; i < Math.Min(6, rmac.Length); i++)
            list.Add(rmac[i]);
        }
      }
      for (; i < 6; i++) list.Add(0);


      // 发送端 mac属性
      i = 0;
      if (localmac != null)
      {
        byte[] lmac = BctConvert.HexStringToByteArray(localmac);
        if (lmac != null)
        {
          for (i = 0; i < Math.Min(6, lmac.Length); i++)
            list.Add(lmac[i]);
        }
      }
      for (; i < 6; i++) list.Add(0);

      if (ArgByte != null)
      {
        byte Arglen = (byte)ArgByte.Length;
        list.Add(Arglen);

        for (i = 0; i < Math.Min(255, (int)Arglen); i++)
          list.Add(ArgByte[i]);
      }

      byte[] dat = new byte[16 + 1 + 6 + 6 + 1 + 255];
      Array.Copy(list.ToArray(), dat, list.ToArray().Length);

      return dat;
    }
    #endregion


    /// <summary>
    /// 生产指令_网络参数与串口参数
    /// </summary>
    public NetDevParamCH_HW HWCfg;

    /// <summary>
    /// 串口1或其它串口参数
    /// </summary>
    public NetDevParamCH_PORT[] PortCfg;

  }

#if CH_LOGICAL_MODEL // a logical model that does not fit the wire; the Pack=1 copies in BctDefine.cs are built
  /// <summary>
  /// 生产指令_网络参数
  /// </summary>
  public struct NetDevParamCH_HW
  {
    /// <summary>
    /// DHCP 使能
    /// </summary>
    public byte DHCPEn;
    /// <summary>
    /// 配置端口 数据透传。-默认为 1200，不可更改。
    /// </summary>
    public ushort IPPort;
    /// <summary>
    /// 模块描述符 长度。
    /// </summary>
    public byte BoardNameLen;
    /// <summary>
    /// 模块本地IP   30
    /// </summary>
    public int IP;
    /// <summary>
    /// 子网掩码   34
    /// </summary>
    public int Submask;
    /// <summary>
    /// 网关。
    /// </summary>
    public int Gateway;
    /// <summary>
    /// 配置端口。模块配置端口为 1200，此处设置无效
    /// </summary>
    public ushort CfgPort;
    /// <summary>
    /// 配置后 socket类型。
    /// 0：无协议（网口用作数据AP）。
    /// 1：TCP_Server，
    /// 2：TCP_Client， 
    /// 3：UDP。
    /// 5：TCP_Server 和 Http 双工协议。
    /// 其他值:本参数不可配置，此域读取该值说明配置有误。
    /// </summary>
    public byte Proto;
    /// <summary>
    /// 模块描述符 字符串。  CH9121： AD-NCH V106。 固件通过该描述符加版本的形式识别具体模块。  89
    /// </summary>
    public string BoardName;
    /// <summary>
    /// 模块固件版本号。  107
    /// </summary>
    public byte Version;
    /// <summary>
    /// 是否允许端口0做http双工通讯， 允许点对点后不能在此修改。
    /// </summary>
    public byte LsnAllowed;
    /// <summary>
    /// 本地端口
    /// </summary>
    public ushort LocalPort;
    /// <summary>
    /// 目的端口。对应本机的 远程端口
    /// </summary>
    public ushort RemotePort;
    /// <summary>
    /// 本地固件的 tcp_client 动态本地源端口。
    /// </summary>
    public ushort TempPort;
    /// <summary>
    /// 发送端 2 组目的网络信息，保持同上，若没有可不作配置，配置后端口可向两个网络或同一网络的两个端口发送数据（双向都是）。
    /// </summary>
    public ushort _2dIPPort2;
    /// <summary>
    /// 目的IP   114
    /// </summary>
    public int _2dIP2;
    /// <summary>
    /// 远程端口
    /// </summary>
    public ushort _2dPort2;
    /// <summary>
    /// 本机端口  118
    /// </summary>
    public ushort _2dLocalPort2;
    /// <summary>
    /// 188021-XXXXX
    /// </summary>
    public string SN;
   
  }

  /// <summary>
  /// 生产指令_串口参数
  /// </summary>
  public struct NetDevParamCH_PORT
  {
    /// <summary>
    /// 串口包长度。
    /// </summary>
    public ushort PortPackLen;
    /// <summary>
    /// 串口包超时设置。
    /// </summary>
    public ushort PortInterval;
    /// <summary>
    /// 串口波特率。对于该模块，串口波特率范围是600——2M。8
    /// </summary>
    public int BaudRate;
    /// <summary>
    /// 串口数据位：8位或5位。
    /// </summary>
    public byte PortDataBits;
    /// <summary>
    /// 串口停止位：1或2位。
    /// </summary>
    public byte PortStopBits;
    /// <summary>
    /// 校验位：
    /// 取值 0，表明数据帧中有 11 位，校验位为 0，奇校验： 
    /// 1: 无校验位，数据帧中有 10 位数据；
    /// 2: 偶校验位，奇偶校验和位常为 0xFF；
    /// 3: 奇校验位，奇偶校验和位常为 0x00；
    /// 4: Mask 校验位，校验位按照 mask_value 的取值进行校验；
    /// 5: Space 校验位，校验位固定为 0。
    /// </summary>
    public byte PortParity;
    /// <summary>
    /// 配置串口流控。
    /// 0:不使用
    /// 1:使用 CTS/RTS 流控。
    /// 2:  XON/XOFF
    /// </summary>
    public byte FlowCon;
    /// <summary>
    /// 串口端口映射在 socket server 的哪个端口上。
    /// </summary>
    public byte ExSPort;
    /// <summary>
    /// 串口端口映射在 socket client 的哪个端口上。
    /// </summary>
    public byte ExCPort;
    /// <summary>
    /// mask 校验位模式下校验位的值。 mask_value 的某一位是 1，表示校验 11 位数据中的相应位；如果是 0，则不校验。
    /// </summary>
    public ushort MaskValue;
   
  }
#endif

}
