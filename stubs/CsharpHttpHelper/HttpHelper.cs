// Stand-in for the CsharpHttpHelper library (no registry serves it): a small real HTTP client
// over HttpWebRequest with only the members that BrileVan.Common sets or reads.
using System;
using System.IO;
using System.Net;
using System.Text;
using CsharpHttpHelper.Enum;

namespace CsharpHttpHelper.Enum
{
    public enum ResultType { String, Byte }
    public enum PostDataType { String, Byte }
    public enum ResultCookieType { String, CookieContainer }
}

namespace CsharpHttpHelper
{
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        public int Timeout { get; set; } = 100000;
        public string Referer { get; set; }
        public string Accept { get; set; } = "text/html, application/xhtml+xml, */*";
        public string ContentType { get; set; } = "text/html";
        public string UserAgent { get; set; } = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)";
        public bool KeepAlive { get; set; } = true;
        public bool Allowautoredirect { get; set; }
        public bool Expect100Continue { get; set; } = true;
        public Encoding PostEncoding { get; set; }
        public PostDataType PostDataType { get; set; }
        public string Postdata { get; set; }
        public string ProxyIp { get; set; }
        public ResultType ResultType { get; set; }
        public ResultCookieType ResultCookieType { get; set; }
        public CookieContainer CookieContainer { get; set; }
        public CookieCollection CookieCollection { get; set; }
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
    }

    public class HttpResult
    {
        public string Html { get; set; }
        public byte[] ResultByte { get; set; }
        public string Cookie { get; set; }
        public CookieCollection CookieCollection { get; set; }
        public WebHeaderCollection Header { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string ResponseUri { get; set; }
        public string RedirectUrl { get; set; }
        public Exception Exception { get; set; }
    }

    public class HttpHelper
    {
        /// <summary>Sends the request the item describes; a failure or an error status is returned in Exception.</summary>
        public static HttpResult GetHtml(HttpItem item)
        {
            var result = new HttpResult { Html = "" };
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = item.Method.ToUpperInvariant();
                request.Timeout = request.ReadWriteTimeout = item.Timeout;
                request.Referer = item.Referer;
                request.Accept = item.Accept;
                request.ContentType = item.ContentType;
                request.UserAgent = item.UserAgent;
                request.KeepAlive = item.KeepAlive;
                request.AllowAutoRedirect = item.Allowautoredirect;
                request.ServicePoint.Expect100Continue = item.Expect100Continue;
                foreach (string key in item.Header.Keys)
                    request.Headers[key] = item.Header[key];
                request.CookieContainer = item.CookieContainer ?? new CookieContainer();
                if (item.CookieCollection != null)
                    request.CookieContainer.Add(item.CookieCollection);
                if (!string.IsNullOrEmpty(item.ProxyIp))
                    request.Proxy = new WebProxy(item.ProxyIp.Contains("://") ? item.ProxyIp : "http://" + item.ProxyIp);
                if (request.Method == "POST" && item.Postdata != null)
                {
                    byte[] body = (item.PostEncoding ?? Encoding.Default).GetBytes(item.Postdata);
                    request.ContentLength = body.Length;
                    using (Stream s = request.GetRequestStream())
                        s.Write(body, 0, body.Length);
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    response = (HttpWebResponse)e.Response;
                    result.Exception = e;
                }
                using (response)
                {
                    result.StatusCode = response.StatusCode;
                    result.StatusDescription = response.StatusDescription;
                    result.Header = response.Headers;
                    result.ResponseUri = response.ResponseUri.ToString();
                    result.RedirectUrl = response.Headers["Location"] ?? "";
                    result.CookieCollection = response.Cookies;
                    result.Cookie = response.Headers["Set-Cookie"] ?? "";
                    using (var ms = new MemoryStream())
                    {
                        response.GetResponseStream().CopyTo(ms);
                        result.ResultByte = ms.ToArray();
                    }
                    if (item.ResultType == ResultType.String)
                        result.Html = (item.PostEncoding ?? Encoding.Default).GetString(result.ResultByte);
                }
            }
            catch (Exception e)
            {
                result.Exception = e;
            }
            return result;
        }
    }
}
