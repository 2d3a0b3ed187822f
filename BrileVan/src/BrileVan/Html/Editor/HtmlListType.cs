/*
 * List kind: Ordered is zero and Unordered is one.
 */
namespace BrileVan.Html.Editor
{
    public enum HtmlListType
    {
        Ordered = 0,
        Unordered = 1,
    }
}
