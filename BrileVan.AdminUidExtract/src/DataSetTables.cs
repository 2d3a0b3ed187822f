/*
 * Typed tables of the extractor. Fid holds a forum's boards: board id, name, list page URL, the
 * URL template it came from and the forum home. It travels inside the Base64-serialised
 * ForumSetting, so it keeps the serialisation constructor.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace BrileVan.AdminUidExtract
{
    public class DataSetTables
    {
        [Serializable]
        public class FidDataTable : DataTable
        {
            public FidDataTable() : base("Fid")
            {
                this.Columns.Add("Fid", typeof(int));
                this.Columns.Add("FlateName", typeof(string));
                this.Columns.Add("Url", typeof(string));
                this.Columns.Add("RegularUrl", typeof(string));
                this.Columns.Add("Home", typeof(string));
            }

            protected FidDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { }

            public FidRow AddFidRow(int Fid, string FlateName, string Url, string RegularUrl, string Home)
            {
                FidRow row = (FidRow)this.NewRow();
                row.ItemArray = new object[] { Fid, FlateName, Url, RegularUrl, Home };
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The board with this id, or null.
            /// </summary>
            public FidRow FlateRow(int fid)
            {
                DataRow[] rows = this.Select(string.Format("Fid={0}", fid));
                return rows.Length > 0 ? (FidRow)rows[0] : null;
            }

            protected override DataTable CreateInstance() { return new FidDataTable(); }

            protected override Type GetRowType() { return typeof(FidRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FidRow(builder); }
        }

        public class FidRow : DataRow
        {
            internal FidRow(DataRowBuilder builder) : base(builder) { }

            public int Fid { get { return (int)this["Fid"]; } set { this["Fid"] = value; } }
            public string FlateName { get { return (string)this["FlateName"]; } set { this["FlateName"] = value; } }
            public string Url { get { return (string)this["Url"]; } set { this["Url"] = value; } }
        }
    }
}
