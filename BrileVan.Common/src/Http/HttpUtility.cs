/*
 * HTML decoding and form URL encoding in a given encoding.
 */
using System.Net;
using System.Text;

namespace BrileVan.Common.Http
{
    public class HttpUtility
    {
        public static string HtmlDecode(string html)
        {
            return WebUtility.HtmlDecode(html);
        }

        /// <summary>Form encoding: letters, digits and -_.!*() stay, a space becomes '+', other bytes %XX.</summary>
        public static string UrlEncode(string text, Encoding encoding)
        {
            var sb = new StringBuilder();
            foreach (byte b in encoding.GetBytes(text ?? ""))
            {
                char c = (char)b;
                if (b < 128 && (char.IsLetterOrDigit(c) || "-_.!*()".IndexOf(c) >= 0))
                    sb.Append(c);
                else if (c == ' ')
                    sb.Append('+');
                else
                    sb.AppendFormat("%{0:X2}", b);
            }
            return sb.ToString();
        }
    }
}
