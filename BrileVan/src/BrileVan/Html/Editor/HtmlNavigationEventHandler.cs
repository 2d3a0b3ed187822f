/*
 * Event handler signature receiving the sender and an HtmlNavigationEventArgs.
 */
namespace BrileVan.Html.Editor
{
    public delegate void HtmlNavigationEventHandler(object sender, HtmlNavigationEventArgs e);
}
