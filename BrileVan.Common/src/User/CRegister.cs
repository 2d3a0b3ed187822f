/*
 * Registers a new forum account. IsNeedSecCheck runs first: using this object's own cookie
 * container, it loads the registration page, keeps its form hash and reports whether a security
 * hash field is present. register then posts the user name, the password twice, the email and the
 * MAC address with that hash to the same URL. An error-handler call in the response becomes
 * ServerBack, and every failure is stored in Exception.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using CsharpHttpHelper;
using CsharpHttpHelper.Enum;
using BrileVan.Common.Config;
using BrileVan.Common.Http;

namespace BrileVan.Common.User
{
    /// <summary>
    /// 论坛注册类
    /// </summary>
    public class CRegister
    {
        private const string regUrl = "member.php?mod=regxmsr&inajax=1&from=client&fr=pc";
        private string userName;
        private string password;
        private string email;
        private string mac;
        string formhash;
        Server server;
        CookieContainer cc;
        Exception exception;

        /// <summary>
        /// Each instance gets a fresh cookie container of its own.
        /// </summary>
        public CRegister(string userName, string password,string email, string mac, Server server)
        {
            this.userName = userName;
            this.password = password;
            this.email = email;
            this.mac = mac;
            this.server = server; 
            cc = new CookieContainer();
        }

        public Exception Exception
        {
            get { return exception; }
        }
        /// <summary>
        /// 是否需要安全验证
        /// </summary>
        public bool IsNeedSecCheck()
        {
            string url = string.Format("{0}{1}", server.BasePath(), regUrl);
            string html= HttpBaseHelper.GET(url, cc, url, server.Encode).Html;

            // getFormHash throws when no hash is found, so this method then throws instead of
            // returning a result.
            formhash=this.getFormHash(html);
            // A field named sechash means the registration form requires a verification code.
            Match regMatch = Regex.Match(html, "name=[\"']sechash[\"']", RegexOptions.IgnoreCase);
            if (regMatch.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <returns>错误类型</returns>
        public ErrorType register()
        {
            try
            {
                string submUrl = string.Format("{0}{1}", server.BasePath(), regUrl);
                // The password fills both password fields, and the user name and email are
                // URL-encoded with the server encoding.
                string sendStr = string.Format("regsubmit=yes&formhash={0}&referer={1}&activationauth="
                    + "&xmsrU={2}&xmsrP={3}&xmsrP2={4}&xmsrE={5}&mac={6}", formhash, server,
                    HttpUtility.UrlEncode(userName, server.Encode), password, password, HttpUtility.UrlEncode(email, server.Encode), this.mac);
                HttpResult res = HttpBaseHelper.POST(submUrl, sendStr, cc, server.BasePath(), server.Encode);
                if (res.Exception != null)
                    throw res.Exception;
                // The errorhandle_ match allows only word characters in the function name and
                // accepts an empty message, which is trimmed; e.g. errorhandle_reg(' taken ')
                // gives "taken".
                Match regMatch = Regex.Match(res.Html, "errorhandle_[\\w]*\\([\"'](?<error>[^\"']*?)[\"']", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (regMatch.Success)
                {
                    exception = new Exception(regMatch.Groups["error"].Value.Trim());
                    return ErrorType.ServerBack;
                }
                // Any response without that marker counts as success.
                return ErrorType.Success;
            }
            catch (Exception ex)
            {
                exception = ex;
                return ErrorType.Exception;
            }
        }

        /// <summary>
        /// 返回formhash
        /// </summary>
        /// <param name="html">html文档</param>
        /// <returns>成功返回hash，失败抛出异常</returns>
        private string getFormHash(string html)
        {
            try
            {
                // The formhash= form, without spaces around the equals sign, is tried before the
                // input and button patterns, and no default is returned.
                string pattern = "formhash=(?<hash>\\w+)";
                Match regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                pattern = "<(input|button)[^>]*name=[\"']formhash[\"'][^>]*value=[\"'](?<hash>\\w+)[\"']";
                regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                pattern = "<(input|button)[^>]*value=[\"'](?<hash>\\w+)[\"'][^>]*name=[\"']formhash[\"']";
                regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                throw new Exception("未获取到formhash。");
            }
            catch (Exception ex)
            {
                // Every failure, including the not-found exception above and a null html, is
                // rethrown as a new exception whose message wraps the original one; the original
                // object is not attached.
                throw new Exception(string.Format("获取formhash异常。{0}", ex.Message));
            }
        }
    }
}
