/*
 * Vertical alignment choice: Default, Top or Bottom, numbered zero to two.
 */
namespace BrileVan.Html.Editor
{
    public enum VerticalAlignOption
    {
        Default = 0,
        Top = 1,
        Bottom = 2,
    }
}
