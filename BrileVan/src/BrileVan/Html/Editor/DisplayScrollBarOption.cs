/*
 * Scroll bar display choice: Yes, No or Auto, numbered from zero.
 */
namespace BrileVan.Html.Editor
{
    public enum DisplayScrollBarOption
    {
        Yes = 0,
        No = 1,
        Auto = 2,
    }
}
