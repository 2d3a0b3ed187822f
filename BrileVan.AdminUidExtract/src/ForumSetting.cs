using System;
using System.Text.RegularExpressions;
using System.Data;
using BrileVan.Common.IO;

namespace BrileVan.AdminUidExtract {
    /// <summary>
    /// 论坛自动扫描设置，栏目列表，也将存储在数据库中
    /// </summary>
    [Serializable]
    public class ForumSetting:IDisposable {
        private string forumHome = string.Empty;
        private string loginUrl = string.Empty;
        private string registerUrl = string.Empty;
        private DataSetTables.FidDataTable flates;
        /// <summary>
        /// Xml serializes this whole object to Base64 text, and initSetting reads that text back,
        /// so changing the fields affects reading stored settings.
        /// </summary>
        public ForumSetting(string home) {
            this.forumHome = home;
        }

        public string Home {
            get { return forumHome; }
            set { forumHome = value; }
        }
        /// <summary>
        /// 论坛登录地址
        /// </summary>
        public string LoginUrl {
            get { return loginUrl; }
            set { loginUrl = value; }
        }
        /// <summary>
        /// 论坛注册地址
        /// </summary>
        public string RegisterUrl {
            get { return registerUrl; }
            set { registerUrl = value; }
        }
        /// <summary>
        /// 栏目列表
        /// </summary>
        public DataSetTables.FidDataTable Flates {
            get {
                // Created on demand, so Flates never returns null, even after DelAllFlate or
                // Dispose.
                if (flates == null) {
                    flates = new DataSetTables.FidDataTable();
                }
                return flates;
            }
        }
       
        public string Xml {
            get {
                return SerializeHelper._GetSeriString_Base64(this);
            }
        }
        #region Method
        /// <summary>
        /// Replaces {fid} in the template. An empty furl takes the template with {page}=1, so
        /// "f{fid}-{page}.html" with fid 9 gives "f9-1.html". This does not check for duplicates;
        /// callers look up FlateRow first.
        /// </summary>
        public void AddFlate(int fid, string name, string furl, string regularUrl) {
            //将regularUrl中的相关域转换
            regularUrl = Regex.Replace(regularUrl, @"\{fid\}", fid.ToString(), RegexOptions.IgnoreCase);
            if (string.IsNullOrEmpty(furl)) {
                furl = Regex.Replace(regularUrl, @"\{page\}", "1", RegexOptions.IgnoreCase);
            }
            this.Flates.AddFidRow(fid, name, furl, regularUrl, forumHome);
        }
        public void DelFlate(int fid) {
            DataRow[] rows = Flates.Select(string.Format("Fid={0}", fid));
            foreach (DataRow row in rows) {
                row.Delete();
            }
            // Commits the deletions so the rows are removed rather than left in Deleted state.
            Flates.AcceptChanges();
        }
        public void DelAllFlate() {
            if (this.flates != null) { 
                this.flates.Clear();
                // Set to null so that the next Flates access creates a fresh table.
                this.flates = null;
            }
        }
		/// <summary>
		/// An empty url keeps the existing one. Changes stay pending until Save2Db.
		/// </summary>
		public void UpdateFlate(int fid, string name, string url = "") {
			DataRow[] rows = Flates.Select(string.Format("Fid={0}", fid));
			foreach (DataRow row in rows) {
				DataSetTables.FidRow fidRow = (DataSetTables.FidRow)row;
				fidRow.FlateName = name;
				if (!string.IsNullOrEmpty(url)) {
					fidRow.Url = url;
				}
			}
		}
        public void Save2Db() {
            // Committed before serializing so that Xml holds the current rows.
            this.Flates.AcceptChanges();
            Data.XalForum._UpdateForumXmlSetting(this.Xml, forumHome);
        }
        #endregion


		public void Dispose() {
			if (flates != null) {
				flates.Dispose();
				flates = null;
			}
		}
	}
}
