/*
 * The forum store: one row per forum home with its setting (Base64 text), kept in
 * Data\XAL_FORUM.xml beside the program.
 */
using System;
using System.Data;
using System.IO;

namespace BrileVan.AdminUidExtract.Data
{
    public static class XalForum
    {
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "XAL_FORUM.xml");

        private static readonly object locker = new object();

        private static DataTable Load()
        {
            DataTable table = new DataTable("XalForum");
            table.Columns.Add("Home", typeof(string));
            table.Columns.Add("Setting", typeof(string));
            table.PrimaryKey = new DataColumn[] { table.Columns["Home"] };
            if (File.Exists(DbFile))
                table.ReadXml(DbFile);
            return table;
        }

        /// <summary>
        /// The stored setting of this home, or "" when there is none.
        /// </summary>
        public static string _GetForumXmlSetting(string home)
        {
            lock (locker)
            {
                DataRow row = Load().Rows.Find(home);
                return row == null ? "" : (string)row["Setting"];
            }
        }

        /// <summary>
        /// Stores the setting of this home, adding its row when there is none.
        /// </summary>
        public static void _UpdateForumXmlSetting(string xml, string home)
        {
            lock (locker)
            {
                DataTable table = Load();
                DataRow row = table.Rows.Find(home);
                if (row == null)
                    table.Rows.Add(home, xml);
                else
                    row["Setting"] = xml;
                Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
                table.WriteXml(DbFile, XmlWriteMode.WriteSchema);
            }
        }
    }
}
