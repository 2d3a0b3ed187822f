/*
 * Holds one forum account's session: name, password, cookie container and the anti-forgery form
 * hash. IsNeedSecCheck loads the login page, keeps its form hash and reports whether a
 * verification code field appears; login then posts the credentials with that hash, passes the
 * response page to the supplied user-info callback and clears the hash. GetHomePage fetches a
 * fresh hash from the forum index. The report and log helpers build Post and Reply objects with
 * this user and return or log their outcome. login stores failures in Exception instead of
 * throwing.
 */
using System;
using System.Linq;
using BrileVan.Common.Config;
using System.Text.RegularExpressions;
using System.Net;
using CsharpHttpHelper;
using BrileVan.Common.IO;
using BrileVan.Common.Http;
using BrileVan.Log;

namespace BrileVan.Common.User
{
    public class CUser
    {
        /// <summary>
        /// Kept encrypted; decrypted with Encryp.TripleDESCryptoDe and appended to the server base
        /// path when used.
        /// </summary>
        private const string loginPageUrl = "97ZnMFFF6st37RFJ6vz/U2hoVxr5ezNfhb92UgBSa6LttbPaW5bayQgaHEJGL2tK";
        private const string loginSubmitUrl = "97ZnMFFF6st37RFJ6vz/U2hoVxr5ezNfhb92UgBSa6I9p6OWZhF6XiHkKZOnQzG5qbi1x/oaMwvniMU8f6INQA==";
        private Server server;
        private string appName;//应用名称

        private string userName;
        private string password;
        /// <summary>
        /// Logout replaces the container instead of clearing it, so a reference taken earlier
        /// through CC still holds the old session cookies.
        /// </summary>
        private CookieContainer cc;
        /// <summary>
        /// Empty after login and after Logout until IsNeedSecCheck or GetHomePage fills it again.
        /// </summary>
        private string formhash;//反跨站hash
        private Exception exception;
        private GetUserInfoHandle getUserInfoHandle;//获取用户信息处理函数


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="server">服务器</param>
        /// <param name="getUserInfoHandle">获取用户信息的处理函数</param>
        public CUser(Server server, string appName, GetUserInfoHandle getUserInfoHandle)
        {
            this.server = server;
            this.appName = appName;
            this.getUserInfoHandle = getUserInfoHandle;

            cc = new CookieContainer();
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                this.userName = value;
            }
        }

