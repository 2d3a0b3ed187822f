// Stand-in for the WinAPIHelper library (no registry serves it): one row of a Windows list view,
// read as its cell texts.
using System.Collections.Generic;

namespace WinAPIHelper
{
    public class WinListViewRow
    {
        public WinListViewRow(params string[] cells) { Cells = new List<string>(cells); }

        public List<string> Cells { get; private set; }
    }
}
