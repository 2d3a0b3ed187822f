using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using BrileVan.Common.IO;
using BrileVan.Common.Http;

namespace BrileVan.AdminUidExtract {
	/// <summary>
	/// 论坛基类
	/// </summary>
	public class ForumBase:IDisposable {

        #region forumName
        /// <summary>
        /// 正则名字
        /// </summary>
        public static List<string> RegularNames = new List<string>();
        /// <summary>
        /// Only these names count as a generator-tag match in _getRegular. A parsed version outside
        /// this list falls through to the link-pattern checks.
        /// </summary>
        static ForumBase() {
            RegularNames.Add("discuz_7.x");
            RegularNames.Add("discuz_x1.x");
            RegularNames.Add("discuz_x2.x");
            RegularNames.Add("discuz_x3.x");
        }
        #endregion


        /// <summary>
        /// 过滤名字符串，不提取含有以下名字的栏目和匹配编码
        /// </summary>
        protected static string[] filterStrings = { "站务", "公告", "管理员", "版务", "版主", "链接到", "更多" };

        #region member
        /// <summary>
        /// 论坛根目录，如：http://www.baidu.com/
        /// </summary>
        protected string home;
        protected string name;
        /// <summary>
        /// 编码名，GB2312，utf-8等
        /// </summary>
        protected string encodeString="";
        protected Encoding encode;
        /// <summary>
        /// 匹配页面名。如："discuz7_forum_toplist"
        /// </summary>
        protected string regularName;
        protected ForumSetting setting=null;
        #endregion
        /// <summary>
        /// home must be assigned before name, because a null name falls back to Domain, which is
        /// computed from home. An empty name is kept as it is.
        /// </summary>
        protected ForumBase(string home, string name, string encodeString = "", string regularName = "") {
            this.home = home;
            this.name = name ?? this.Domain;
            this.encodeString = encodeString;
            this.encode = Common.IO.Functions._StrToEncode(encodeString);
            this.regularName = regularName;
        }
        #region property
        public string Domain {
            get {
                return Common.IO.Functions._GetDomain(home);
            }
        }
        /// <summary>
        /// Counts the dot-separated labels of Domain, so "a.b.c" gives 3.
        /// </summary>
        public int DomainLenth {
            get {
                return Domain.Split('.').Length;
            }
        }
        /// <summary>
        /// 二级域名
        /// </summary>
        public string Domain2 {
            // Asks GetDomain for one label fewer than Domain has, so a three-label domain requests
            // len 2.
            get {
                return this.GetDomain(this.DomainLenth - 1);
            }
        }
        public string Home {
            get {
                return this.home;
            }
        }
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        public string FullDefaultPage {
            get {
                switch (regularName) {
                    case "discuz_7.x":
                        return home + "index.php?mod=index";
                    case "discuz_x1.x":
                    case "discuz_x2.x":
                    case "discuz_x3.x":
                        return home + "forum.php?mod=index";
                }
                return home;
            }
        }
        public string RegularName {
            get {
                return regularName;
            }
            set {
                regularName = value;
            }
        }
        public Encoding Encode {
            get {
                return encode;
            }
        }
        public string EncodeString {
            get {
                return encodeString;
            }
            set {
                // Rebuilds encode whenever the string changes, so the two stay in step.
                encodeString = value;
                encode = Common.IO.Functions._StrToEncode(encodeString);
            }
        }
        /// <summary>
        /// 获取扫描程序的NameSpace
        /// </summary>
        public string NameSpace {
            get {
                // For example, "discuz_x3.x" gives "BrileVan.AdminUidExtract.discuz", which
                // Reflect uses to find the Forum class.
                return Function._GetNameSpace(regularName);
            }
        }

        public ForumSetting Setting {
            get {
                // Loaded from the database on first access. After Dispose clears it, the next
                // access loads it again.
                if (setting == null) {
                    this.initSetting();
                }
                return setting;
            }
        }
        #endregion

        /// <summary>
        /// 获取点域名，如http://www.baidu.com 返回.baidu.com。len为1，返回com，以此类推
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public string GetDomain(int len) {
            return Common.IO.Functions._GetDomain(home, len);
        }

