/*
 * Navigation target choice: Default, NewWindow or SameWindow, numbered zero to two.
 */
namespace BrileVan.Html.Editor
{
    public enum NavigateActionOption
    {
        Default = 0,
        NewWindow = 1,
        SameWindow = 2,
    }
}
