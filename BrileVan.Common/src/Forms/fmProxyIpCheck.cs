/*
 * Check-settings dialog: the URL fetched through each proxy, the pattern its page must match, the
 * timeout in seconds and the thread count. Accepting writes them into the config and returns Yes.
 */
using System;
using System.Windows.Forms;
using BrileVan.Common.SwitchIpClass;

namespace BrileVan.Common.Forms
{
    public class fmProxyIpCheck : CustomForm
    {
        private SwitchIpCfg config;
        private TextBox textBox_url;
        private TextBox textBox_pattern;
        private TextBox textBox_timeout;
        private TextBox textBox_threadCount;

        public fmProxyIpCheck(SwitchIpCfg config)
        {
            this.config = config;
            this.Text = "验证设置";
            this.StartPosition = FormStartPosition.CenterParent;
            textBox_url = AddField("验证网址：", config.CheckProxyIpUrl);
            textBox_pattern = AddField("验证正则：", config.CheckProxyIpPattern);
            textBox_timeout = AddField("超时(秒)：", config.CheckProxyIpTimeout.ToString());
            textBox_threadCount = AddField("线程数：", config.CheckProxyIpThreadCount.ToString());
            AddButton("确定", button_ok_Click);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            int timeout, threadCount;
            if (!int.TryParse(textBox_timeout.Text, out timeout) || timeout <= 0
                || !int.TryParse(textBox_threadCount.Text, out threadCount) || threadCount <= 0)
            {
                MessageHelper.ShowWarn(this, "超时和线程数须为正整数！");
                return;
            }
            config.CheckProxyIpUrl = textBox_url.Text;
            config.CheckProxyIpPattern = textBox_pattern.Text;
            config.CheckProxyIpTimeout = timeout;
            config.CheckProxyIpThreadCount = threadCount;
            this.DialogResult = DialogResult.Yes;
        }
    }
}
