/*
 * Horizontal alignment choice: Default, Left, Center or Right, numbered zero to three.
 */
namespace BrileVan.Html.Editor
{
    public enum HorizontalAlignOption
    {
        Default = 0,
        Left = 1,
        Center = 2,
        Right = 3,
    }
}
