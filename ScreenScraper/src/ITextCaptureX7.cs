/*
 * Declares the managed view of a dual COM interface that returns text taken from windows on
 * screen: at a point, in a rectangle, from a whole window, from the active window or from an
 * interactive selection, some variants also returning an OLE font. No member has a managed body.
 * Each call is forwarded to the COM object the caller obtained, through its vtable slot or, for
 * late-bound callers, through the DispId. Window handles and process ids cross as 32-bit ints, and
 * returned BSTRs are converted to managed strings. The boolean settings are state held on the COM
 * object, read and written through property accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
	/// <summary>
	/// The Guid is the interface id queried when a COM object is cast to this type, and the cast
	/// throws InvalidCastException if the object does not expose it. Members are listed in vtable
	/// order, so inserting, removing or reordering any of them shifts every later slot and sends
	/// calls to the wrong native method.
	/// </summary>
	[ComImport, Guid("88CCC373-72B2-4AFD-AD2A-8C39956ECBFE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ITextCaptureX7 : ITextCaptureX6
	{
		/// <summary>
		/// Inherited members are declared again with new because a ComImport interface does not
		/// include its base's methods in its own vtable layout, and these copies keep DispIds 1 to
		/// 16 in their slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		new int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CaptureActiveWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		new int GetActiveWindowHwnd();

		/// <summary>
		/// The point list comes back as a VARIANT converted to object, so its actual element type
		/// is set by the COM side and has to be checked before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		new int CaptureInteractiveFreeHand(out int hwnd, [Out, MarshalAs(UnmanagedType.Struct)] out object arPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CaptureActiveWindow2([In] int pid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		new int GetActiveWindowHwnd2([In] int pid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		new void GetCaret([In] int hwnd, [Out] out int x, [Out] out int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		new void GetCaret2([Out] out int hwnd, [Out] out int x, [Out] out int y);

		/// <summary>
		/// WithFont members add an out IFontDisp, marshalled as an interface pointer from the
		/// stdole type library, so the calling assembly needs a reference to stdole.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CaptureActiveWindowWithFont([Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CaptureActiveWindow2WithFont([In] int pid, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureWindow([In] int hwnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureWindowWithFont([In] int hwnd, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		/// <summary>
		/// The property and both accessors carry the same DispId, so a late-bound get and put reach
		/// the same dispatch member.
		/// </summary>
		[DispId(19)]
		bool UseClientCoordinates
		{
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(20)]
		bool BringWindowToTop
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullTextAA([In] int hwnd);

		[DispId(22)]
		bool FormattedText
		{
			[DispId(22)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(22)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Only a setter is declared, so a value written here cannot be read back through this
		/// interface.
		/// </summary>
		[DispId(23)]
		int NoWordsInContext
		{
			[DispId(23)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(24)]
		string Context
		{
			[DispId(24)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void EndCaptureSession();
	}
}
