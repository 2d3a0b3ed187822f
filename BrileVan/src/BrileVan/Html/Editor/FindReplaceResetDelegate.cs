/*
 * Callback signature with no parameters and no return value.
 */
namespace BrileVan.Html.Editor
{
    internal delegate void FindReplaceResetDelegate();
}
