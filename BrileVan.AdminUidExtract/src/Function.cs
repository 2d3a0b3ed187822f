using System.Text;
using System.Text.RegularExpressions;

namespace BrileVan.AdminUidExtract {
    class Function {
        /// <summary>
        /// 返回扫描方法所处的NameSpace
        /// </summary>
        /// <param name="regularName"></param>
        /// <returns></returns>
        public static string _GetNameSpace(string regularName) {
            StringBuilder sb = new StringBuilder("BrileVan.AdminUidExtract");
            // Takes the word before the first space, '_' or '-', so "phpwind_v9.x" gives
            // ".phpwind". With no match, the base namespace is returned.
            Match m = Regex.Match(regularName, @"(\w+)[ _\-]+[\w\.]*", RegexOptions.IgnoreCase);
            if (m != null && m.Success) {
                sb.AppendFormat(".{0}", m.Groups[1].ToString());
            }
            return sb.ToString();
        }
    }
}
