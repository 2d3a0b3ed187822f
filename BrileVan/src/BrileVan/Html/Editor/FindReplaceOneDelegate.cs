/*
 * Callback taking search and replacement text plus whole-word and case flags, returning bool.
 */
namespace BrileVan.Html.Editor
{
    internal delegate bool FindReplaceOneDelegate(string findText, string replaceText, bool matchWhole, bool matchCase);
}
