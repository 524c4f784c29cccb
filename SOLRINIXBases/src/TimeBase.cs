/*
 * Offers date helpers for month and day bounds and elapsed-time text, several ways to read the
 * current time from the network, and a way to set the Windows clock. Each network reader returns a
 * fixed fallback DateTime with year 2001 on failure, and SetLocalTimeThread tests for that year
 * before changing the clock. SetLocalTime starts the sync on a new thread that reads the web Date
 * header and passes the result to SetSysTime, which fills a Win32 SYSTEMTIME for the kernel32
 * SetLocalTime call. The other time sources can be called on their own; none of them changes the
 * clock.
 */
using System;

using System.Net;
using System.IO;
using System.Text;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// Instance methods keep no fields, so every call is independent; only the clock sync entry
    /// points are static.
    /// </summary>
    public class TimeBase
    {
        #region get
        /// <summary>
        /// 获取当月的最后时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetLastDateForMonth(DateTime DtStart)
        {
            // Builds a "year-month-lastday" string and parses it back, so the result is midnight
            // of the month's last day, not the end of that day.
            return Convert.ToDateTime(DtStart.Year.ToString() + "-" + DtStart.Month.ToString() + "-" + GetMonthCount(DtStart));
        }
        /// <summary>
        /// 获取当月的第一天
        /// </summary>
        /// <returns></returns>
        public DateTime GetFirstDateForMonth(DateTime DtStart)
        {
            // Same string-and-parse approach, giving midnight on day 1 of DtStart's month.
            return Convert.ToDateTime(DtStart.Year.ToString() + "-" + DtStart.Month.ToString() + "-" + 1);
        }
        /// <summary>
        /// 获取当月的天数
        /// </summary>
        /// <returns></returns>
        public int GetMonthCount(DateTime DtStart)
        {
            return DateTime.DaysInMonth(DtStart.Year, DtStart.Month);
        }
        /// <summary>
        /// 获取当日的日开始时间
        /// </summary>
        /// <param name="DtStart"></param>
        /// <returns></returns>
        public DateTime GetDayStart(DateTime DtStart)
        {
            // The day starts one second past midnight here, and GetDayStop ends at 23:59:59, so
            // the two bound each day.
            return Convert.ToDateTime(DtStart.Year.ToString() + "-" + DtStart.Month.ToString() + "-" + DtStart.Day.ToString() + " 00:00:01");
        }
        /// <summary>
        /// 获取当日的日结束时间
        /// </summary>
        /// <param name="DtStart"></param>
        /// <returns></returns>
        public DateTime GetDayStop(DateTime DtStart)
        {
            return Convert.ToDateTime(DtStart.Year.ToString() + "-" + DtStart.Month.ToString() + "-" + DtStart.Day.ToString() + " 23:59:59");
        }
        /// <summary>
        /// 获取时间差
        /// </summary>
        /// <returns></returns>
        public string GetParkTime(DateTime DtStart, DateTime DtStop)
        { 
            string strTime = ""; 
            // DtStop earlier than DtStart gives a negative span, and the parts below then come out
            // negative.
            TimeSpan span = DtStop - DtStart;
            // The day count is shown only when at least one full day has passed.
            if (span.Days > 0)
            {
                strTime = span.Days.ToString() + "天";
            }
            // Seconds are dropped, so 1 day 2 hours 30 minutes gives "1天2时30分" and 2 hours 30
            // minutes gives "2时30分".
            strTime = strTime + span.Hours.ToString() + "时" + span.Minutes.ToString() + "分";
            return strTime;
        }

        #endregion

        #region 网络时间
        /// <summary>
        /// 取得国家授时中心的时间
        /// </summary> 
        /// <returns></returns>
        public DateTime GetChineseDateTime()
        {
            DateTime dt;
            WebRequest wrt = null;
            WebResponse wrp = null;
            try
            {
                wrt = WebRequest.Create("http://www.beijing-time.org/time15.asp");
                wrp = wrt.GetResponse();
                string html = string.Empty;
                using (Stream stream = wrp.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                    {
                        html = sr.ReadToEnd();
                    }
                }

                // The reply is read as ';'-separated "name=value" statements, and line breaks are
                // removed from each.
                string[] mss = html.Split(new char[] { ';' });
                for (int i = 0; i < mss.Length; i++)
                {
                    mss[i] = mss[i].Replace("\r\n", "");
                }
                // Statements 1 to 3 hold year, month and day and statements 5 to 7 hold hour,
                // minute and second; statement 4 is not read.
                string year = mss[1].Split(new char[] { '=' })[1];
                string month = mss[2].Split(new char[] { '=' })[1];
                string day = mss[3].Split(new char[] { '=' })[1];
                string hh = mss[5].Split(new char[] { '=' })[1];
                string mm = mss[6].Split(new char[] { '=' })[1];
                string ss = mss[7].Split(new char[] { '=' })[1];
                // Any missing statement, missing '=' or bad number throws and falls into the
                // catches, which return the fallback value.
                dt = DateTime.Parse(year + "-" + month + "-" + day + " " + hh + ":" + mm + ":" + ss);

            }
            catch (WebException)
            {
                // Web errors and all other errors return the same fallback value, so callers
                // cannot tell them apart.
                return DateTime.Parse("2001-1-1");
            }
            catch (Exception)
            {
                return DateTime.Parse("2001-1-1");
            }
            finally
            {
                // The response is closed and the request aborted on every path, success or
                // failure.
                if (wrp != null)
                    wrp.Close();
                if (wrt != null)
                    wrt.Abort();
            }
            return dt;
        }
        public DateTime GetBaiduDateTime()
        {
            WebRequest request = null;
            WebResponse response = null;
            WebHeaderCollection headerCollection = null;
            string datetime = string.Empty;
            try
            {
                request = WebRequest.Create("https://www.baidu.com");
                // Three-second timeout, after which the request throws and the fallback value is
                // returned.
                request.Timeout = 3000;
                request.Credentials = CredentialCache.DefaultCredentials;
                response = (WebResponse)request.GetResponse();
                headerCollection = response.Headers;

                // Keys are compared by exact case with "Date"; if no such header exists, datetime
                // stays empty and the parse below throws, giving the fallback.
                foreach (var h in headerCollection.AllKeys)
                {
                    if (h == "Date")
                    {
                        datetime = headerCollection[h];
                    }
                }

                // An HTTP Date header is in GMT, and DateTime.Parse converts a value ending in
                // "GMT" to local time, which is the form SetSysTime needs.
                return DateTime.Parse(datetime);

            }
            catch (Exception)
            {
                // Any failure, including a timeout or a missing header, returns the fallback
                // value.
                return DateTime.Parse("2001-1-1");
            }
            finally
            {
                // Aborting the request and closing the response here also runs after the
                // successful return above.
                if (request != null)
                {
                    request.Abort();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (headerCollection != null)
                {
                    headerCollection.Clear();
                }
            }
        }
        public DateTime GetNowTime()
        {
            HttpBase hb = new HttpBase();
            var url = "http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=2";
            var s = hb.GetHtml(url);

            // Captures the first ten digits after "0=", read as whole seconds; any further digits
            // are matched but dropped.
            var rx = new Regex(@"0=(?<timestamp>\d{10})\d+");
            var m = rx.Match(s);
            if (m.Success)
            {
                return GetTime(m.Groups["timestamp"].Value);
            }
            else return DateTime.Now;
        }
        private DateTime GetTime(string timeStamp)
        {
            // Base is the Unix epoch converted to local time, so the result comes out in local
            // time.
            DateTime Jan11970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Appending seven zeros turns seconds into 100-nanosecond ticks, so "1000000000"
            // becomes 10^16 ticks, which is 10^9 seconds.
            long lTime = long.Parse(timeStamp + "0000000");
            TimeSpan toNow = new TimeSpan(lTime);
            return Jan11970.Add(toNow);
        }

        #region  标准北京时间
        /// <summary>
        /// 获取网络时间
        /// </summary>
        public DateTime GetStandardTime()
        {
            DateTime dt;
            try
            {

                string[,] ntpServers = new string[15, 2];
                // Servers are tried in this index order rather than row order, so row 14 is tried
                // first and row 13 last.
                int[] rowIDs = { 14, 3, 2, 4, 8, 9, 6, 11, 5, 10, 0, 1, 7, 12, 13 };
                ntpServers[0, 0] = "www.time.ac.cn"; ntpServers[0, 1] = "210.72.145.44";
                ntpServers[1, 0] = "time-b.nist.gov"; ntpServers[1, 1] = "129.6.15.29";
                ntpServers[2, 0] = "time-a.timefreq.bldrdoc.gov"; ntpServers[2, 1] = "132.163.4.101";
                ntpServers[3, 0] = "time-b.timefreq.bldrdoc.gov"; ntpServers[3, 1] = "132.163.4.102";
                ntpServers[4, 0] = "time-c.timefreq.bldrdoc.gov"; ntpServers[4, 1] = "132.163.4.103";
                ntpServers[5, 0] = "utcnist.colorado.edu"; ntpServers[5, 1] = "128.138.140.44";
                ntpServers[6, 0] = "time.nist.gov"; ntpServers[6, 1] = "192.43.244.18";
                ntpServers[7, 0] = "time-nw.nist.gov"; ntpServers[7, 1] = "131.107.1.10";
                ntpServers[8, 0] = "nist1.symmetricom.com"; ntpServers[8, 1] = "69.25.96.13";
                ntpServers[9, 0] = "nist1-dc.glassey.com"; ntpServers[9, 1] = "216.200.93.8";
                ntpServers[10, 0] = "nist1-ny.glassey.com"; ntpServers[10, 1] = "208.184.49.9";
                ntpServers[11, 0] = "nist1-sj.glassey.com"; ntpServers[11, 1] = "207.126.98.204";
                ntpServers[12, 0] = "nist1.aol-ca.truetime.com"; ntpServers[12, 1] = "207.200.81.113";
                ntpServers[13, 0] = "nist1.aol-va.truetime.com"; ntpServers[13, 1] = "64.236.96.53";
                ntpServers[14, 0] = "time-a.nist.gov"; ntpServers[14, 1] = "129.6.15.28";

                // The client connects to TCP port 13 and treats the plain-text reply as a date and
                // time line.
                int socketPort = 13;
                String serverName;

                Byte[] bytes = new Byte[1024];
                int ByteCount = 0;

                // Tries at most 15 servers and stops at the first that returns any bytes.
                for (int i = 0; i < 15; i++)
                {
                    serverName = ntpServers[rowIDs[i], 0];

                    try
                    {
                        // A server whose ping status is not Success is skipped without opening a
                        // connection.
                        if (SystemBase.Ping(serverName) != IPStatus.Success)
                        {
                            continue;
                        }

                        TcpClient tcpClient = new TcpClient();
                        tcpClient.Connect(serverName, socketPort);
                        NetworkStream ns = tcpClient.GetStream();

                        // A 100 ms pause gives the server time to send before a single Read of at
                        // most 1024 bytes.
                        System.Threading.Thread.Sleep(100);
                        if (tcpClient.Connected)
                        {
                            // One Read call; a reply longer than what has arrived at that point is
                            // cut off.
                            ByteCount = ns.Read(bytes, 0, bytes.Length);
                        }

                        tcpClient.Close();

                        // Errors on one server are swallowed by the inner catch, so the loop goes
                        // on to the next.
                        if (ByteCount != 0)
                            break;
                    }
                    catch
                    {
                    }
                }
                Char[] charsToTrim = { ' ' };
                dt = new DateTime();
                // If no server replied, ByteCount is 0 and the text is empty, so the split below
                // yields one item and the fallback branch is taken.
                String response = System.Text.Encoding.ASCII.GetString(bytes, 0, ByteCount);
                String[] subDateInfoStr = response.Split(charsToTrim);

                // The reply is split on single spaces, and items 1 and 2 are taken as the date and
                // the time.
                if (subDateInfoStr.Length >= 2)
                {
                    dt = System.DateTime.Parse(subDateInfoStr[1] + " " + subDateInfoStr[2]);

                    // Eight hours are added to the parsed value before it is returned.
                    dt = dt.AddHours(8);
                }
                else
                {
                    // Too few items gives the fallback value; parse errors reach the outer catch,
                    // which sets the same value.
                    dt = DateTime.Parse("2001-1-1");
                }
            }
            catch (Exception)
            {
                dt = DateTime.Parse("2001-1-1");
            }
            return dt;
        }
        #endregion

        #region GetInt  从字符串中提取整数

        /// <summary>
        /// 从字符串中提取整数
        /// </summary>
        private int GetInt(string origin, bool fullMatch)
        {
            // Null or empty input returns 0 before any trimming or matching.
            if (string.IsNullOrEmpty(origin))
            {
                return 0;
            }

            origin = origin.Trim();

            // Unless fullMatch is set, only the first optional minus sign plus digits is kept, so
            // "ab-12x34" gives -12.
            if (false == fullMatch)
            {
                // With no digits the match value is empty, so the parse below fails and 0 is
                // returned.
                const string pattern = @"-?\d+";
                var oRegex = new System.Text.RegularExpressions.Regex(pattern);
                origin = oRegex.Match(origin.Trim()).Value;
            }
            var result = 0;
            // TryParse leaves 0 on failure or on overflow, so "12a" with fullMatch set, or a
            // number too big for int, also gives 0.
            int.TryParse(origin, out result);

            return result;
        }

        #endregion
        #region NativeMethods  本机方法调用

        /// <summary>
        /// 本机方法调用
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// Win32 SetLocalTime treats the structure as local time, not UTC, and returns false if
            /// the call fails.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "SetLocalTime")]
            internal extern static bool SetLocalTime(ref SYSTEMTIME lpSystemTime);

            [DllImport("kernel32.dll", EntryPoint = "GetLocalTime")]
            internal extern static bool GetLocalTime(ref SYSTEMTIME lpSystemTime);

            /// <summary>
            /// Eight 16-bit fields in the same order as the Win32 SYSTEMTIME, which a struct's
            /// default sequential layout keeps when it is passed by reference.
            /// </summary>
            internal struct SYSTEMTIME
            {
                public Int16 year;
                public Int16 month;
                public Int16 dayOfWeek;
                public Int16 day;
                public Int16 hour;
                public Int16 minute;
                public Int16 second;
                public Int16 milliseconds;
            }
        }
        #endregion
        /// <summary>
        /// 设置系统时间
        /// </summary>
        /// <param name="dt"></param>
        public  void SetSysTime(DateTime dt)
        {        
            // Each field is set explicitly, since C# requires a local struct to be fully assigned
            // before it is passed by ref.
            NativeMethods.SYSTEMTIME systemtime;
            systemtime.year = (Int16)dt.Year;
            systemtime.month = (Int16)dt.Month;
            systemtime.dayOfWeek = (Int16)dt.DayOfWeek;
            systemtime.day = (Int16)dt.Day;
            systemtime.hour = (Int16)dt.Hour;
            systemtime.minute = (Int16)dt.Minute;
            systemtime.second = (Int16)dt.Second;
            systemtime.milliseconds = (Int16)dt.Millisecond;
            NativeMethods.SetLocalTime(ref systemtime);
        }
        /// <summary>
        /// 同步系统时间
        /// </summary>
        public static void SetLocalTime()
        {
            // No sync is tried when the connectivity check returns 0.
            if (SystemBase.IsConnectedInternet() == 0) return;
            // The sync runs on a new thread, so this method returns at once and callers are not
            // told whether it worked.
            Thread thread = new Thread(new ThreadStart(SetLocalTimeThread));
            thread.Start();
        }
        /// <summary>
        /// 同步系统时间
        /// </summary>
        private static void SetLocalTimeThread()
        {
            TimeBase hj = new TimeBase();
            // Reads the web Date header, already converted to local time by the parse inside
            // GetBaiduDateTime.
            DateTime dt = hj.GetBaiduDateTime();
            // Year 2001 is the fallback that every network reader here returns on failure, so it
            // stands for a failed lookup; the user is told and the clock is left alone.
            if(dt.Year ==2001) {
                MessageBox.Show("同步网络时间异常!", "同步网络时间", MessageBoxButtons.OK);
                return ;
            }
            // Writes the fetched time to the system clock through SetSysTime.
            hj.SetSysTime(dt);
        }
        #endregion
    }
}
