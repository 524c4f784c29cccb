/*
 * Loads and saves the server connection settings in an INI file under the ads folder, keeping them
 * in public static fields that other code reads. LoadServerFile first makes sure the file exists,
 * writing the current field values if it is absent. It then reads each key, using the field's
 * current value as the fallback, and resolves the host to an IPv4 address. Last, it builds every
 * endpoint from that single address and the port strings. SaveServerFile writes the fields back,
 * storing the host as given rather than the resolved address. The endpoint fields stay null until
 * LoadServerFile has run.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections.Generic;


namespace SOLRINIX.Initializer
{
    public class IniCSServer
    {
        /// <summary>
        /// The path is fixed when the class is first touched, so it uses whatever
        /// IniSettings.CurrentPath holds at that moment.
        /// </summary>
        private static string strCSServerPath = IniSettings.CurrentPath + "\\ads\\adserver.ads";
        public static string ServerIP = "127.0.0.1";
        public static string ServerHost = "127.0.0.1";
        /// <summary>
        /// Ports are held as text because they are read and written as INI strings; they become
        /// integers only when the endpoints are built.
        /// </summary>
        public static string MsgPort = "11000";
        public static string FileSynPort = "11001";
        public static string MobilePort = "11002";
        public static string ReaderPort = "49153";
        public static int CollectionDelay = 5;
        public static string ClientName = "";

        public static string UserName = "";
        public static string UserID = "";

        // 服务器IP
        public static IPEndPoint LocalMsgIPE;
        /// <summary>
        /// All four local endpoints and RemoteIPEndPoint share ServerIP and differ only by port.
        /// </summary>
        public static IPEndPoint LocalFileSynIPE;
        public static IPEndPoint LocalReaderIPE;
        public static IPEndPoint LocalMobileIPE;

        // 目标IP端口
        public static IPEndPoint RemoteIPEndPoint;

        /// <summary>
        /// 检查IP地址格式
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static bool IsIPv4(string input)
        {
            // Input with more than four dot-separated parts is rejected before the regex runs,
            // e.g. "1.2.3.4.5" splits into five parts and returns false.
            var splits = input.Split('.');
            if (splits.Length > 4) return false;

            // Each group accepts 250–255, 200–249, a three-digit value starting with 0 or 1, or
            // one or two digits with no leading zero.
            var pattern = @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\."
            + @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\."
            + @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\."
            + @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)$";
            var regex = new Regex(pattern);
            return regex.IsMatch(input);
        }

        /// <summary>
        /// 获取IPv4地址列表
        /// </summary>
        /// <param name="hostName"></param>
        /// <returns></returns>
        public static List<string> GetIPAddress(string hostName)
        {
            List<string> listIP = new List<string>();
            // GetHostEntry throws when the name cannot be resolved; the callers below catch that.
            IPHostEntry host = Dns.GetHostEntry(hostName);

            foreach (var ip in host.AddressList)
            {
                // IPv6 entries fail the dotted-quad test and are dropped, so the list can be empty
                // even when the lookup succeeds.
                if (IsIPv4(ip.ToString())) listIP.Add(ip.ToString());
            }
            return listIP;
        }

        /// <summary>
        /// 获得IPv4地址
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        static string getip(string host)
        {
            string ip = host;
            // Text already in IPv4 form is returned unchanged, with no DNS lookup.
            if (!IsIPv4(host))
            {
                try
                {
                    ip = GetIPAddress(host)[0];
                }
                catch (Exception)
                {
                    ip = "127.0.0.1";
                }
            }
            return ip;
        }

        /// <summary>
        /// 设置IPv4地址
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        static string setip(string host)
        {
            string ip = host;
            if (!IsIPv4(host))
            {
                try
                {
                    ip = GetIPAddress(host)[0];
                }
                catch (Exception)
                {
                    // Unlike getip, a failed lookup keeps the original host text, so the result
                    // may not be an IP address.
                    ip = host;
                }
            }
            return ip;
        }

        /// <summary>
        /// 加载CS服务器配置文件
        /// </summary>
        public static void LoadServerFile()
        {
            IniSettings.CreateFile(strCSServerPath);
            // On first run this writes the current defaults, so every key exists for the reads
            // below.
            if (!File.Exists(strCSServerPath)) SaveServerFile();

            IniFile file = new IniFile(strCSServerPath);
            // Each read passes the field's current value as the default, so a missing key leaves
            // that field unchanged.
            IniCSServer.ServerHost = file.GetString("Server", "ServerIP", IniCSServer.ServerHost);
            // The host is resolved once here. Because ServerIP feeds every endpoint, an
            // unresolvable host makes all of them point to 127.0.0.1.
            ServerIP = getip(ServerHost);
            IniCSServer.MsgPort = file.GetString("Server", "MsgPort", IniCSServer.MsgPort);
            IniCSServer.FileSynPort = file.GetString("Server", "FileSynPort", IniCSServer.FileSynPort);
            IniCSServer.ReaderPort = file.GetString("Server", "ReaderPort", IniCSServer.ReaderPort);
            IniCSServer.MobilePort = file.GetString("Server", "MobilePort", IniCSServer.MobilePort);
            IniCSServer.ClientName = file.GetString("Server", "ClientName", IniCSServer.ClientName);
            IniCSServer.CollectionDelay = file.GetInt32("Server", "CollectionDelay", IniCSServer.CollectionDelay);

            //设定数据发送的目标IPEndPoint
            IniCSServer.LocalMsgIPE = new IPEndPoint(IPAddress.Parse(IniCSServer.ServerIP), Convert.ToInt32(IniCSServer.MsgPort));
            // Convert.ToInt32 throws for non-numeric port text and IPEndPoint rejects ports
            // outside 0–65535. A bad port therefore stops loading partway, with the endpoints
            // above already replaced.
            IniCSServer.LocalFileSynIPE = new IPEndPoint(IPAddress.Parse(IniCSServer.ServerIP), Convert.ToInt32(IniCSServer.FileSynPort));
            IniCSServer.LocalReaderIPE = new IPEndPoint(IPAddress.Parse(IniCSServer.ServerIP), Convert.ToInt32(IniCSServer.ReaderPort));
            IniCSServer.LocalMobileIPE = new IPEndPoint(IPAddress.Parse(IniCSServer.ServerIP), Convert.ToInt32(IniCSServer.MobilePort));
            // Same address and port as LocalMsgIPE, but a separate object.
            IniCSServer.RemoteIPEndPoint = new IPEndPoint(IPAddress.Parse(IniCSServer.ServerIP), Convert.ToInt32(IniCSServer.MsgPort));
        }

        /// <summary>
        /// 保存CS服务器配置文件
        /// </summary>
        public static void SaveServerFile()
        {
            IniSettings.CreateFile(strCSServerPath);
            IniFile file = new IniFile(strCSServerPath);

            // ServerIP is refreshed from the host, but the ServerIP key receives ServerHost, so a
            // host name survives a save and reload.
            ServerIP = getip(ServerHost);
            file.WriteValue("Server", "ServerIP", IniCSServer.ServerHost);
            file.WriteValue("Server", "MsgPort", IniCSServer.MsgPort);
            file.WriteValue("Server", "FileSynPort", IniCSServer.FileSynPort);
            file.WriteValue("Server", "ReaderPort", IniCSServer.ReaderPort);
            file.WriteValue("Server", "MobilePort", IniCSServer.MobilePort);
            file.WriteValue("Server", "ClientName", IniCSServer.ClientName);
            file.WriteValue("Server", "CollectionDelay", IniCSServer.CollectionDelay);
        }
    }
}
