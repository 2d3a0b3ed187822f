// Stand-in for the Windows VPN client that VpnHelper drives through its window (a device-like
// outside program, not rebuilt). No VPN software runs here: the server list starts empty, and a
// dial reports the outcome set in DialSucceeds (off until a run sets it).
using System.Collections.Generic;
using WinAPIHelper;

namespace VpnClient
{
    public class VpnClientWindow
    {
        /// <summary>
        /// Server list rows as the client's list view shows them: name, delay in ms, country.
        /// </summary>
        public static List<WinListViewRow> Servers = new List<WinListViewRow>();

        public string SoftVer { get; private set; }

        public WinListViewRow Connected { get; private set; }

        public VpnClientWindow(string softVer)
        {
            SoftVer = softVer;
        }

        public List<WinListViewRow> GetServerRows(string country)
        {
            return Servers.FindAll(r => r.Cells.Count > 2 && r.Cells[2] == country);
        }

        public static bool DialSucceeds;

        public bool Connect(WinListViewRow server, int timeoutSeconds)
        {
            Connected = DialSucceeds ? server : null;
            return DialSucceeds;
        }

        public void Disconnect()
        {
            Connected = null;
        }
    }
}
