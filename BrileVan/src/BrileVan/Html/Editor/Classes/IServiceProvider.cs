/*
 * Declares the COM IServiceProvider contract. PreserveSig makes QueryService return its HRESULT as
 * an int, with the service object delivered through ppvObject.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BrileVan.Html.Editor.Classes
{
	[ComImport]
	[ComVisible(true)]
	[Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IServiceProvider
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
		int QueryService(ref System.Guid guidService, ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObject);
	}
}
