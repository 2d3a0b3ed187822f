/*
 * Holds one GUID in a public static field for shared use.
 */
using System;

namespace Aldedor.COM
{
    class CommandGroup
    {
        /// <summary>
        /// Not readonly, so any code can reassign it.
        /// </summary>
        public static Guid CGID_MSHTML = new Guid("de4ba900-59ca-11cf-9592-444553540000");
    }
}
