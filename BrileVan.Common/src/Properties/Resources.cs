/*
 * The library's resources. unConnect is one of the strings the program keeps encrypted; its
 * original value is not part of this source, so it is left empty and its message comes out empty.
 * Head, the login form's picture, is not part of this source either.
 */
using System.Drawing;

namespace BrileVan.Common.Properties
{
    internal static class Resources
    {
        internal static string unConnect { get { return ""; } }

        internal static Image Head { get { return null; } }
    }
}
