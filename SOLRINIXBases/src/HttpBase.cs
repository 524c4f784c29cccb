/*
 * Fetches a URL and returns its body decoded as UTF-8. A failed request throws the WebClient
 * exception to the caller.
 */
using System.Net;
using System.Text;

namespace SOLRINIX.Bases
{
    public class HttpBase
    {
        /// <summary>
        /// 获取网页内容(UTF-8)
        /// </summary>
        public string GetHtml(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }
}
