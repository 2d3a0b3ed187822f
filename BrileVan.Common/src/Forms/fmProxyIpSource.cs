/*
 * Adds a proxy source page (name and URL, ticked) to the source table, or edits the given row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrileVan.Common.Config.dtCfg;

namespace BrileVan.Common.Forms
{
    public class fmProxyIpSource : CustomForm
    {
        private DataSetProxy.dtProxyIpSourceDataTable table;
        private DataSetProxy.dtProxyIpSourceRow row;
        private TextBox textBox_name;
        private TextBox textBox_url;

        public fmProxyIpSource(DataSetProxy.dtProxyIpSourceDataTable table, DataRow row)
        {
            this.table = table;
            this.row = row as DataSetProxy.dtProxyIpSourceRow;
            this.Text = this.row == null ? "添加资源" : "修改资源";
            this.StartPosition = FormStartPosition.CenterParent;
            textBox_name = AddField("名称：", this.row == null ? "" : this.row.Name);
            textBox_url = AddField("网址：", this.row == null ? "http://" : this.row.URL);
            AddButton("确定", button_ok_Click);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_name.Text) || string.IsNullOrEmpty(textBox_url.Text))
            {
                MessageHelper.ShowWarn(this, "名称和网址不能为空！");
                return;
            }
            lock (table)
            {
                if (row == null)
                {
                    table.AdddtProxyIpSourceRow(true, textBox_name.Text, textBox_url.Text);
                }
                else
                {
                    row.Name = textBox_name.Text;
                    row.URL = textBox_url.Text;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
