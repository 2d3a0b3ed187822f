using System.ComponentModel;

namespace BrileVan.Html.Editor
{
    /// <summary>
    /// Event data for HtmlNavigationEventHandler: the URL to navigate to; Cancel stops it.
    /// </summary>
    public class HtmlNavigationEventArgs : CancelEventArgs
    {
        public HtmlNavigationEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}
