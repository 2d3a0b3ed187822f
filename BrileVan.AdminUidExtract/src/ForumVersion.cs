using System;

namespace BrileVan.AdminUidExtract {
    /// <summary>
    /// 论坛版本
    /// </summary>
    class ForumVersion {
        string name = "";
        string subName = "";
        int high = 0;
        int low = 0;
        /// <param name="name">如：discuz，phpWind等</param>
        /// <param name="subName">如：X,v,VC,SP,NT等，phpWind无</param>
        /// <param name="high">高位版本号：discus：1、5、7，phpWind 版本号</param>
        /// <param name="low">低位版本号</param>
        public ForumVersion(string name, string subName, int high, int low) {
            // Lowercased so that ToString matches the RegularNames entries. A null name or subName
            // throws.
            this.name = name.ToLower();
            this.subName = subName.ToLower();
            this.high = high;
            this.low = low;
        }

        /// <summary>
        /// subName stays "", and name keeps its case here.
        /// </summary>
        public ForumVersion(string name, int high, int low) {
            this.name = name;
            this.high = high;
            this.low = low;
        }

        /// <summary>
        /// For example, ("discuz","x",3,2) gives "discuz_x3.x". low is never part of the output. A
        /// subName starting with "nt" gives "discuz_NT".
        /// </summary>
        public override string ToString() {
            if (subName.StartsWith("NT", StringComparison.OrdinalIgnoreCase)) {
                return string.Format("{0}_NT", name);
            }
            return string.Format("{0}_{1}{2}.x", name, subName, high.ToString());
        }
    }
}
