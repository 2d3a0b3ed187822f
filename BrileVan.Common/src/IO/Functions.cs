/*
 * URL, encoding, cookie and small system helpers shared by the HTTP, user and program code.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrileVan.Common.IO
{
    public class Functions
    {
        /// <summary>An empty or unknown name gives Encoding.Default.</summary>
        public static Encoding _StrToEncode(string encodeString)
        {
            try
            {
                return string.IsNullOrEmpty(encodeString) ? Encoding.Default : Encoding.GetEncoding(encodeString);
            }
            catch
            {
                return Encoding.Default;
            }
        }

        /// <summary>The host of a URL, such as "bbs.example.com".</summary>
        public static string _GetDomain(string url)
        {
            return new Uri(url).Host;
        }

        /// <summary>The last len labels of the host: len 1 gives "com", len 2 ".example.com".</summary>
        public static string _GetDomain(string url, int len)
        {
            string[] labels = _GetDomain(url).Split('.');
            len = Math.Max(1, Math.Min(len, labels.Length));
            string domain = string.Join(".", labels.Skip(labels.Length - len));
            return len > 1 ? "." + domain : domain;
        }

        /// <summary>Scheme, host and port with a closing slash, such as "http://host:8080/".</summary>
        public static string _GetRootUrl(string url)
        {
            return _GetOrigin(url) + "/";
        }

        public static string _GetOrigin(string url)
        {
            return new Uri(url).GetLeftPart(UriPartial.Authority);
        }

        /// <summary>The charset that the page's meta tag names; throws when there is none.</summary>
        public static string _GetEncodeString(string html)
        {
            Match m = Regex.Match(html ?? "", @"<meta[^>]+charset\s*=\s*[""']?(?<charset>[\w\-]+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new Exception("页面中未找到编码。");
            return m.Groups["charset"].Value;
        }

        public static string _GetCookieString(CookieCollection cookies)
        {
            return string.Join("; ", cookies.Cast<Cookie>().Select(c => c.Name + "=" + c.Value));
        }

        /// <summary>Seconds since 1970-01-01 UTC.</summary>
        public static long _GetTimeStamp()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>The first network card's MAC address, or "" where there is none.</summary>
        public static string _GetMac()
        {
            var mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => a.Length > 0);
            return mac ?? "";
        }

        /// <summary>Writes text to a file, creating its folder.</summary>
        public static void _SaveHtml(string path, string text)
        {
            BrileVan.Log.LogFunc._SaveHtml(path, text, Encoding.UTF8);
        }

        public static void _SetClipboard(string text)
        {
            Clipboard.SetText(text);
        }

        /// <summary>The program that opens web links: the system's opener.</summary>
        public static string _GetDefaultWebBrowserFile()
        {
            return Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer.exe";
        }
    }
}
