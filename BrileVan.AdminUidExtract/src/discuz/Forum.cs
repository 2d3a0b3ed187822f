using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CsharpHttpHelper.Enum;

namespace BrileVan.AdminUidExtract.discuz {
    /// <summary>
    /// DisCuz论坛对象
    /// </summary>
    public class Forum : ForumBase {
        /// <summary>
        /// 从链接中探测tid值模型
        /// </summary>
        public const string TidPattern = @"[^""']*((topicid|tid|(?<![a-zA-Z])t|topic|thread)[=_\-/]|((?<k>[_\-/])[^fu/_\-\d][a-zA-Z]+\k<k>))([a-zA-Z]\w*[_\-/])?(?<tid>\d+)[^""']*";
		/// <summary>
		/// 从链接中探测fid值模型
		/// </summary>
		public const string FidPattern = @"[^""']*(forumid|fid|(?<![a-zA-Z])f|forum|list|show)[=_\-/]([a-zA-Z]\w*[_\-/])?(?<fid>\d+)[^""']*";
        /// <param name="home">论坛根</param>
        /// <param name="forumName"></param>
        public Forum(string home,string forumName):base(home,forumName,"","") { 
			// Starts with an empty setting, so this instance never reads stored settings.
			setting = new ForumSetting(home);
        }

		/// <summary>
		/// Leaves setting null, so the first Setting access loads stored data.
		/// </summary>
		public Forum(string home, string forumName, string encodeString, string regularName)
			: base(home, forumName, encodeString, regularName) {
			
        }
        /// <summary>
        /// 识别论坛的所有类别
        /// </summary>
        public override void GetFlates(string fromurl) {
            //获取能访问的主栏目
            List<string> urlList = new List<string>();
            // fromurl is scanned first, then the default page unless it is the same URL. Later
            // pages can rename boards and replace their URLs.
            if (!string.IsNullOrEmpty(fromurl)) {
                urlList.Add(fromurl);
            }
            if (!urlList.Contains(this.FullDefaultPage)) {
                urlList.Add(this.FullDefaultPage);
            }
            // Board rows are cleared so they reflect only this scan. RegisterUrl is not cleared
            // and keeps its old value if no link is found.
            this.Setting.DelAllFlate();
            foreach (string url in urlList) {
                try {
                    var result = Common.Http.HttpBaseHelper.GET(url, null, home, Encode);
                    if (result.Exception != null) {
                        // A page that fails is skipped, and the other page is still scanned.
                        continue;
                    }
                    string resHtml = Common.Http.HttpUtility.HtmlDecode(result.Html);
                    //检查名字
                    if (string.IsNullOrEmpty(name)) {
                        name = this.GetForumName(resHtml);
                    }
                    // FidPattern must match the whole href. For example, "forumdisplay.php?fid=5"
                    // gives fid 5, and "forum-12-1.html" gives 12.
                    string pattern = string.Format(@"<a[^>]*href=[""'](?<url>{0})[""'][^>]*>(?<name>.*?)</a>", FidPattern);
                    MatchCollection mca = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match ma in mca) {
                        try {
                            int fid = Convert.ToInt32(ma.Groups["fid"].Value);
                            if (fid < 2) {
                                continue;
                            }
                            // Strips tags inside the anchor text, then decodes and trims it.
                            string flateName = Common.Http.HttpUtility.HtmlDecode(Regex.Replace(ma.Groups["name"].Value, "<[^>]*>", "", RegexOptions.Singleline)).Trim();
                            if (string.IsNullOrEmpty(flateName) || this.ContainFilterString(flateName)) {
                                continue;
                            }
                            string flateurl = ma.Groups["url"].Value.Trim('/', ' ');
                            //既然include fid又包含并且fid不是该版块主题列表页面(而是主题查看页面)
                            if (!string.IsNullOrEmpty(this.GetTidFromUrl(flateurl))) {
                                flateurl = "";
                            }
                            else if (!string.IsNullOrEmpty(flateurl) && !flateurl.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) {
                                flateurl = string.Format("{0}{1}", home, flateurl);
                            }
                            // The first sighting adds a row. A later sighting with a URL replaces
                            // the URL and joins the names as "old/new", unless one name contains
                            // the other. A later sighting with no URL is ignored.
                            var findRow = this.Setting.Flates.FlateRow(fid);
                            if (findRow == null) {

                                this.Setting.AddFlate(fid, flateName, flateurl, FlateDisplayRegularUrl());
                            }
                            else if (!string.IsNullOrEmpty(flateurl)) {
                                string oldName = findRow.FlateName;
                                if (!oldName.Contains(flateName) && !flateName.Contains(oldName)) {
                                    findRow.FlateName = string.Format("{0}/{1}", oldName, flateName);
                                }
                                findRow.Url = flateurl;
                            }
                        } catch { }
                    }
                    //检查注册链接
                    pattern = @"<a[^>]*href=[""'](?<regurl>[^""']*)[""'][^>]*>[^<>]*(注\s*册|加\s*入)[^<>]*</a>";
                    if (regularName == "discuz_7.x") {
                        pattern = @"<a[^>]*href=[""'](?<regurl>[^""']+\.php[^""']*)[""'][^>]*>[^<>]*(注\s*册|加\s*入)[^<>]*</a>";
                    }
                    Match mr = Regex.Match(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mr.Success) {
                        string regUrl = mr.Groups["regurl"].Value;
                        if (!regUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) {
                            regUrl = regUrl.Trim('/', ' ');
                            this.Setting.RegisterUrl = Home + regUrl;
                        }
                        else {
                            this.Setting.RegisterUrl = regUrl.Trim();
                        }
                    }
                } catch { }
            }
        }

        /// <summary>
        /// 按规则构造栏目列表显示链接
        /// </summary>
        /// <returns></returns>
        private string FlateDisplayRegularUrl() {
            return "";
        }

        /// <summary>
        /// 从url中提取tid值
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public override string GetTidFromUrl(string url) {
            // For example, "thread-123-1-1.html" gives "123". Returns "" when nothing matches.
            Match m = Regex.Match(url, TidPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success) {
                return m.Groups["tid"].Value;
            }
            return "";
        }
        /// <summary>
        /// 从url中提取Fid值
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public override int GetFidFromUrl(string url) {
            Match m = Regex.Match(url, FidPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success) {
                // Returns 0 when nothing matches. A digit run too long for int throws
                // OverflowException.
                return Convert.ToInt32(m.Groups["fid"].Value);
            }
            return 0;
        }


		public override int GetFidFromFlateUrl(string url) {
			var m = Regex.Match(url, FidPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (m.Success) {
				return Convert.ToInt32(m.Groups["fid"].Value);
			}
			return 0;
		}

		public override int GetFidFromFlateHtml(string html) {
			// The ';' case catches "&amp;fid=" in raw HTML, so "forumdisplay.php?fid=7" gives 7.
			// Unlike the URL methods, this throws instead of returning 0.
			var m = Regex.Match(html, @"[&;?]fid=(\d+)", RegexOptions.IgnoreCase);
			if (m.Success) {
				return Convert.ToInt32(m.Groups[1].Value);
			}
			throw new Exception("未匹配到Fid值。");
		}

	}
}
