/*
 * Drives the VPN client: picks the fastest server of the configured country whose delay is under
 * the configured limit, connects to it within the connect timeout and writes each step to the log.
 */
using System;
using System.Collections.Generic;
using BrileVan.Common.SwitchIpClass;
using VpnClient;
using WinAPIHelper;

namespace BrileVan.Common.Helper
{
    public static class VpnHelper
    {
        /// <summary>
        /// Connects once and disconnects again; throws when no server qualifies or the connect fails.
        /// </summary>
        public static void Test(SwitchIpCfg config, Action<string> log)
        {
            VpnClientWindow client = new VpnClientWindow(config.VpnSoftVer);
            List<WinListViewRow> rows = client.GetServerRows(config.VpnCountry).FindAll(r => VpnIpComparer.Where(r, config.VpnDelayTime));
            if (rows.Count == 0)
                throw new Exception(string.Format("没有延时低于{0}ms的{1}VPN服务器！", config.VpnDelayTime, config.VpnCountry));
            rows.Sort(new VpnIpComparer());
            log(string.Format("正在连接VPN服务器：{0}（{1}ms）", rows[0].Cells[0], rows[0].Cells[1]));
            if (!client.Connect(rows[0], config.VpnConnectTimeout))
                throw new Exception("连接VPN超时！");
            SwitchIpLog.AddLog(string.Format("VPN已连接：{0}", rows[0].Cells[0]));
            log("VPN已连接，正在断开 ...");
            client.Disconnect();
        }
    }
}
