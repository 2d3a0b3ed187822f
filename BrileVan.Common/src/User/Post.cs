/*
 * Publishes a new forum topic as the given user and keeps what the server sends back. SendPost
 * first loads the user's home page if no form hash is held yet, because that hash goes in the
 * request body. It then fills the forum number into the new-topic URL, posts the URL-encoded
 * subject and message with a timestamp and the thread category, and checks the response for an
 * errorhandle_ message. The outcome is returned as an ErrorType, while the failure detail stays
 * readable through ExPost and the new topic number through Tid, so read those only after SendPost.
 */
namespace BrileVan.Common.User
{
    using CsharpHttpHelper;
    using System;
    using System.Text.RegularExpressions;
    using BrileVan.Common.Http;
    using BrileVan.Common.IO;

    internal class Post
    {
        private Exception ex_post;
        private int fid;
        private const string postUrl = "forum.php?mod=post&action=newthread&fid={fid}&topicsubmit=yes&inajax=1";
        private string title;
        private string body;
        /// <summary>
        /// Stays 0 until a successful SendPost finds a topic number in the response.
        /// </summary>
        private int tid;
        private int typeid;
        private CUser user;

        public Post(int fid, int typeid, string title, string body, CUser user)
        {
            this.fid = fid;
            this.typeid = typeid;
            this.title = title;
            this.body = body;
            this.user = user;
        }

        /// <summary>
        /// Takes the first quoted tid pair, either 'tid':'1234' or "tid":"1234", and stores 1234.
        /// Without a match the previous value stays. Digits beyond int range make Convert.ToInt32
        /// throw, which SendPost's catch turns into ErrorType.Exception.
        /// </summary>
        private void getTid(string resHtml)
        {
            string pattern = @"[""']tid[""']:[""'](\d+)[""']";
            Match match = Regex.Match(resHtml, pattern, RegexOptions.IgnoreCase);
            if (match.Success)
            {
                this.tid = Convert.ToInt32(match.Groups[1].Value);
            }
        }

        public Exception ExPost
        {
            get
            {
                return this.ex_post;
            }
        }

        public ErrorType SendPost()
        {
            try
            {
                if (string.IsNullOrEmpty(this.user.FormHash))
                {
                    this.user.GetHomePage();
                }
                // The {fid} placeholder is replaced case-insensitively, so fid 12 yields
                // ...newthread&fid=12&topicsubmit=...
                string url = Regex.Replace(this.user.Server.BasePath() + postUrl, @"\{fid\}", this.fid.ToString(), RegexOptions.IgnoreCase);
                // Subject and message are encoded with the same Server.Encode used for the request
                // itself; typeid is the thread category (0 for none).
                string poststr = string.Format("subject={0}&message={1}&posttime={2}&formhash={3}&typeid={4}", HttpUtility.UrlEncode(this.title, this.user.Server.Encode), HttpUtility.UrlEncode(this.body, this.user.Server.Encode), Functions._GetTimeStamp(), this.user.FormHash, this.typeid);
                HttpResult rs = HttpBaseHelper.POST(url, poststr, this.user.CC, this.user.Server.BasePath(), this.user.Server.Encode, 30000, null, false, false, true, CsharpHttpHelper.Enum.ResultType.String);
                // A transport failure is rethrown so the catch below records it together with the
                // user name.
                if (rs.Exception != null)
                {
                    throw rs.Exception;
                }
                // A rejection arrives as an errorhandle_ call whose first quoted argument is the
                // message. That text becomes ExPost and the result is ServerBack, with no topic
                // number parsed.
                Match match = Regex.Match(rs.Html, @"errorhandle_[\w\-]*\([""'](?<error>[^""']+)[""']", RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    this.ex_post = new Exception(match.Groups["error"].Value);
                    return ErrorType.ServerBack;
                }
                this.getTid(rs.Html);
                return ErrorType.Success;
            }
            catch (Exception ex)
            {
                // The message gets the user name in parentheses, as in "Timed out(user)", and the
                // caught exception is kept as the inner exception.
                this.ex_post = new Exception(string.Format("{0}({1})", ex.Message, this.user.UserName), ex);
                return ErrorType.Exception;
            }
        }

        public int Tid
        {
            get
            {
                return this.tid;
            }
        }
    }
}
