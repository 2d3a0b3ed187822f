/*
 * Event handler signature receiving the sender and an HtmlExceptionEventArgs.
 */
namespace BrileVan.Html.Editor
{
    public delegate void HtmlExceptionEventHandler(object sender, HtmlExceptionEventArgs e);
}