        /// <summary>
        /// Returns error text, which is empty when both steps succeed. Encoding and type detection
        /// fail independently, and each failed one leaves its out value as "". The page is read
        /// with Encoding.Default because its real encoding is not known yet.
        /// </summary>
        public static string _GetRegularAndCode(string homeUrl, out string regularName, out string encodeStr) {
            string resHtml = "";
            try {
                string root = Common.IO.Functions._GetRootUrl(homeUrl);
                var result = HttpBaseHelper.GET(homeUrl, new CookieContainer(), root, System.Text.Encoding.Default);
                if (result.Exception != null) {
                    // Sends fetch errors to the outer catch, which sets both out values to "".
                    throw result.Exception;
                }
                try {
                    encodeStr = _getEncode(result.Html);
                } catch (Exception e) {
                    encodeStr = "";
                    resHtml += string.Format("识别页面编码失败：{0}\r\n", e.Message);
                }
                try {
                    regularName = _getRegular(result.Html, Common.IO.Functions._GetRootUrl(homeUrl));
                } catch (Exception e) {
                    regularName = "";
                    resHtml += string.Format("\r\n识别论坛类型失败：{0}", e.Message);
                }
                return resHtml;
            } catch (Exception e) {
                regularName = encodeStr = "";
                resHtml = e.Message;
                return resHtml;
            }
        }


		/// <summary>
		/// 获取论坛Flates数据
		/// </summary>
		public virtual void GetFlates(string url) {
			throw new NotImplementedException("未实现识别论坛板块方法。");
		}

		/// <summary>
		/// 从url中获取主题Tid值
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public virtual string GetTidFromUrl(string url) {
			throw new NotImplementedException("未实现方法");
		}
		public virtual int GetFidFromUrl(string url) {
			throw new NotImplementedException("未实现方法");
		}

		/// <summary>
		/// 从栏目url获取id值
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public virtual int GetFidFromFlateUrl(string url) {
			throw new NotImplementedException("未实现方法GetFidFromFlateUrl");
		}
		/// <summary>
		/// 在栏目html中提取Fid值
		/// </summary>
		/// <param name="html"></param>
		/// <returns></returns>
		public virtual int GetFidFromFlateHtml(string html) {
			throw new NotImplementedException("未实现方法GetFidFromFlateHtml");
		}

        /// <summary>
        /// Keeps the title text before the first '-' or '_', so "Foo - Powered by Bar" gives "Foo".
        /// If that first piece is blank, the whole title is kept. With no title, Domain is used.
        /// </summary>
        public virtual string GetForumName(string resHtml) {
            Match m = Regex.Match(resHtml, @"<title[^>]*>(?<title>.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success) {
                string name = HttpUtility.HtmlDecode(m.Groups["title"].Value).Trim();
                string[] arr = name.Split('-', '_');
                if (arr.Length > 0 && !string.IsNullOrEmpty(arr[0].Trim())) {
                    name = arr[0].Trim();
                }
                return name;
            }
            return this.Domain;
        }


        /// <summary>
        /// 获取/保存/创建 当前论坛的设置数据
        /// </summary>
        private void initSetting() {
            // Any read or deserialize failure gives an empty setting in memory. The stored value
            // is left as it is until the next save.
            try {
                string setXml = Data.XalForum._GetForumXmlSetting(home);
                if (!string.IsNullOrEmpty(setXml)) {
                    setting = (ForumSetting)SerializeHelper._FillBySeri_Base64(setXml);
                }
                else {
                    this.setting = new ForumSetting(this.home);
                }
            }
            catch { this.setting = new ForumSetting(this.home); }
        }
        /// <summary>
        /// 保存论坛数据到XAL_FOUM.DBF
        /// </summary>
        public void AddForum2Db() {
            // Reading Setting loads or creates it first, so a forum with no stored row saves an
            // empty setting. Every error, including an empty home, reaches callers as a plain
            // Exception with a prefixed message.
            try {
                if (string.IsNullOrEmpty(home)) {
                    throw new ArgumentException("ForumHome为空");
                }
                Data.XalForum._UpdateForumXmlSetting(this.Setting.Xml, home);
            } catch (Exception e) {
                throw new Exception("保存论坛异常：" + e.Message);
            }
        }


