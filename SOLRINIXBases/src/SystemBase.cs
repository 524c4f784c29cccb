/*
 * Wraps queries and actions on the local machine for networking, serial ports, processes and
 * start-up settings. The two address helpers share GetIPv4Addresses, which yields IPv4 unicast
 * addresses from interfaces not marked down, so both see the same set. Ping errors and process
 * kill errors are swallowed instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// 系统相关: 网络、串口、进程、开机启动
    /// </summary>
    public static class SystemBase
    {
        /// <summary>
        /// Ping 的结果
        /// </summary>
        public static class PingStatus
        {
            public const IPStatus Success = IPStatus.Success;
        }

        /// <summary>
        /// Ping 主机(超时1秒), 主机名无法解析时返回 Unknown
        /// </summary>
        public static IPStatus Ping(string host)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // The timeout is one second. An unreachable host gives a non-success status
                    // such as TimedOut, and any exception, e.g. from an unresolvable name, becomes
                    // Unknown in the catch.
                    return ping.Send(host, 1000).Status;
                }
            }
            catch
            {
                return IPStatus.Unknown;
            }
        }

        /// <summary>
        /// 有可用的网络连接返回1, 否则返回0
        /// </summary>
        public static int IsConnectedInternet()
        {
            // A result of 1 means only that some network interface is up, not that the internet
            // answers.
            return NetworkInterface.GetIsNetworkAvailable() ? 1 : 0;
        }

        /// <summary>
        /// 本机串口名称(已排序)
        /// </summary>
        public static string[] GetPortNames()
        {
            string[] names = SerialPort.GetPortNames();
            // The names sort as plain strings, so COM10 comes before COM2.
            Array.Sort(names);
            return names;
        }

        /// <summary>
        /// 本机串口名称填入下拉框
        /// </summary>
        public static void GetPortNames(ref ComboBox cmb)
        {
            // The box is emptied first, so repeated calls do not duplicate names.
            cmb.Items.Clear();
            cmb.Items.AddRange(GetPortNames());
        }

        /// <summary>
        /// 结束指定名称的进程
        /// </summary>
        public static void KillProcess(string processName)
        {
            // A process matches by name ignoring case, or by a command-line argument whose file
            // name is processName plus ".exe". Processes that cannot be read or killed are skipped
            // by the empty catch.
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // under Mono the process is named after the runtime: its command line names the program
                    string cmdline = "/proc/" + process.Id + "/cmdline";
                    // Where there is no /proc, File.Exists is false and only the name test
                    // applies. The ".exe" comparison is case-sensitive.
                    if (String.Equals(process.ProcessName, processName, StringComparison.OrdinalIgnoreCase) || (File.Exists(cmdline) && Array.Exists(File.ReadAllText(cmdline).Split('\0'), arg => Path.GetFileName(arg) == processName + ".exe")))
                        process.Kill();
                }
                catch
                {
                }
            }
        }

        public static string GetOSVersion()
        {
            return Environment.OSVersion.ToString();
        }

        private static IEnumerable<UnicastIPAddressInformation> GetIPv4Addresses()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Only interfaces that are down are skipped; other states, such as Unknown, still
                // count.
                if (ni.OperationalStatus == OperationalStatus.Down) continue;
                foreach (UnicastIPAddressInformation info in ni.GetIPProperties().UnicastAddresses)
                {
                    if (info.Address.AddressFamily == AddressFamily.InterNetwork) yield return info;
                }
            }
        }

        /// <summary>
        /// 本机 IPv4 地址, 回环地址排在最后
        /// </summary>
        public static List<string> GetIPAddress()
        {
            List<string> ips = new List<string>();
            List<string> loopback = new List<string>();
            foreach (UnicastIPAddressInformation info in GetIPv4Addresses())
            {
                (IPAddress.IsLoopback(info.Address) ? loopback : ips).Add(info.Address.ToString());
            }
            ips.AddRange(loopback);
            return ips;
        }

        /// <summary>
        /// 该地址与本机某个 IPv4 地址是否在同一网段
        /// </summary>
        public static bool CheckIsSameNet(string ip)
        {
            IPAddress remote;
            if (!IPAddress.TryParse(ip, out remote)) return false;
            byte[] remoteBytes = remote.GetAddressBytes();
            // Only four-byte addresses go on, so IPv6 input returns false.
            if (remoteBytes.Length != 4) return false;
            foreach (UnicastIPAddressInformation info in GetIPv4Addresses())
            {
                // Local addresses with no mask cannot be compared and are skipped.
                if (info.IPv4Mask == null) continue;
                byte[] local = info.Address.GetAddressBytes();
                byte[] mask = info.IPv4Mask.GetAddressBytes();
                bool same = true;
                for (int i = 0; i < 4; i++)
                {
                    if ((local[i] & mask[i]) != (remoteBytes[i] & mask[i])) same = false;
                }
                if (same) return true;
            }
            return false;
        }

        /// <summary>
        /// 设置或取消开机自动运行(当前用户的 Run 注册表项)
        /// </summary>
        public static void RunWhenStart(bool started, string name, string path)
        {
            // CreateSubKey opens the Run key, or creates it if it is missing.
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                // Deleting passes false, so a value that is not there does not throw.
                if (started)
                    run.SetValue(name, path);
                else
                    run.DeleteValue(name, false);
            }
        }
    }
}
