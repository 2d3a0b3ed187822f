/*
 * Typed dataset of the proxy manager: dtProxyIp holds the proxy addresses (tick, type, address,
 * port, check state, description) and dtProxyIpSource the pages they are gathered from (tick,
 * name, URL).
 */
using System;
using System.Collections;
using System.Data;

namespace BrileVan.Common.Config.dtCfg
{
    public class DataSetProxy : DataSet
    {
        public DataSetProxy()
        {
            this.DataSetName = "DataSetProxy";
            this.dtProxyIp = new dtProxyIpDataTable();
            this.dtProxyIpSource = new dtProxyIpSourceDataTable();
            this.Tables.Add(this.dtProxyIp);
            this.Tables.Add(this.dtProxyIpSource);
        }

        public dtProxyIpDataTable dtProxyIp { get; private set; }

        public dtProxyIpSourceDataTable dtProxyIpSource { get; private set; }

        public class dtProxyIpDataTable : DataTable, IEnumerable
        {
            public dtProxyIpDataTable() : base("dtProxyIp")
            {
                this.Columns.Add("Select", typeof(bool)).DefaultValue = false;
                this.Columns.Add("Type", typeof(string));
                this.Columns.Add("Ip", typeof(string));
                this.Columns.Add("Port", typeof(int));
                this.Columns.Add("State", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count { get { return this.Rows.Count; } }

            public dtProxyIpRow this[int index] { get { return (dtProxyIpRow)this.Rows[index]; } }

            public dtProxyIpRow AdddtProxyIpRow(bool Select, string Type, string Ip, int Port, string State, string Description)
            {
                dtProxyIpRow row = (dtProxyIpRow)this.NewRow();
                row.ItemArray = new object[] { Select, Type, Ip, Port, State, Description };
                this.Rows.Add(row);
                return row;
            }

            public void RemovedtProxyIpRow(dtProxyIpRow row)
            {
                this.Rows.Remove(row);
            }

            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() { return new dtProxyIpDataTable(); }

            protected override Type GetRowType() { return typeof(dtProxyIpRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new dtProxyIpRow(builder); }
        }

        public class dtProxyIpSourceDataTable : DataTable, IEnumerable
        {
            public dtProxyIpSourceDataTable() : base("dtProxyIpSource")
            {
                this.Columns.Add("Select", typeof(bool)).DefaultValue = false;
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("URL", typeof(string));
            }

            public int Count { get { return this.Rows.Count; } }

            public dtProxyIpSourceRow AdddtProxyIpSourceRow(bool Select, string Name, string URL)
            {
                dtProxyIpSourceRow row = (dtProxyIpSourceRow)this.NewRow();
                row.ItemArray = new object[] { Select, Name, URL };
                this.Rows.Add(row);
                return row;
            }

            public void RemovedtProxyIpSourceRow(dtProxyIpSourceRow row)
            {
                this.Rows.Remove(row);
            }

            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() { return new dtProxyIpSourceDataTable(); }

            protected override Type GetRowType() { return typeof(dtProxyIpSourceRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new dtProxyIpSourceRow(builder); }
        }

        public class dtProxyIpRow : DataRow
        {
            internal dtProxyIpRow(DataRowBuilder builder) : base(builder) { }

            public bool Select { get { return (bool)this["Select"]; } set { this["Select"] = value; } }
            public string Type { get { return (string)this["Type"]; } set { this["Type"] = value; } }
            public string Ip { get { return (string)this["Ip"]; } set { this["Ip"] = value; } }
            public int Port { get { return (int)this["Port"]; } set { this["Port"] = value; } }
            public string State { get { return (string)this["State"]; } set { this["State"] = value; } }
            public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }
        }

        public class dtProxyIpSourceRow : DataRow
        {
            internal dtProxyIpSourceRow(DataRowBuilder builder) : base(builder) { }

            public bool Select { get { return (bool)this["Select"]; } set { this["Select"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string URL { get { return (string)this["URL"]; } set { this["URL"] = value; } }
        }
    }
}