        public override string ToString() {
            return string.Join("; ", new string[] { home, encodeString, name });
        }


        #region static Function
        public static bool IsQQForum(string url) {
            // The leading dot is required, so only subdomains of qq.com match, not qq.com itself.
            string domain = Common.IO.Functions._GetDomain(url);
            if (domain.EndsWith(".qq.com", StringComparison.OrdinalIgnoreCase)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 从页面中匹配编码
        /// </summary>
        /// <param name="resHtml"></param>
        /// <returns></returns>
        private static string _getEncode(string resHtml) {
            return Common.IO.Functions._GetEncodeString(resHtml);
        }

        /// <summary>
        /// 自动识别所访问论坛的类型，返回名称和版本，如：Discuz_7.x,Discuz_x3.x,PhpWind_8.x,dvbbs_v8.x
        /// </summary>
        /// <param name="resHtml"></param>
        /// <returns></returns>
        private static string _getRegular(string resHtml, string home) {
            // Decoded first so that entity-encoded quotes in the meta tag still match.
            resHtml = HttpUtility.HtmlDecode(resHtml);
            // The name attribute must come before content. For example, content="Discuz! X3.2"
            // gives name Discuz, subName X, high 3, low 2, which becomes "discuz_x3.x".
            string pattern = @"name=[""']generator[""']\s+content=[""'](?<name>[a-zA-Z]+)[!]?\s*(?<subName>([XxVv]|NT)?)\s*(?<high>\d+)[\.]?(?<low>\d)?(\.\d+)*[^""']*[""']";
            Match m = Regex.Match(resHtml, pattern, RegexOptions.IgnoreCase);
            if (m.Success) {
                ForumVersion forumVer = null;
				string name = m.Groups["name"].Value;
				//此时可能subName是空的
                string subName = m.Groups["subName"].Value;
                // A missing or unparsable part stays 0. low is optional, so "Discuz! 7" leaves low
                // at 0.
                int high = 0, low = 0;
                try {
                    high = Convert.ToInt32(m.Groups["high"].Value);
                } catch { }
                try {
                    low = Convert.ToInt32(m.Groups["low"].Value);
                } catch { }
				// phpwind versions up to 7 collapse to 7, and subName is forced to "v".
				// RegularNames holds only discuz names, so this result does not return and
				// detection continues below.
				if (string.Compare(name, "phpwind", true) == 0) {//phpWind没有给出v9.x或v8.x
					if (high <= 7) {
                        high = 7;
                    }
					forumVer = new ForumVersion(name, "v", high, low);
				}
				else {
                    // Versions with no prefix at or below 7 collapse to 7, so "Discuz! 6.0"
                    // becomes "discuz_7.x".
                    if (string.IsNullOrEmpty(subName) && high <= 7) {
                        high = 7;
                    }
					forumVer = new ForumVersion(name, subName, high, low);
				}
				if (forumVer != null && RegularNames.Contains(forumVer.ToString())) {
                    return forumVer.ToString();
                }
			}
			#region 从其他特征识别版本
			// The checks run in this order, and the first pattern with at least two matches
			// decides. Discuz X is tested before 7.x, and the 7.x pattern excludes "mod=" queries.
			pattern = @"[^\w](showforum|showtopic|userinfo)\.aspx\?|[^\w](showforum|showtopic|userinfo)-[\w\-]+\.aspx";
			int count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {//超过两个就认为是DiscuzNT
				return "discuz_NT";
			}
			pattern = @"[\?&;]mod=(forumdisplay|space|redirect|viewthread|logging|register|forum|guide|misc)&|[^\w](home|forum|member|search|misc)\.php\?mod=\w+";
			count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {
				return "discuz_x3.x";
			}
			pattern = @"[^\w](redirect|space|forumdisplay|viewthread|logging|register|misc)\.php\?(?!mod=\w+)";
			count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {
				return "discuz_7.x";
			}
			pattern = @"[^\w]index\.php\?m=(u|verify|misc|search|space)&|[&\?]c=(login|thread|forum|register)[^\w]";
			count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {
				return "phpwind_v9.x";
			}
			pattern = @"[^\w]thread\.php\?fid=|[^\w]read\.php\?tid=|[^\w]apps\.php\?q=|[^\w]sort\.php\?action=|[^\w]u\.php\?username=";
			count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {
				return "phpwind_v8.x";
			}
			pattern = @"[^\w]index\.asp\?[^<>""']*?boardid=\d+";
			count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
			if (count >= 2) {
				return "dvbbs_v8.x";
			}
			#endregion



			#region 从设计部分识别
			// Reached only when no link pattern had two matches. It relies on brand text in the
			// page.
			if (Regex.IsMatch(resHtml, @"(?is)[^\w]Discuz(_uid|!|""|'|\?|\.)")) {//discuz
                if (Regex.IsMatch(resHtml, @"(?is)[^\w](Discuz!NT|nt\.discuz)[^\w]")) {//discuzNT
                    return "discuz_NT";
                }
                //discuz7.x-7.5版的xml做了修改，<generator>内容清空了
				pattern = @"copyright[^<>""']*?20\d{2}-(?<year>20\d{2})";
                m = Regex.Match(resHtml, pattern, RegexOptions.IgnoreCase);
                if (m.Success) {
                    int year = Convert.ToInt32(m.Groups["year"].Value);
                    if (year <= 2009) {
                        return "discuz_7.x";
                    }
                    else if (year <= 2010) {
                        return "discuz_x1.x";
                    } else if (year <= 2012) {
                        return "discuz_x2.x";
                    } else if (year >= 2013) {
                        return "discuz_x3.x";
                    }
                }
				//xml都为空了，只能从搜索功能识别了
				string searchUrl = string.Format("{0}forumdisplay.php?fid=0", home);
				var result = HttpBaseHelper.GET(searchUrl, null, home, Encoding.Default, 20000, null, false, false, false);//获取论坛设置链接规律
				if (result.StatusCode == HttpStatusCode.NotFound) {
					return "discuz_x3.x";
				} else if (result.StatusCode == HttpStatusCode.MovedPermanently || result.StatusCode == HttpStatusCode.Found) {
					//302
					if (result.RedirectUrl.ToLower().Contains("mod=forumdisplay&")) {
						return "discuz_x3.x";
					}
					else {
						return "discuz_7.x";
					}
				} else if (result.StatusCode == HttpStatusCode.OK) {
					return "discuz_7.x";
				}
			} else {
				// phpwind is recognised by its brand word or at least two "pw_" identifiers. It is
				// v9 if two v9 link or script marks appear, otherwise v8.
				if (Regex.IsMatch(resHtml, @"(?is)[^\w]phpwind[\s\.\?]") || Regex.Matches(resHtml, @"(?is)[^\w]pw_[\w]+").Count >= 2) {
					pattern = @"[^\w]index\.php\?m=(u|verify|misc|search|space)&|[&\?]c=(login|thread|forum|register)[^\w]|var\s+GV\s*=\s*\{|TOKEN\s*:\s*'\w+'";
					count = Regex.Matches(resHtml, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Count;
					if (count >= 2) {
						return "phpwind_v9.x";
					}
					else {
						return "phpwind_v8.x";
					}
				}
				else if (Regex.IsMatch(resHtml, @"(?is)[^\w]dvbbs[^\w]")) {
					return "dvbbs_v8.x";
				}
			}
			#endregion
			// _GetRegularAndCode turns this into its message and an empty regularName.
			throw new Exception("无法识别论坛类型(规则)。");
        }
        #endregion
        /// <summary>
        /// 指定字符串中是否包含板块名(主题名)过滤字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected bool ContainFilterString(string str) {
            // Substring match, so any name containing one of the words is filtered out. A null str
            // throws.
            foreach (string a in filterStrings) {
                if (str.Contains(a)) {
                    return true;
                }
            }
            return false;
        }
       public void Dispose() {
			// Releases only the setting. A later Setting read loads it again from the database.
			if (setting != null) {
				setting.Dispose();
				setting = null;
            }
        }
    }
}
