/*
 * Posts a reply to an existing topic as the given user. It follows the same steps as topic
 * posting: load the home page when no form hash is held, substitute the topic number into the
 * reply URL, then POST the encoded message with a timestamp and the hash. It then scans the
 * response for an errorhandle_ message. The outcome is returned as an ErrorType, and the failure
 * detail is read afterwards through ExReply.
 */
namespace BrileVan.Common.User
{
    using CsharpHttpHelper;
    using System;
    using System.Text.RegularExpressions;
    using BrileVan.Common.Http;
    using BrileVan.Common.IO;

    internal class Reply
    {
        private Exception except;
        private string message = "";
        private const string replyUrl = "forum.php?mod=post&action=reply&tid={tid}&replysubmit=yes&infloat=yes&handlekey=reply&inajax=1";
        private int tid;
        private CUser user;

        public Reply(int tid, string mes, CUser user)
        {
            this.tid = tid;
            this.message = mes;
            this.user = user;
        }

        /// <summary>
        /// Returns Success when the response has no error call. It returns ServerBack, with the
        /// server's text in ExReply, when it has one, and Exception when any step throws. No topic
        /// number is read from a reply.
        /// </summary>
        public ErrorType reply()
        {
            try
            {
                if (string.IsNullOrEmpty(this.user.FormHash))
                {
                    this.user.GetHomePage();
                }
                // The topic number replaces {tid}, so tid 88 yields
                // ...action=reply&tid=88&replysubmit=...
                string url = Regex.Replace(this.user.Server.BasePath() + replyUrl, @"\{tid\}", this.tid.ToString(), RegexOptions.IgnoreCase);
                string poststr = string.Format("message={0}&posttime={1}&formhash={2}", HttpUtility.UrlEncode(this.message, this.user.Server.Encode), Functions._GetTimeStamp(), this.user.FormHash);
                HttpResult hr = HttpBaseHelper.POST(url, poststr, this.user.CC, this.user.Server.BasePath(), this.user.Server.Encode, 30000, null, false, false, true, CsharpHttpHelper.Enum.ResultType.String);
                // A transport failure is rethrown so it ends in the catch block with the user name
                // attached.
                if (hr.Exception != null)
                {
                    throw hr.Exception;
                }
                Match match = Regex.Match(hr.Html, @"errorhandle_[\w\-]*\([""'](?<error>[^""']+)[""']", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match.Success)
                {
                    this.except = new Exception(match.Groups["error"].Value);
                    return ErrorType.ServerBack;
                }
                return ErrorType.Success;
            }
            catch (Exception ex)
            {
                // Only the message plus the user name in parentheses is kept here, and the caught
                // exception is not attached as inner.
                this.except = new Exception(string.Format("{0}({1})", ex.Message, this.user.UserName));
                return ErrorType.Exception;
            }
        }

        public Exception ExReply
        {
            get
            {
                return this.except;
            }
        }
    }
}
