/*
 * Declares COM interop views of the web browser automation interfaces, reached by dispatch id.
 * They expose only Name and, on IWebBrowser2, Document, which is returned as an IDispatch object.
 * TypeIdentifier marks both interfaces as type-equivalent embedded interop types.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SHDocVw
{
	[ComImport]
	[TypeIdentifier]
	[Guid("0002DF05-0000-0000-C000-000000000046")]
	[DefaultMember("Name")]
	public interface IWebBrowserApp : SHDocVw.IWebBrowser
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

	}

	[ComImport]
	[TypeIdentifier]
	[Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
	[DefaultMember("Name")]
	public interface IWebBrowser2 : SHDocVw.IWebBrowserApp
	{
		[DispId(203)]
		object Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(203)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// new redeclares the inherited Name property so this interface lists it too, under the
		/// same dispatch id.
		/// </summary>
		[DispId(0)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
