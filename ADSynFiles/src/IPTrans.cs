/*
 * Static network helpers check whether text is a dotted IPv4 address, resolve a host to a single
 * IPAddress, and send one ping. GetIPAddress uses IsIPv4 to parse literal addresses directly and
 * skip the DNS lookup.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.NetworkInformation;

namespace SOLRINIX.SynFiles
{
    public class IPTrans
    {
        public static bool IsIPv4(string input)
        {
            // The pattern is anchored only at the end, so any string ending in four dot-separated
            // values from 0 to 255 matches; three-digit forms with leading zeros such as 010 are
            // also accepted.
            string pat = @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)$";
            Regex r = new Regex(pat);
            return r.IsMatch(input);
        }
        public static IPAddress GetIPAddress(string Host)
        {
            IPAddress ipaddress = IPAddress.Parse("192.168.10.100");
            if (IsIPv4(Host))
            {
                return IPAddress.Parse(Host);
            }
            else
            {
                // The first entry of the address list is returned; if the list is empty, the
                // preset fallback address is returned instead.
                IPHostEntry hostInfo = Dns.GetHostEntry(Host);
                Array arry = hostInfo.AddressList;
                foreach (IPAddress address in arry)
                {
                    ipaddress = address;
                    break;
                }
                return ipaddress;
            }
        }
        public static IPStatus Ping(string hostNameOrAddress)
        {
            // TimedOut is also the result when Send throws, because the exception is only written
            // to the console.
            IPStatus sts = IPStatus.TimedOut;
            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();

            // Use the default Ttl value which is 128,
            // but change the fragmentation behavior.
            options.DontFragment = true;
            string data = "abc";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // The reply wait is given in milliseconds, so this is one second.
            int timeout = 1000;
            try
            {
                PingReply reply = pingSender.Send(hostNameOrAddress, timeout, buffer, options);
                sts = reply.Status;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return sts;
        }
    }
}
