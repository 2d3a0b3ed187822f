/*
 * Heading levels H1 to H5, each valued at its level number.
 */
namespace BrileVan.Html.Editor
{
    public enum HtmlHeadingType
    {
        H1 = 1,
        H2 = 2,
        H3 = 3,
        H4 = 4,
        H5 = 5,
    }
}
