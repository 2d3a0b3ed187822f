/*
 * Callback taking search and replacement text plus whole-word and case flags, returning int.
 */
namespace BrileVan.Html.Editor
{
    internal delegate int FindReplaceAllDelegate(string findText, string replaceText, bool matchWhole, bool matchCase);
}
