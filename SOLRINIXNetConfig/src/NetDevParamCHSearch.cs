using System;
using System.Linq;
using System.Text;


namespace SOLRINIX.NetConfig
{
  /// <summary>
  /// 传感器 CH 系列-UDP模式的广播探测数据解析
  /// </summary>
  public class NetDevParamCHSearch
  {

    /// <summary>
    ///   CH生产指令广播 的数据解析
    /// </summary>
    /// <param name="dat">数据</param>
    public static BctParam InputData(BctParam iBctParam , byte[] dat)
    {
      BctParam param = iBctParam;
      param.IsBoardCasted = false;
      Console.WriteLine("InputData: " + BctConvert.ByteArrayToHexString(dat));

      // The first 16 bytes must contain the CH9121 flag and byte 16 must be the search acknowledge
      // code. Any other packet returns the input unchanged.
      if (dat.Length > 16 && (Encoding.Default.GetString(dat, 0, 16).Contains(NetDevCommCH.CH9121_CFG_FLAG) && dat[16] == NetDevCommCH.ACK_SEARCH))
      {
        if (dat.Length < 30) return iBctParam;
        // Byte 29 gives the parameter length. The parameter starts at byte 30 with 4 IP bytes,
        // followed by dlen - 4 bytes of device text.
        int dlen = dat[29];
        // The version byte at 30 + dlen must lie inside the array, so dlen = 10 needs at least 41
        // bytes. A dlen under 4 cannot hold the IP.
        if (dlen < 4 || 30 + dlen >= dat.Length) return iBctParam;

        // Bytes 17 to 22 hold the MAC.
        param.MAC = BctConvert.ByteArrayToHexString(dat, 17, 6); //接 收 端 的 MAC 地 址。
        param.IP = BctConvert.BytesToIP(dat, 30, false);
        param.DEV = Encoding.Default.GetString(dat, 34, dlen - 4);
        if (param.DEV.Contains("CH912"))
        {
          param.DEV = "AD-NCH"; //统一为AD-NCH类型
        }
        // A version byte of 5 gives "1.5".
        param.VER = "1." + dat[30 + dlen].ToString();
        param.IsBoardCasted = true;
        param.Type = BctType.CH_NET9121;

        return param;
      }

      return iBctParam;
    }



    /*
    * CH9121 UDP模式（UDP-Server、UDP-Client、UDP-B）广播指令包格式表
        字段序号	        字段规则	          说明
        名称	            规则	              说明
        ln_FLAG	            CH9121_CFG_FLAG     包头字符。
        ln_CMD	            4	                索引到 CMD 字段中的第 5 个字节为指令字。广播指令为 4（0x04）。
        EMac	            [MAC]	            发 送 端 的 MAC 地 址。
        IMac	            [00 00 00 00 00 00] 接 收 端 的 MAC 地 址。
        ln_ARG_LEN	        [A]	                参 数 的 长 度，ArgLen 的 取 值 范 围 为[0,255]  参数长度为 0 表示无参数域。
        Arg[A]	            CH9121	            参数域，保 持 为 ‘CH9121’ 字 符 串。 参数中只有数据域会传输，ArgLen 描述参数长度。

    * 响应报文
    * 字段序号	        字段规则	          说明
        名称	            规则	              说明
        ln_FLAG	            CH9121_CFG_FLAG     包头字符
        ln_CMD	            4	                索引到 CMD 字段中的第 5 个字节为指令字。
                                                响应广播指令时为 132（0x84），表示 CH9121 在模块 UDP 模式下。
        EMac	            [MAC]               发 送 端 的 MAC 地 址。
        IMac	            [00 00 00 00 00 00] 接 收 端 的 MAC 地 址，回传广播指令包时，该地址为广播指令包的发送端 MAC 地址。
        ln_ARG_LEN          [A]                 参 数 的 长 度。
        Arg[A]	            AD-NCH_VXXX	        参数域，保 持 为 模 块 描 述 符 字 符 串 加 模 块 固 件 版 本 号。 版 本 号 为 XXX 用 于 表 示 固 体 版 本，如果 XXX 等 于“888”表明固件为调试版。

    */

  }
}
