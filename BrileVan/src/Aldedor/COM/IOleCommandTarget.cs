/*
 * Declares COM interop types for sending commands to an OLE command target. It defines standard
 * HRESULT codes, command ids and execution options as integers, the OLECMD record passed in
 * arrays, and the IOleCommandTarget interface. Its QueryStatus and Exec return HRESULTs as plain
 * ints instead of raising exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Aldedor.COM
{
	internal struct HRESULT
	{
		public const int S_OK = 0;
		public const int S_FALSE = 1;
		/// <summary>
		/// unchecked is required because these codes are above int.MaxValue as unsigned literals,
		/// so they are stored as negative ints.
		/// </summary>
		public const int E_PENDING = unchecked((int)0x8000000A);
		public const int E_NOTIMPL = unchecked((int)0x80004001);
		public const int E_NOINTERFACE = unchecked((int)0x80004002);
		public const int E_POINTER = unchecked((int)0x80004003);
		public const int E_ABORT = unchecked((int)0x80004004);
		public const int E_FAIL = unchecked((int)0x80004005);
		public const int E_ACCESSDENIED = unchecked((int)0x80070005);
		public const int E_HANDLE = unchecked((int)0x80070006);
		public const int E_INVALIDARG = unchecked((int)0x80070057);
		public const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
	}

	internal enum CommandId: int
	{
		IDM_NOACTIVATENORMALOLECONTROLS = 2332,
		/// <summary>
		/// The ids run on from the first one, so these three are 2333, 2334 and 2335.
		/// </summary>
		IDM_NOACTIVATEDESIGNTIMECONTROLS = IDM_NOACTIVATENORMALOLECONTROLS + 1,
		IDM_NOACTIVATEJAVAAPPLETS = IDM_NOACTIVATENORMALOLECONTROLS + 2,
		IDM_NOFIXUPURLSONPASTE = IDM_NOACTIVATENORMALOLECONTROLS + 3,
	}

	internal enum CommandOption: int
	{
		OLECMDEXECOPT_DODEFAULT = 0,
		OLECMDEXECOPT_PROMPTUSER = 1,
		OLECMDEXECOPT_DONTPROMPTUSER = 2,
		OLECMDEXECOPT_SHOWHELP = 3,
	}

	[ComVisible(true), StructLayout(LayoutKind.Sequential)]
	internal struct OLECMD
	{
		int cmdID;
		int cmdf;
	}	
}

namespace Aldedor.COM.IOleCommandTarget
{
	[ComVisible(true), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("b722bccb-4e68-101b-a2bc-00aa00404770")]
	internal interface IOleCommandTarget
	{
		/// <summary>
		/// prgCmds is marshalled as a native array whose length is taken from cCmds, the parameter
		/// at index 1, and the array is copied back to the caller after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] OLECMD[] prgCmds, ref IntPtr pCmdText);
    
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdExecOpt, ref object pvaIn, ref object pvaOut);
	}
}
