/*
 * Callback taking search text plus whole-word and case flags, returning bool.
 */
namespace BrileVan.Html.Editor
{
    internal delegate bool FindFirstDelegate(string findText, bool matchWhole, bool matchCase);
}
