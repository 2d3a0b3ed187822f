/*
 * Same signature as FindFirstDelegate: search text, whole-word and case flags, returning bool.
 */
namespace BrileVan.Html.Editor
{
    internal delegate bool FindNextDelegate(string findText, bool matchWhole, bool matchCase);
}
