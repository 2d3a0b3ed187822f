/*
 * Manages a table of proxy servers shown in a grid. The table is filled by pulling addresses out
 * of user-listed web pages or by reading a text file, and it can be written back out in a line
 * format that the import parser accepts. Checking runs on backgroundWorker_checkIp, which hands
 * each row to threadManger1 so several th_CheckProxyIp calls fetch config.CheckProxyIpUrl through
 * different proxies at once. Each call marshals its outcome to the UI thread and pulses locker so
 * the dispatcher can finish. Every settings edit is written straight into the shared SwitchIpCfg
 * and announced through ConfigChanged only when the value actually differs, and long jobs disable
 * the buttons that could touch the same tables until their completion handlers enable them again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using BrileVan.Common.SwitchIpClass;
using System.Text.RegularExpressions;
using System.IO;
using CsharpHttpHelper;
using System.Net;
using System.Threading;
using System.Diagnostics;
using BrileVan.Common.Http;
using BrileVan.Common.Helper;
using HtmlAgilityPack;
using BrileVan.Log;
using BrileVan.Common.Config.dtCfg;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using BrileVan.Common.Thread;

namespace BrileVan.Common.Forms
{
    public partial class fmProxyMgr : CustomForm
    {
        /// <summary>
        /// Raised after a setting in config changes: from the mode radio group, the VPN editors, or
        /// an accepted check-settings dialog.
        /// </summary>
        public event ConfigChangedHandle ConfigChanged;

        public delegate void ConfigChangedHandle();

        /// <summary>
        /// Shared dataset holding dtProxyIp (bound to the upper grid) and dtProxyIpSource (bound to
        /// the lower grid); both are read or changed from the UI thread and from worker threads, so
        /// bulk changes take a lock on the table object.
        /// </summary>
        DataSetProxy dataSetProxy;

        /// <summary>
        /// Configuration passed in by the caller and changed in place; it also supplies the check
        /// URL, pattern, timeout and thread count used by the proxy checks.
        /// </summary>
        SwitchIpCfg config;

        /// <summary>
        /// One cookie container shared by every page download and every proxy check, including
        /// checks running concurrently.
        /// </summary>
        CookieContainer cc = new CookieContainer();

        /// <summary>
        /// Guards finishCount and the progress report in th_CheckProxyIp, and is the monitor on
        /// which backgroundWorker_checkIp_DoWork waits for finishing workers to pulse.
        /// </summary>
        object locker = new object();

        /// <summary>
        /// Wires the check-box editors and binds both tables, then caps concurrent checks at
        /// config.CheckProxyIpThreadCount; the cap is reapplied later only from
        /// button_checkProxyIpSet_Click.
        /// </summary>
        public fmProxyMgr(DataSetProxy dataSetProxy, SwitchIpCfg config)
        {
            InitializeComponent();
            this.config = config;
            this.dataSetProxy = dataSetProxy;
            this.repositoryItemCheckEdit1.EditValueChanged += new EventHandler(repositoryItemCheckEdit1_EditValueChanged);
            this.repositoryItemCheckEdit2.EditValueChanged += new EventHandler(repositoryItemCheckEdit2_EditValueChanged);
            this.gridControl_proxyIp.DataSource = dataSetProxy.dtProxyIp;
            this.gridControl_proxyIpSource.DataSource = dataSetProxy.dtProxyIpSource;
            this.threadManger1.SetMaxThreadCount(config.CheckProxyIpThreadCount);
        }

        /// <summary>
        /// Posts the ticked value into the source row at once, so Select("Select=1") in the
        /// download sees it without the cell first losing focus.
        /// </summary>
        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            gridView_proxyIpSource.PostEditor();
        }

        /// <summary>
        /// Posts the tick into the proxy row immediately, so the selected-only check and the
        /// delete-selected loop see it without the cell losing focus.
        /// </summary>
        void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            this.gridView_proxyIp.PostEditor();
        }

        /// <summary>
        /// Refuses to start with no sources (also opening a web search for proxy lists) or with
        /// none ticked. Otherwise it locks out the buttons that could edit sources or start a check
        /// and runs the download worker; its completion handler re-enables them.
        /// </summary>
        private void button_downProxyIp_Click(object sender, EventArgs e)
        {
            if (dataSetProxy.dtProxyIpSource.Count <= 0)
            {
                MessageHelper.ShowWarn(this, "无代理IP资源，请添加资源！\r\n含代理Ip的网页即可。");
                hyperLinkEdit_baiduIp_OpenLink(null, null);
                return;
            }
            if (dataSetProxy.dtProxyIpSource.Select("Select=1").Length <= 0)
            {
                MessageHelper.ShowWarn(this, "无勾选代理IP资源，请勾选资源！");
                return;
            }
            this.progressBarControl1.EditValue = 0;
            if (!backgroundWorker_downloadIp.IsBusy)
            {
                button_downProxyIp.Enabled = false;
                this.button_checkIps.Enabled = false;
                this.button_addProxyIpSource.Enabled = button_modiProxyIpSource.Enabled = button_delProxyIpSource.Enabled = false;
                WaitFormX.Show(this, "正在采集代理IP ...");
                backgroundWorker_downloadIp.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Passes null as the row, where the edit button passes the focused row; the dialog is
        /// disposed afterwards because a form shown with ShowDialog is not disposed on close.
        /// </summary>
        private void button_addProxyIpSource_Click(object sender, EventArgs e)
        {
            fmProxyIpSource dlg = new fmProxyIpSource(dataSetProxy.dtProxyIpSource, null);
            dlg.ShowDialog(this);
            if (dlg != null)
            {
                dlg.Dispose();
                dlg = null;
            }
        }
        private void button_modiProxyIpSource_Click(object sender, EventArgs e)
        {
            // A negative handle means no row is focused, for example in an empty grid, so there is
            // nothing to edit.
            if (gridView_proxyIpSource.FocusedRowHandle < 0)
            {
                MessageHelper.ShowWarn(this, "请点击选中资源！");
                return;
            }
            fmProxyIpSource dlg = new fmProxyIpSource(dataSetProxy.dtProxyIpSource, gridView_proxyIpSource.GetFocusedDataRow());
            dlg.ShowDialog(this);
            if (dlg != null)
            {
                dlg.Dispose();
                dlg = null;
            }
        }
        private void button_delProxyIpSource_Click(object sender, EventArgs e)
        {
            DataSetProxy.dtProxyIpSourceRow row = gridView_proxyIpSource.GetFocusedDataRow() as DataSetProxy.dtProxyIpSourceRow;
            if (!MessageHelper.ShowConfirm(this, string.Format("确认删除资源：{0}？", row.Name)))
            {
                return;
            }
            // Removal takes the same table lock the other source handlers take.
            lock (dataSetProxy.dtProxyIpSource)
            {
                dataSetProxy.dtProxyIpSource.RemovedtProxyIpSourceRow(row);
            }
        }

        /// <summary>
        /// Runs on a worker thread. For each ticked source it fetches the page with a 30 second
        /// timeout, cuts it into chunks that each start with an address, and parses each chunk into
        /// a new row. A failed fetch or a chunk that does not parse is skipped silently, and
        /// progress is reported per source whatever the outcome.
        /// </summary>
        private void backgroundWorker_downIp_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int iCur = 0;
            // Snapshot of ticked sources taken once; rows removed from the table after this stay
            // in the array, hence the state check below.
            DataRow[] rows = dataSetProxy.dtProxyIpSource.Select("Select=1");
            foreach (DataSetProxy.dtProxyIpSourceRow row in rows)
            {
                try
                {
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    {
                        continue;
                    }

                    HttpResult result = HttpBaseHelper.GET(row.URL, cc, row.URL, Encoding.UTF8, 30000);
                    if (result.Exception != null)
                    {
                        continue;
                    }

                    // Each match starts at a dotted quad and runs lazily up to, but not including,
                    // the next dotted quad (the lookahead consumes nothing), so it captures the
                    // cells belonging to one address, such as port, type and location. The last
                    // address runs to the end of the page.
                    string pattern = @"\d{1,3}(\.\d{1,3}){3}.*?(?=\d{1,3}(\.\d{1,3}){3}|$)";
                    MatchCollection mcs = Regex.Matches(result.Html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    lock (dataSetProxy.dtProxyIp)
                    {
                        foreach (Match m in mcs)
                        {
                            try
                            {
                                #region 
                                string ipport = Regex.Replace(m.Groups[0].Value, @"<[^>]*>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                                //判断类型
                                if (Regex.IsMatch(ipport, @"socks\d|QQ代理", RegexOptions.IgnoreCase))
                                {
                                    // Chunks matching a socks version or the other excluded marker
                                    // are dropped, leaving only HTTP and HTTPS entries.
                                    continue;
                                }
                                // Any case-insensitive occurrence of "https" anywhere in the chunk
                                // marks the row HTTPS; everything else is HTTP.
                                string type = Regex.IsMatch(ipport, "https", RegexOptions.IgnoreCase) ? "HTTPS" : "HTTP";
                                if (string.IsNullOrEmpty(type))
                                {
                                    continue;
                                }
                                //判断ip
                                var mip = Regex.Match(ipport, @"\d{1,3}(\.\d{1,3}){3}", RegexOptions.Singleline);
                                if (!mip.Success)
                                {
                                    continue;
                                }
                                string ip = mip.Groups[0].Value;
                                //判断端口
                                var mport = Regex.Match(ipport, @"\d{1,3}(\.\d{1,3}){3}.*?(?<port>\d+)", RegexOptions.Singleline);
                                if (!mport.Success)
                                {
                                    continue;
                                }
                                int port = Convert.ToInt32(mport.Groups["port"].Value);
                                //描述
                                var mdesc = Regex.Match(ipport, @"[\u4e00-\u9fa5]+(\s+[\u4e00-\u9fa5]+)*", RegexOptions.Singleline);
                                // The description is the first run of CJK ideographs, possibly
                                // several words separated by whitespace, with each whitespace run
                                // collapsed to one space; with no such text it stays empty.
                                string desc = "";
                                if (mdesc.Success)
                                {
                                    desc = Regex.Replace(mdesc.Groups[0].Value, @"\s+", " ");
                                }
                                // Downloaded rows start unticked, unlike imported ones, so a
                                // selected-only check ignores them until the user ticks them. The
                                // table is bound to the grid, so the row is added on the UI thread.
                                this.BeginInvoke(new MethodInvoker(delegate { dataSetProxy.dtProxyIp.AdddtProxyIpRow(false, type, ip, port, @"未验证", desc); }));
                                #endregion
                            }
                            catch { }
                        }
                    }
                }
                catch { }
                finally
                {
                    iCur++;
                    // Reported in finally so skipped and failed sources still advance the bar:
                    // after 2 of 3 sources it reports 2*100/3 = 66.
                    backgroundWorker_downloadIp.ReportProgress(iCur * 100 / rows.Length);
                }
            }
        }

        private void backgroundWorker_downIp_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBarControl1.EditValue = Math.Min(e.ProgressPercentage, 100);
        }

        private void backgroundWorker_downIp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns, closing the wait form and re-enabling
            // the buttons the click handler turned off.
            WaitFormX.HideForm();
            this.progressBarControl1.EditValue = 100;
            button_downProxyIp.Enabled = true;
            this.button_checkIps.Enabled = true;
            this.button_addProxyIpSource.Enabled = button_modiProxyIpSource.Enabled = button_delProxyIpSource.Enabled = true;
        }

        private void gridView_proxyIp_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows (non-negative handles) get a number, shown 1-based, so the first row
            // reads 1.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void fmProxyMgr_Load(object sender, EventArgs e)
        {
            // SwitchType's numeric value has to line up with the radio item order. Assigning a
            // value that differs from a control's current one fires its change handler. Because
            // each new value equals config, no ConfigChanged is raised, but the radio handler
            // still decides which settings group is enabled.
            this.radioGroup_type.SelectedIndex = (int)config.SwitchType;
            this.comboBox_vpnsoft.SelectedIndex = config.VpnSoftIndex;
            this.textEdit_vpnVer.Text = config.VpnSoftVer;
            this.spinEdit_delayTime.Value = config.VpnDelayTime;
            this.spinEdit_vpnTimeout.Value = config.VpnConnectTimeout;
            this.textEdit_vpnCountry.Text = config.VpnCountry;
            this.spinEdit_switchIpTime.Value = config.VpnSwitchIpTime;
            // Sorts by the State column on load, using the custom comparer in
            // gridView_proxyIp_CustomColumnSort.
            this.colTime.SortIndex = 0;
            // Shows the accumulated switch log; btn_testVpn later appends to it through AddVpnLog.
            this.memoEdit_logs.Lines = SwitchIpLog.Logs.ToArray();
        }

        /// <summary>
        /// Opens the check-settings dialog on config. When it returns Yes, listeners are told and
        /// the thread cap is reapplied from config.CheckProxyIpThreadCount.
        /// </summary>
        private void button_checkProxyIpSet_Click(object sender, EventArgs e)
        {
            fmProxyIpCheck dlg = new fmProxyIpCheck(config);
            if (DialogResult.Yes == dlg.ShowDialog(this))
            {
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
                this.threadManger1.SetMaxThreadCount(config.CheckProxyIpThreadCount);
            }
            if (dlg != null)
            {
                dlg.Dispose();
                dlg = null;
            }
        }

        /// <summary>
        /// Items are drawn as HTML, so the chosen item is wrapped in bold tags and every other item
        /// has its tags stripped. The chosen index is cast to SwitchIpType and only the matching
        /// group is enabled: ProxyIp enables the proxy group, Vpn the VPN group, and any other
        /// value neither.
        /// </summary>
        private void radioGroup_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in radioGroup_type.Properties.Items)
            {
                if (radioGroup_type.Properties.Items.IndexOf(item) == radioGroup_type.SelectedIndex)
                {
                    item.Description = string.Format("<b>{0}</b>", item.Description);
                }
                else
                {
                    item.Description = Regex.Replace(item.Description, @"<[^>]*>", "");
                }
            }
            if ((int)config.SwitchType != radioGroup_type.SelectedIndex)
            {
                config.SwitchType = (SwitchIpType)radioGroup_type.SelectedIndex;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
            switch (config.SwitchType)
            {
                case SwitchIpType.ProxyIp:
                    this.groupControl_vpn.Enabled = false;
                    this.groupControl_proxyIp.Enabled = true;
                    break;
                case SwitchIpType.Vpn:
                    this.groupControl_vpn.Enabled = true;
                    this.groupControl_proxyIp.Enabled = false;
                    break;
                default:
                    this.groupControl_vpn.Enabled = false;
                    this.groupControl_proxyIp.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Like the other editor handlers below, it writes config and raises ConfigChanged only
        /// when the value differs, so reloading the same values in Load raises nothing.
        /// </summary>
        private void comboBox_vpnsoft_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (config.VpnSoftIndex != comboBox_vpnsoft.SelectedIndex)
            {
                config.VpnSoftIndex = comboBox_vpnsoft.SelectedIndex;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        private void spinEdit_delayTime_EditValueChanged(object sender, EventArgs e)
        {
            if (config.VpnDelayTime != (int)spinEdit_delayTime.Value)
            {
                config.VpnDelayTime = (int)spinEdit_delayTime.Value;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        private void spinEdit_vpnTimeout_EditValueChanged(object sender, EventArgs e)
        {
            if (config.VpnConnectTimeout != (int)spinEdit_vpnTimeout.Value)
            {
                config.VpnConnectTimeout = (int)spinEdit_vpnTimeout.Value;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        private void spinEdit_switchIpTime_EditValueChanged(object sender, EventArgs e)
        {
            if (config.VpnSwitchIpTime != (int)spinEdit_switchIpTime.Value)
            {
                config.VpnSwitchIpTime = (int)spinEdit_switchIpTime.Value;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        /// <summary>
        /// Resets the counters and the bar, and disables every button that could change the proxy
        /// table or start another job. It then resumes the thread manager and starts the check
        /// worker with 0, which checks every row.
        /// </summary>
        private void button_checkAllIp_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker_checkIp.IsBusy)
            {
                this.progressBarControl1.EditValue = finishCount = validCount = 0;
                this.button_checkAllIp.Enabled = false;
                this.button_checkIps.Enabled = false;
                this.button_checkIp.Enabled = false;
                this.button_clearInvalid.Enabled = false;
                this.button_deleteAll.Enabled = false;
                this.button_deleteIp.Enabled = false;
                this.button_import.Enabled = false;
                this.button_downProxyIp.Enabled = false;
                threadManger1.Resume();
                backgroundWorker_checkIp.RunWorkerAsync(0);
            }
        }

        /// <summary>
        /// Runs on a threadManger1 thread for one row. It times a GET of config.CheckProxyIpUrl
        /// through ip:port and counts the proxy valid when the body matches
        /// config.CheckProxyIpPattern within CheckProxyIpTimeout seconds. The outcome is kept in a
        /// ProxyIpCheckState and handed to the UI thread in finally.
        /// </summary>
        private void th_CheckProxyIp(object arg)
        {

            if (!(arg is DataSetProxy.dtProxyIpRow))
            {
                return;
            }
            DataSetProxy.dtProxyIpRow row = (DataSetProxy.dtProxyIpRow)arg;
            DateTime dtStart = DateTime.Now;
            ProxyIpCheckState state = new ProxyIpCheckState(row);
            try
            {
                string proxyip = string.Format("{0}:{1}", row.Ip, row.Port);
                // The timeout is configured in seconds, so 5 becomes a 5000 ms request timeout. A
                // transport failure is rethrown so the catch below can turn it into state text.
                HttpResult result = HttpBaseHelper.GET(config.CheckProxyIpUrl, cc, config.CheckProxyIpUrl, Encoding.UTF8, config.CheckProxyIpTimeout * 1000, proxyip);
                if (result.Exception != null)
                {
                    throw result.Exception;
                }
                double span = (DateTime.Now - dtStart).TotalSeconds;

                if (Regex.IsMatch(result.Html, config.CheckProxyIpPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Elapsed seconds with two decimals, such as "1.37", become the State text;
                    // this is the value the speed column sorts numerically.
                    state.desc = span.ToString("N2");
                    // A matching body that took CheckProxyIpTimeout seconds or longer keeps its
                    // timing text but counts as invalid.
                    if (span < config.CheckProxyIpTimeout)
                    {
                        Interlocked.Increment(ref validCount);
                        state.result = true;
                    }
                    else
                    {
                        state.result = false;
                    }
                }
                else
                {
                    state.result = false;
                    state.desc = "验证失败(1)";
                }
            }
            catch (Exception ex)
            {

                try
                {
                    // Known WebException statuses get short fixed texts, and every other failure
                    // carries the exception message. Each of these failure texts contains one of
                    // the two substrings that button_clearInvalid looks for.
                    state.result = false;
                    if (ex is WebException)
                    {
                        switch (((WebException)ex).Status)
                        {
                            case WebExceptionStatus.Timeout:
                                state.desc = "连接超时";
                                break;
                            case WebExceptionStatus.ConnectFailure:
                                state.desc = "连接失败";
                                break;
                            case WebExceptionStatus.ReceiveFailure:
                                state.desc = "响应失败";
                                break;
                            default:
                                state.desc = string.Format("验证失败({0})", ex.Message);
                                break;
                        }
                    }
                    else
                    {
                        state.desc = string.Format("验证失败({0})", ex.Message);
                    }
                }
                catch { }
            }
            finally
            {
                // For a row that reached the try, this always runs: the thread is removed from the
                // manager, the count advances, and Monitor.Pulse wakes the dispatcher waiting on
                // locker. Pulse must be called while holding locker, and without it DoWork could
                // stay blocked in Monitor.Wait after the last worker ends.
                lock (locker)
                {
                    try
                    {
                        threadManger1.Remove(System.Threading.Thread.CurrentThread.ManagedThreadId);
                        finishCount++;

                        // Integer percent of rows finished: 3 of 8 gives 300/8 = 37. totalCount is
                        // set before any row is dispatched.
                        state.percent = finishCount * 100 / (totalCount);
                        if (!threadManger1.IsShouldStop)
                        {
                            // Invoke blocks this worker until the UI thread applies the row
                            // update; it is skipped while IsShouldStop is true.
                            this.Invoke(new ProxyIpCheckReportHandle(ProxyIpCheckStateReport), state);
                        }
                    }
                    catch { }
                    Monitor.Pulse(locker);
                }
            }
        }

        /// <summary>
        /// Number of rows dispatched in the current run, set by backgroundWorker_checkIp_DoWork.
        /// </summary>
        int totalCount = 0;

        /// <summary>
        /// Workers finished in the current run; incremented under locker.
        /// </summary>
        int finishCount = 0;

        /// <summary>
        /// Rows judged valid in the current run, shown in the completion message; incremented
        /// through Interlocked, as several checks can succeed at once.
        /// </summary>
        int validCount = 0;

        delegate void ProxyIpCheckReportHandle(ProxyIpCheckState state);

        /// <summary>
        /// Runs on the UI thread via Invoke. It ticks the row when valid and unticks it otherwise,
        /// so a later selected-only check covers just the rows that passed, then writes the state
        /// text and the progress.
        /// </summary>
        void ProxyIpCheckStateReport(ProxyIpCheckState e)
        {
            if (threadManger1.IsShouldStop)
            {
                return;
            }
            e.row.Select = e.result;
            e.row.State = e.desc;
            this.progressBarControl1.EditValue = Math.Min(100, e.percent);
        }

        /// <summary>
        /// A null argument or 0 checks every row; any other value checks only rows with Select=1.
        /// The table stays locked while rows are handed out, so other code taking the same lock
        /// waits until dispatch ends. Each row is marked as in progress, on the UI thread that the
        /// grid is bound on, just before it is added.
        /// </summary>
        private void backgroundWorker_checkIp_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                int bCheckAll = e.Argument == null ? 0 : Convert.ToInt32(e.Argument);

                if (bCheckAll == 0)
                {
                    lock (dataSetProxy.dtProxyIp)
                    {
                        totalCount = dataSetProxy.dtProxyIp.Count;
                        foreach (DataSetProxy.dtProxyIpRow row in dataSetProxy.dtProxyIp)
                        {
                            //是否区暂停
                            threadManger1.PauseEvent.WaitOne();
                            //是否区停止操作
                            if (threadManger1.IsShouldStop)
                            {
                                break;
                            }
                            // Before each Add, the loop passes the pause event and
                            // threadManger1.WaitOne, and a stop request ends dispatch early.
                            threadManger1.WaitOne();
                            this.Invoke(new MethodInvoker(delegate { row.State = "验证中..."; }));
                            threadManger1.Add(th_CheckProxyIp, row);
                        }
                    }
                }
                else
                {
                    lock (dataSetProxy.dtProxyIp)
                    {
                        DataRow[] rows = dataSetProxy.dtProxyIp.Select("Select=1");
                        totalCount = rows.Length;
                        foreach (DataSetProxy.dtProxyIpRow row in rows)
                        {
                            //是否区暂停
                            threadManger1.PauseEvent.WaitOne();
                            //是否区停止操作
                            if (threadManger1.IsShouldStop)
                            {
                                break;
                            }
                            threadManger1.WaitOne();
                            this.Invoke(new MethodInvoker(delegate { row.State = "验证中..."; }));
                            threadManger1.Add(th_CheckProxyIp, row);
                        }
                    }
                }

                // Waits until the manager reports no threads or a stop. The condition is rechecked
                // after every pulse, because one pulse only means one worker has finished.
                lock (locker)
                {
                    //等待操作线程完成
                    while (!threadManger1.IsShouldStop && threadManger1.ThreadCount > 0)
                    {
                        Monitor.Wait(locker);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors during dispatch are logged here, and RunWorkerCompleted still runs
                // afterwards.
                ExceptionLog._LogException(ex);
            }
        }

        /// <summary>
        /// Skipped while IsShouldStop is true, so no control is touched; otherwise the buttons
        /// return and the valid count is reported.
        /// </summary>
        private void backgroundWorker_checkIp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (threadManger1.IsShouldStop)
            {
                return;
            }
            this.button_checkAllIp.Enabled = true;
            this.button_checkIp.Enabled = true;
            this.button_checkIps.Enabled = true;
            this.button_clearInvalid.Enabled = true;
            this.button_deleteAll.Enabled = true;
            this.button_deleteIp.Enabled = true;
            this.button_import.Enabled = true;
            this.button_downProxyIp.Enabled = true;
            this.progressBarControl1.EditValue = 100;
            MessageHelper.ShowInfo(this, string.Format("验证代理Ip完成！\n有效代理IP：{0}个", validCount));
        }

        /// <summary>
        /// Same as button_checkAllIp_Click, except the worker gets 1, which limits the run to
        /// ticked rows.
        /// </summary>
        private void button_checkIp_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker_checkIp.IsBusy)
            {
                this.progressBarControl1.EditValue = finishCount = validCount = 0;
                this.button_checkAllIp.Enabled = false;
                this.button_checkIps.Enabled = false;
                this.button_checkIp.Enabled = false;
                this.button_clearInvalid.Enabled = false;
                this.button_deleteAll.Enabled = false;
                this.button_deleteIp.Enabled = false;
                this.button_import.Enabled = false;
                this.button_downProxyIp.Enabled = false;
                threadManger1.Resume();
                backgroundWorker_checkIp.RunWorkerAsync(1);

            }
        }

        private void button_clearInvalid_Click(object sender, EventArgs e)
        {
            if (!MessageHelper.ShowConfirm(this, "确认清除“连接失败”，“连接超时”，“验证失败”的IP？"))
            {
                return;
            }
            // BeginUpdate stops the grid redrawing for each removal; the finally pairs it with
            // EndUpdate even if a removal throws.
            this.gridControl_proxyIp.BeginUpdate();
            try
            {
                lock (dataSetProxy.dtProxyIp)
                {
                    // Walks indices downward because removing a row shifts every later index;
                    // going upward would skip the row after each removal.
                    for (int i = dataSetProxy.dtProxyIp.Count - 1; i >= 0; i--)
                    {
                        DataSetProxy.dtProxyIpRow row = dataSetProxy.dtProxyIp[i];
                        // Matches the failure texts written by th_CheckProxyIp. Timing text, the
                        // unverified text and the in-progress text all stay.
                        if (row.State.Contains(@"失败") || row.State.Contains(@"超时"))
                        {
                            dataSetProxy.dtProxyIp.RemovedtProxyIpRow(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
            finally
            {
                this.gridControl_proxyIp.EndUpdate();
            }
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            // An empty path means the user cancelled the file dialog.
            string selFile = IO.Save2File.SelectFile("txt", @"");
            if (string.IsNullOrEmpty(selFile))
            {
                return;
            }
            using (FileStream fs = new FileStream(selFile, FileMode.Create, FileAccess.Write))
            {
                // The writer is never disposed, so the Flush below is what moves its buffered text
                // into the file before the stream closes.
                StreamWriter sw = new StreamWriter(fs);
                foreach (DataSetProxy.dtProxyIpRow row in dataSetProxy.dtProxyIp)
                {
                    sw.WriteLine(string.Format(@"{0}:{1}@{2}#{3}", row.Ip, row.Port, row.Type, row.Description));
                }
                sw.Flush();
            }
            MessageHelper.ShowInfo(this, string.Format("已导出到：{0}", selFile));
        }

        /// <summary>
        /// Deletes ticked rows and counts them for the message; EndUpdate is called on both the
        /// success path and the error path.
        /// </summary>
        private void button_deleteIp_Click(object sender, EventArgs e)
        {
            if (!MessageHelper.ShowConfirm(this, "确认删除选中的代理IP？"))
            {
                return;
            }
            this.gridControl_proxyIp.BeginUpdate();
            try
            {
                int iCur = 0;
                lock (dataSetProxy.dtProxyIp)
                {
                    for (int i = dataSetProxy.dtProxyIp.Count - 1; i >= 0; i--)
                    {
                        DataSetProxy.dtProxyIpRow row = dataSetProxy.dtProxyIp[i];
                        if (row.Select)
                        {
                            dataSetProxy.dtProxyIp.RemovedtProxyIpRow(row);
                            iCur++;
                        }
                    }
                }
                this.gridControl_proxyIp.EndUpdate();

                MessageHelper.ShowInfo(this, string.Format("成功删除{0}个代理IP", iCur));
            }
            catch (Exception ex)
            {
                this.gridControl_proxyIp.EndUpdate();
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Each line goes through the same filters as a downloaded chunk, except that no HTML tags
        /// are stripped. A line that fails to parse is skipped and not counted.
        /// </summary>
        private void button_import_Click(object sender, EventArgs e)
        {
            string selFile = IO.LoadFile.SelectFile("txt");
            if (string.IsNullOrEmpty(selFile))
            {
                return;
            }
            int iCur = 0;
            this.gridControl_proxyIp.BeginUpdate();
            try
            {
                using (FileStream fs = new FileStream(selFile, FileMode.Open, FileAccess.Read))
                {
                    StreamReader sr = new StreamReader(fs);
                    lock (dataSetProxy.dtProxyIp)
                    {
                        while (!sr.EndOfStream)
                        {

                            try
                            {
                                string ipport = sr.ReadLine();
                                //判断类型
                                if (Regex.IsMatch(ipport, @"socks\d|QQ代理", RegexOptions.IgnoreCase))
                                {
                                    continue;
                                }
                                string type = Regex.IsMatch(ipport, "https", RegexOptions.IgnoreCase) ? "HTTPS" : "HTTP";
                                if (string.IsNullOrEmpty(type))
                                {
                                    continue;
                                }
                                //判断ip
                                var mip = Regex.Match(ipport, @"\d{1,3}(\.\d{1,3}){3}", RegexOptions.Singleline);
                                if (!mip.Success)
                                {
                                    continue;
                                }
                                string ip = mip.Groups[0].Value;
                                //判断端口
                                var mport = Regex.Match(ipport, @"\d{1,3}(\.\d{1,3}){3}.*?(?<port>\d+)", RegexOptions.Singleline);
                                if (!mport.Success)
                                {
                                    continue;
                                }
                                int port = Convert.ToInt32(mport.Groups["port"].Value);
                                //描述
                                var mdesc = Regex.Match(ipport, @"[\u4e00-\u9fa5]+(\s+[\u4e00-\u9fa5]+)*", RegexOptions.Singleline);
                                string desc = "";
                                if (mdesc.Success)
                                {
                                    desc = Regex.Replace(mdesc.Groups[0].Value, @"\s+", " ");
                                }
                                // Imported rows start ticked, so a selected-only check covers them
                                // straight away.
                                dataSetProxy.dtProxyIp.AdddtProxyIpRow(true, type, ip, port, @"未验证", desc);
                                iCur++;
                            }
                            catch { }
                        }
                    }
                }
                this.gridControl_proxyIp.EndUpdate();
                MessageHelper.ShowInfo(this, string.Format("已导入{0}个代理IP", iCur));
            }
            catch (Exception ex)
            {
                this.gridControl_proxyIp.EndUpdate();
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// The count is read before Clear so the message can report how many rows were removed.
        /// </summary>
        private void button_deleteAll_Click(object sender, EventArgs e)
        {
            if (!MessageHelper.ShowConfirm(this, "确认删除列表中所有的代理IP？"))
            {
                return;
            }
            this.gridControl_proxyIp.BeginUpdate();
            try
            {
                lock (dataSetProxy.dtProxyIp)
                {
                    int iCur = dataSetProxy.dtProxyIp.Count;
                    dataSetProxy.dtProxyIp.Clear();
                    this.gridControl_proxyIp.EndUpdate();
                    MessageHelper.ShowInfo(this, string.Format("成功删除{0}个代理IP", iCur));
                }
            }
            catch (Exception ex)
            {
                this.gridControl_proxyIp.EndUpdate();
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// An exception from VpnHelper.Test becomes an error message. AddVpnLog is passed so the
        /// test can write its progress into the log box.
        /// </summary>
        private void btn_testVpn_Click(object sender, EventArgs e)
        {
            try
            {
                VpnHelper.Test(this.config, AddVpnLog);
                MessageHelper.ShowInfo(this, @"测试连接成功！可以使用91vpn自动换Ip。");
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }

        }

        /// <summary>
        /// Prepends CRLF, so each entry starts on its own line.
        /// </summary>
        void AddVpnLog(string log)
        {
            this.memoEdit_logs.Text += string.Format("\r\n{0}", log);
        }

        /// <summary>
        /// Sorts the State column as numbers. Text that does not parse, such as a failure message,
        /// counts as double.MaxValue, so in ascending order "0.85" comes before "2.10" and all
        /// failures come last.
        /// </summary>
        private void gridView_proxyIp_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.Equals(this.colTime))
            {
                string t1 = e.Value1.ToString();
                string t2 = e.Value2.ToString();
                double d1;
                if (!double.TryParse(t1, out d1))
                {
                    d1 = double.MaxValue;
                }
                double d2;
                if (!double.TryParse(t2, out d2))
                {
                    d2 = double.MaxValue;
                }
                e.Result = d1.CompareTo(d2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Widens the row indicator once the grid holds 100 or more rows, so three-digit row
        /// numbers fit.
        /// </summary>
        private void gridView_proxyIp_RowCountChanged(object sender, EventArgs e)
        {
            if (gridView_proxyIp.RowCount >= 100)
            {
                gridView_proxyIp.IndicatorWidth = 40;
            }
            else
            {
                gridView_proxyIp.IndicatorWidth = 30;
            }
        }

        private void textEdit_vpnVer_EditValueChanged(object sender, EventArgs e)
        {
            if (config.VpnSoftVer != textEdit_vpnVer.Text)
            {
                config.VpnSoftVer = textEdit_vpnVer.Text;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        private void textEdit_vpnCountry_EditValueChanged(object sender, EventArgs e)
        {
            if (config.VpnCountry != textEdit_vpnCountry.Text)
            {
                config.VpnCountry = textEdit_vpnCountry.Text;
                if (ConfigChanged != null)
                {
                    ConfigChanged();
                }
            }
        }

        /// <summary>
        /// Requests a stop from threadManger1 before the form goes away; the check paths consult
        /// IsShouldStop before touching controls.
        /// </summary>
        private void fmProxyMgr_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.threadManger1.Stop();
        }

        /// <summary>
        /// The check-selected box chooses between the ticked-rows check and the full check.
        /// </summary>
        private void button_checkIps_Click(object sender, EventArgs e)
        {
            if (checkEdit_checkSelected.Checked)
            {
                this.button_checkIp_Click(sender, e);
                return;
            }
            this.button_checkAllIp_Click(sender, e);
        }

        /// <summary>
        /// Opens a web search for proxy lists in the default browser; button_downProxyIp_Click also
        /// calls it, with null arguments, when no sources exist.
        /// </summary>
        private void hyperLinkEdit_baiduIp_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Process.Start(BrileVan.Common.IO.Functions._GetDefaultWebBrowserFile(), @"http://www.baidu.com/s?wd=代理IP&ie=utf-8");
        }

        /// <summary>
        /// Deleting a source needs a focused row; the designer starts this button disabled.
        /// </summary>
        private void gridView_proxyIpSource_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                button_delProxyIpSource.Enabled = true;
            }
            else
            {
                button_delProxyIpSource.Enabled = false;
            }
        }

        /// <summary>
        /// Sets every source row's tick to match the header box, under the table lock.
        /// </summary>
        private void checkEdit_checkAllIpSource_CheckedChanged(object sender, EventArgs e)
        {
            lock (dataSetProxy.dtProxyIpSource)
            {
                foreach (DataSetProxy.dtProxyIpSourceRow row in dataSetProxy.dtProxyIpSource)
                {
                    row.Select = checkEdit_checkAllIpSource.Checked;
                }
            }
        }
    }
}
