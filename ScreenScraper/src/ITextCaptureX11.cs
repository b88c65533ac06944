/*
 * Declares the managed view of a native COM text-capture interface so that .NET code can call it
 * through the runtime's COM interop layer. Every member is marked InternalCall with runtime code
 * type, so there is no managed body. A call goes through the interface's vtable, or by DispId when
 * bound late through IDispatch. Strings cross as BSTRs, fonts come back as stdole IFontDisp
 * pointers, and window handles, coordinates and process ids travel as 32-bit ints. The runtime
 * takes the declaration order as the vtable slot order, so members must not be reordered, inserted
 * or removed.
 */
namespace ScreenScraper
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The type flags (dual, non-extensible, dispatchable) let callers bind through the vtable or
	/// through IDispatch by DispId.
	/// </summary>
	[ComImport, Guid("80F2E9CE-A674-4831-8FE8-BF17270B6A7C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ITextCaptureX11 : ITextCaptureX10
	{
		/// <summary>
		/// No PreserveSig is applied, so the interop layer treats the native method as returning an
		/// HRESULT with the string as its final retval parameter. A failing HRESULT is raised as an
		/// exception, and the returned BSTR is converted to a managed string and freed.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
		/// <summary>
		/// The int result is the native retval and not the HRESULT, which the interop layer
		/// consumes. The five out ints are written by the native side on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindow();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		int GetActiveWindowHwnd();
		/// <summary>
		/// arPoints is received as a VARIANT and converted to whatever managed object its contents
		/// map to, so callers must test its runtime type before casting it.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int CaptureInteractiveFreeHand(out int hwnd, [MarshalAs(UnmanagedType.Struct)] out object arPoints);
		/// <summary>
		/// The separators BSTR is built from the managed string for the duration of the call only.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindow2([In] int pid);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		int GetActiveWindowHwnd2([In] int pid);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCaret([In] int hwnd, out int x, out int y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(11)]
		void GetCaret2(out int hwnd, out int x, out int y);
		/// <summary>
		/// font arrives as an IFontDisp pointer wrapped in a runtime callable wrapper, and the
		/// caller holds that reference.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(14)]
		string CaptureActiveWindowWithFont([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(16)]
		string CaptureActiveWindow2WithFont([In] int pid, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureWindow([In] int hwnd);
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		string CaptureWindowWithFont([In] int hwnd, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		/// <summary>
		/// Each accessor takes its own vtable slot, getter before setter, so both share DispId 19
		/// but are separate native entry points. By default a bool in a COM interface marshals as
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(19)]
		bool UseClientCoordinates
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(19)]
			get;
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		[DispId(20)]
		bool BringWindowToTop
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[DispId(20)]
			set;
		}
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullTextAA([In] int hwnd);
		[DispId(22)]
		bool FormattedText
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(22)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[DispId(22)]
			set;
		}
		/// <summary>
		/// NoWordsInContext has only a setter and Context only a getter, so this interface gives no
		/// way to read back the first or to assign the second.
		/// </summary>
		[DispId(23)]
		int NoWordsInContext
		{
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(23)]
			set;
		}
		[DispId(24)]
		string Context
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(24)]
			get;
		}
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EndCaptureSession();
		/// <summary>
		/// Both target_rect and the result cross as COM interface pointers, so rect must be an
		/// interop interface type rather than a value struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureControl([In] int hwnd, [MarshalAs(UnmanagedType.BStr), In] string class_name, [In, MarshalAs(UnmanagedType.BStr)] string aa_name, [In] int aa_role);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(29)]
		bool CheckStopEvent();
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SignalStopEvent([In] bool bSignal);
		/// <summary>
		/// pUIElemDisp is marshaled as an IDispatch pointer, so the object passed must expose
		/// IDispatch.
		/// </summary>
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		string GetTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(32)]
		string GetTextFromUIElemWithFont([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
	}
}
