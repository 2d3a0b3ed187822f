using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SHDocVw
{
	/// <summary>
	/// Local type-equivalent copy of the SHDocVw base interface, matched by GUID; no member is called.
	/// </summary>
	[ComImport]
	[TypeIdentifier]
	[Guid("EAB22AC1-30C1-11CF-A7EB-0000C05BAE0B")]
	public interface IWebBrowser
	{
	}
}
