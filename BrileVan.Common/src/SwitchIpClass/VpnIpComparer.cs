/*
 * Orders and filters list-view rows of VPN servers by the whole-number delay in their second cell,
 * so faster servers sort first and slow ones can be left out.
 */
using System;
using System.Collections.Generic;
using WinAPIHelper;

namespace BrileVan.Common.SwitchIpClass
{
    internal class VpnIpComparer : IComparer<WinListViewRow>
    {
        public int Compare(WinListViewRow x, WinListViewRow y)
        {
            // A cell that can't be converted keeps int.MaxValue, so unreadable rows sort after
            // every readable one; e.g. "40" against "n/a" gives -1.
            int delay1=int.MaxValue;
            try
            {
                delay1 = Convert.ToInt32(x.Cells[1]);
            }
            catch { }
            int delay2=int.MaxValue;
            try
            {
                delay2 = Convert.ToInt32(y.Cells[1]);
            }
            catch { }
            if (delay1 > delay2)
                return 1;
            else if (delay1 < delay2)
                return -1;
            else
                return 0;
        }
        public static bool Where(WinListViewRow x, int delaytime)
        {
            // A limit of zero or less turns filtering off. Otherwise an unreadable delay rejects
            // the row, and the delay must be strictly below the limit, so 80 fails a limit of 80.
            if (delaytime <= 0)
                return true;
            int delay = int.MaxValue;
            try
            {
                delay = Convert.ToInt32(x.Cells[1]);
            }
            catch { return false; }
            if (delay < delaytime)
                return true;
            return false;
        }
    }
}
