using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrileVan.Common.Config.dtCfg;
using BrileVan.Common.Forms;
using BrileVan.Common.SwitchIpClass;
using Xunit;

namespace Tests
{
    public class ProxyManagerTests
    {
        /// <summary>
        /// Clicks a named button of the form, answering Yes to every dialog it opens, and pumps
        /// messages until the button is enabled again.
        /// </summary>
        internal static void Click(Form form, string button)
        {
            Button b = (Button)form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    open.DialogResult = DialogResult.Yes;
            };
            answer.Start();
            b.PerformClick();
            for (int i = 0; i < 300 && (i < 15 || !b.Enabled || Application.OpenForms.Cast<Form>().Any(f => f.Modal)); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            answer.Dispose();
        }

        [Fact]
        public void DownloadsChecksAndClearsProxies()
        {
            using (TestServer server = new TestServer((ctx, body) =>
                ctx.Request.Url.AbsolutePath == "/list"
                    ? "<tr><td>127.0.0.1</td><td>" + new Uri(ctx.Request.Url, "/").Port + "</td><td>HTTP 本地</td></tr><tr><td>127.0.0.1</td><td>1</td><td>HTTPS</td></tr><tr><td>127.0.0.2</td></tr>"
                    : "proxy-ok"))
            {
                DataSetProxy data = new DataSetProxy();
                data.dtProxyIpSource.AdddtProxyIpSourceRow(true, "list", server.Url + "list");
                SwitchIpCfg config = new SwitchIpCfg { CheckProxyIpUrl = server.Url.Replace("127.0.0.1", "check.invalid") + "check", CheckProxyIpPattern = "proxy-ok", CheckProxyIpTimeout = 5, CheckProxyIpThreadCount = 2, SwitchType = SwitchIpType.ProxyIp };
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                fmProxyMgr form = new fmProxyMgr(data, config);
                form.Show();
                // The proxy table is bound to the grid, so its rows change on this (UI) thread only.
                int ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
                bool offUi = false;
                data.dtProxyIp.RowChanged += (s, e) => offUi |= System.Threading.Thread.CurrentThread.ManagedThreadId != ui;

                Click(form, "button_downProxyIp");
                Assert.False(offUi);
                Assert.Equal(2, data.dtProxyIp.Count);
                Assert.Equal("本地", data.dtProxyIp[0].Description);
                Assert.Equal("HTTPS", data.dtProxyIp[1].Type);

                Click(form, "button_checkAllIp");
                Assert.False(offUi);
                Assert.True(data.dtProxyIp[0].Select);
                Assert.False(data.dtProxyIp[1].Select);

                Click(form, "button_clearInvalid");
                Assert.Equal(1, data.dtProxyIp.Count);
                Click(form, "button_checkIp");
                Assert.True(data.dtProxyIp[0].Select);
                Click(form, "button_deleteIp");
                Assert.Equal(0, data.dtProxyIp.Count);
                form.Close();
            }
        }

        [Fact]
        public void SourceDialogAddsAndEditsASource()
        {
            DataSetProxy data = new DataSetProxy();
            Accept(new fmProxyIpSource(data.dtProxyIpSource, null), "list", "http://127.0.0.1/list");
            Assert.True(data.dtProxyIpSource.Select("Select=1").Length == 1);
            DataSetProxy.dtProxyIpSourceRow row = (DataSetProxy.dtProxyIpSourceRow)data.dtProxyIpSource.Rows[0];
            Accept(new fmProxyIpSource(data.dtProxyIpSource, row), "renamed", "http://127.0.0.1/other");
            Assert.Equal(1, data.dtProxyIpSource.Count);
            Assert.Equal("renamed", row.Name);
            Assert.Equal("http://127.0.0.1/other", row.URL);
        }

        static void Accept(Form dialog, params string[] texts)
        {
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < texts.Length; i++) boxes[i].Text = texts[i];
            dialog.Show();
            dialog.Controls.OfType<Button>().Single().PerformClick();
            dialog.Dispose();
        }

        [Fact]
        public void VpnTestConnectsTheFastestServerUnderTheDelayLimit()
        {
            SwitchIpCfg config = new SwitchIpCfg { VpnCountry = "中国", VpnDelayTime = 100 };
            var log = new System.Collections.Generic.List<string>();
            VpnClient.VpnClientWindow.Servers.Clear();
            Assert.ThrowsAny<Exception>(() => BrileVan.Common.Helper.VpnHelper.Test(config, log.Add));
            VpnClient.VpnClientWindow.Servers.Add(new WinAPIHelper.WinListViewRow("slow", "150", "中国"));
            VpnClient.VpnClientWindow.Servers.Add(new WinAPIHelper.WinListViewRow("fast", "40", "中国"));
            VpnClient.VpnClientWindow.Servers.Add(new WinAPIHelper.WinListViewRow("mid", "60", "中国"));
            Assert.ThrowsAny<Exception>(() => BrileVan.Common.Helper.VpnHelper.Test(config, log.Add));
            Assert.Contains("fast", log[0]);
            VpnClient.VpnClientWindow.DialSucceeds = true;
            BrileVan.Common.Helper.VpnHelper.Test(config, log.Add);
            Assert.Contains("VPN已连接", log[log.Count - 1]);
            VpnClient.VpnClientWindow.DialSucceeds = false;
        }
    }
}
