/*
 * Extends the previous text-capture interface with one COM method, GetRectFromText, which takes a
 * window handle, a string, a rect interface pointer and an occurrence number and returns a rect
 * interface pointer. Every earlier member is repeated in the same order with DispIds 1 to 25, so
 * this interface's vtable lines up with the native one, and the new method takes DispId 26 after
 * them. Casting an object that exposes only the older interface to this one throws
 * InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
	/// <summary>
	/// Deriving from ITextCaptureX7 lets managed code pass an object of this type wherever the
	/// older interface is expected, while calls made through this type still use this interface's
	/// own vtable.
	/// </summary>
	[ComImport, Guid("181482EE-078A-420E-9B70-605029542C92"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ITextCaptureX8 : ITextCaptureX7
	{
		/// <summary>
		/// Each repeated member's parameter types and marshalling attributes have to match the
		/// native signature for its slot, because a mismatch is not caught by the compiler and only
		/// shows up as wrong arguments or failures at run time.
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
		new string CaptureWindow([In] int hwnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CaptureWindowWithFont([In] int hwnd, [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

		/// <summary>
		/// A property with both accessors takes two vtable slots, getter then setter, so it counts
		/// twice when lining up the members after it.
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
		new string GetFullTextAA([In] int hwnd);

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
		/// Only a setter is declared, so this property takes a single slot, and adding a getter
		/// here would shift every later member.
		/// </summary>
		[DispId(23)]
		int NoWordsInContext
		{
			[DispId(23)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Only the getter's slot exists; it returns a BSTR that is converted to a managed string.
		/// </summary>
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
		new void EndCaptureSession();

		/// <summary>
		/// The rect argument and the result cross as COM interface pointers rather than structs, so
		/// the rect passed in has to be a COM-visible object, and occurence is passed unchanged as
		/// a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
	}
}