        /// <summary>
        /// 用于显示的名字
        /// </summary>
        public string DisplayUserName
        {
            get
            {
                // Names longer than five characters are cut to five plus "..", e.g. "abcdefgh"
                // shows as "abcde.."; a null userName throws here.
                if (userName.Length <= 5)
                    return userName;
                else
                    return userName.Substring(0, 5)+"..";
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            get
            {
                return password;
            }
            set
            {
                this.password = value;
            }
        }

        /// <summary>
        /// Dz反跨站hash
        /// </summary>
        public string FormHash
        {
            get
            {
                return formhash;
            }
        }

        /// <summary>
        /// 服务器
        /// </summary>
        public Server Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        /// <summary>
        /// cookie容器
        /// </summary>
        public CookieContainer CC
        {
            get
            {
                return cc;
            }
        }
        /// <summary>
        /// 登录或者其他时遇到的异常信息
        /// </summary>
        public Exception Exception
        {
            get
            {
                return exception;
            }
        }
        /// <summary>
        /// 应用名称
        /// </summary>
        public string AppName
        {
            get
            {
                return appName;
            }
        }
        /// <summary>
        /// 是否需要安全验证
        /// </summary>
        public bool IsNeedSecCheck()
        {
            string url = string.Format("{0}{1}", server.BasePath(), Encryp.TripleDESCryptoDe(loginPageUrl));
            // The page url doubles as the referer.
            HttpResult res = HttpBaseHelper.GET(url, cc, url, server.Encode);
            if (res.Exception != null)
                throw res.Exception;
            // The previous hash is the fallback, so a page without one keeps the old value; the
            // exception is thrown only when both are missing.
            formhash = GetFormHash(res.Html, formhash);
            if (string.IsNullOrEmpty(formhash))
                throw new Exception("无法登陆服务器(FH为空)");
            // The mere presence of a field named seccodeverify, in either quote style and any
            // case, means a verification code is required.
            Match regMatch = Regex.Match(res.Html, "name=[\"']seccodeverify[\"']", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (regMatch.Success)
                return true;
            return false;
        }
        /// <summary>
        /// 注销
        /// </summary>
        public void Logout()
        {
            cc = null;
            cc = new CookieContainer();
            formhash = "";
            exception = null;
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <returns>错误类型</returns>
        public ErrorType login()
        {
            try
            {
                // The query carries the local MAC address from Functions._GetMac plus fixed client
                // markers.
                string url = string.Format("{0}{1}&mac={2}&from=client&qq=123456789&ver=1.0", server.BasePath(), Encryp.TripleDESCryptoDe(loginSubmitUrl), Functions._GetMac());
                string urlEncUser = BrileVan.Common.Http.HttpUtility.UrlEncode(userName, server.Encode);
                // The user name is URL-encoded with the server encoding; cookietime asks for
                // 2592000 seconds, i.e. 30 days.
                string sendStr = string.Format("username={0}&password={1}&formhash={2}&loginfield=username&loginsubmit=true&cookietime=2592000",
                    urlEncUser, password,
                    formhash);
                HttpResult res = HttpBaseHelper.POST(url, sendStr, cc, server.BasePath(), server.Encode);
                if (res.Exception != null)
                    throw res.Exception;
                // A rejected login shows up as a call to an errorhandle_ function; its first
                // quoted argument becomes the exception message and the result is ServerBack.
                Match regMatch = Regex.Match(res.Html, "errorhandle_[\\w\\-]*\\([\"'](?<error>[^\"']+)[\"']", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (regMatch.Success)
                {
                    exception = new Exception(regMatch.Groups["error"].Value);
                    return ErrorType.ServerBack;
                }
                // Any response without that marker counts as success, and the callback receives
                // the whole page.
                GetUserInfo(res.Html);
                // FormHash reads empty after a successful login until GetHomePage or
                // IsNeedSecCheck fetches a new one.
                formhash = "";
                return ErrorType.Success;
            }
            catch (Exception ex)
            {
                // Every failure, including a network error carried in the result, is kept in
                // Exception instead of being thrown.
                exception = ex;
                return ErrorType.Exception;
            }
        }

        /// <summary>
        /// 从html中获取反跨站hash
        /// </summary>
        /// <param name="html">网页的html</param>
        /// <param name="def">缺省值</param>
        /// <returns>返回反跨站hash</returns>
        public string GetFormHash(string html, string def)
        {
            try
            {
                // Three patterns are tried in order: name before value in an input or button, then
                // value before name, then a formhash= assignment anywhere. The first hit wins;
                // e.g. <input type="hidden" name="formhash" value="a1b2c3"> yields a1b2c3.
                string pattern = "<(input|button)[^>]*name=[\"']formhash[\"'][^>]*value=[\"'](?<hash>\\w+)[\"']";
                Match regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                pattern = "<(input|button)[^>]*value=[\"'](?<hash>\\w+)[\"'][^>]*name=[\"']formhash[\"']";
                regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                pattern = "formhash\\s*=\\s*(?<hash>\\w+)";
                regMatch = Regex.Match(html, pattern, RegexOptions.IgnoreCase);
                if (regMatch.Success)
                    return regMatch.Groups["hash"].Value;
                return def;
            }
            catch
            {
                // A null html makes Regex.Match throw, which lands here and returns def.
                return def;
            }
        }

        private void GetUserInfo(string resHtml)
        {
            if (getUserInfoHandle != null)
                getUserInfoHandle(resHtml);
        }
        /// <summary>
        /// 获取主页
        /// </summary>
        public void GetHomePage()
        {
            string url = string.Format("{0}{1}", server.BasePath(), "forum.php");
            // The base path is sent as the referer.
            HttpResult res = HttpBaseHelper.GET(url, cc, server.BasePath(), server.Encode);
            if (res.Exception != null)
                throw res.Exception;
            formhash = GetFormHash(res.Html, formhash);
        }

        /// <summary>
        /// 发送异常报告贴
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="fid">发帖板块</param>
        /// <returns>错误类型</returns>
        public ErrorType PostException(Exception ex,int fid)
        {
            // The exception message becomes the thread title and LogFunc._GenerateUbbBody builds
            // the body.
            Post post = new Post(fid, 0, ex.Message, LogFunc._GenerateUbbBody(ex), this);
            return post.SendPost();
        }

        /// <summary>
        /// 回复异常错误贴
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="tid">帖子ID</param>
        /// <returns>错误类型</returns>
        public ErrorType ReplyException(Exception ex, int tid)
        {
            Reply reply = new Reply(tid, LogFunc._GenerateUbbBody(ex), this);
            return reply.reply();
        }

        /// <summary>
        /// 发送记录主贴
        /// </summary>
        /// <param name="fid">板块ID</param>
        /// <param name="body">主题贴的内容（UBB代码）</param>
        /// <returns>Err:-1,tid>0</returns>
        public int PostLog(int fid, string body)
        {
            // The title carries the user name and the current local time.
            string title = string.Format("【{0}】记录帖 - {1}", userName, DateTime.Now);
            Post post = new Post(fid, 0, title, body, this);
            ErrorType err= post.SendPost();
            // On failure the post's own exception is logged and -1 returned; on success the new
            // thread id comes from Post.Tid.
            if(err!=ErrorType.Success)
            {
                BrileVan.Log.ExceptionLog._LogException(post.ExPost);
                return -1;
            }
            return post.Tid;
        }

        /// <summary>
        /// 回复记录帖
        /// </summary>
        /// <param name="tid">帖子ID</param>
        /// <param name="content">回复的内容</param>
        public void ReplyLog(int tid,string content)
        {
            Reply reply = new Reply(tid, content, this);
            ErrorType err = reply.reply();
            if (err != ErrorType.Success)
            {
                // A failed reply is only logged; the caller gets no result.
                BrileVan.Log.ExceptionLog._LogException(reply.ExReply);
            }
        }
    }
}
