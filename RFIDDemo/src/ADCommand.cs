using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using System;
using System.Linq;

/// <summary>
/// Static gateway to the reader. All sends go through the shared ADSio link and ADRcp protocol
/// objects, so both must be assigned before any command is sent.
/// </summary>
public class ADCommand
{
    public static ADSio ADSio;
    public static ADRcp ADRcp;

    /// <summary>
    /// 检查RFID类型
    /// </summary>
    /// <param name="deviceType"></param>
    /// <returns></returns>
    public static bool CheckDeviceType(string deviceType)
    {
        if (ADSio == null) return false;
        return ADRcp.Type == deviceType;
    }

    /// <summary>
    /// 检查RFID模式
    /// </summary>
    /// <param name="deviceMode"></param>
    /// <returns></returns>
    public static bool CheckDeviceMode(string deviceMode)
    {
        if (ADSio == null) return false;
        return ADRcp.Mode == deviceMode;
    }

    /// <summary>
    /// 检查RFID类别
    /// </summary>
    /// <param name="deviceClass"></param>
    /// <returns></returns>
    public static bool CheckDeviceClass(string deviceClass)
    {
        if (ADSio == null) return false;
        return ADRcp.Class.Contains(deviceClass);
    }

    /// <summary>
    /// 获取设备地址
    /// </summary>
    public static int DeviceAddress
    {
        // When no ADRcp is set this returns 0xFFFF, and the short Command overload still builds a
        // packet with that address.
        get { if (ADRcp == null) return 0xFFFF; return ADRcp.Address; }
    }

    /// <summary>
    /// 获取设备版本
    /// </summary>
    public static string DeviceVersion
    {
        get { if (ADRcp == null) return ""; return ADRcp.Version; }
    }

    /// <summary>
    /// 获取设备版本号
    /// </summary>
    public static int DeviceVersionNumber
    {
        // Returns 100 when no ADRcp is set, so version comparisons always get a number.
        get { if (ADRcp == null) return 100; return ADRcp.VersionNumber; }
    }

    public static string DeviceString
    {
        get { if (ADRcp == null) return ""; return ADRcp.Mode + ADRcp.Type + ADRcp.Class; }
    }

    /// <summary>
    /// Handlers added while ADRcp is null are dropped without notice, so register them only after
    /// ADRcp is assigned.
    /// </summary>
    public static void AddRxRspParsed(ProtocolEventHandler eventHandler)
    {
        if (ADRcp != null) ADRcp.RxRspParsed += eventHandler;
    }

    public static void DelRxRspParsed(ProtocolEventHandler eventHandler)
    {
        if (ADRcp != null) ADRcp.RxRspParsed -= eventHandler;
    }

    public static bool IsConnectSio
    {
        get { if (ADSio == null) return false; return ADSio.bConnected; }
    }

    /// <summary>
    /// RFID发送命令
    /// </summary>
    /// <param name="nCode">命令序号</param>
    /// <param name="nType">命令类型</param>
    /// <param name="ArgByte">数据区 -- 缺省为NULL</param>
    /// <returns></returns>
    public static bool Command(byte nCode, byte nType, byte[] ArgByte = null)
    {
        // The short form always uses head 0x7C and the current DeviceAddress.
        return Command(0x7C, DeviceAddress, nCode, nType, ArgByte);
    }

    public static bool Command(byte nHead, int nAddr, byte nCode, byte nType, byte[] ArgByte = null)
    {
        ProtocolPacket packet = new ProtocolPacket(nHead, nAddr, nCode, nType, ArgByte);
        // When ADRcp is set, the packet is shown before it is sent, so it is shown even when Send returns false.
        ADRcp?.ShowBytePack(packet);
        bool ret = ADCommand.Send(packet.ToArray());
        return ret;
    }

    /// <summary>
    /// 实际发送命令函数
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public static bool Send(byte[] buffer)
    {
        // Returns false instead of throwing when the link is down or no ADRcp is set, so callers
        // must check the result.
        if (!IsConnectSio) return false;
        if (ADRcp == null) return false;
        bool ret = ADSio.Send(buffer);
        return ret;
    }

    /// <summary>
    /// exc BEEP
    /// </summary>
    /// <param name="time"></param>
    public static bool Beep(byte time)
    {
        // The data area is two bytes: a zero followed by the time value.
        return Command(0xD7, 0x00, new byte[] { 0x00, time });
    }
}
