/*
 * Adds clipboard text access to the text-capture COM interface and repeats every member of
 * ITextCaptureX11 in the same order with the same DispIds. The repetition is needed because the
 * vtable of a ComImport interface is built only from the members it declares itself, not from
 * inherited ones. Calls made through a reference typed as ITextCaptureX12 use these redeclared
 * slots, and the two clipboard members follow them. Members must keep this order and must not be
 * reordered.
 */
namespace ScreenScraper
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID is the identity used in QueryInterface, so casting a COM object to this type
	/// succeeds only when the native object answers for this GUID.
	/// </summary>
	[ComImport, Guid("9647861E-6BC5-4906-9B22-807CA2A7302B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ITextCaptureX12 : ITextCaptureX11
	{
		/// <summary>
		/// Hides the inherited GetTextFromPoint with an identical signature. It must stay first,
		/// because moving any redeclared member shifts every later vtable slot and sends calls to
		/// the wrong native method.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
		/// <summary>
		/// As in the base, the int return is the native retval, and the HRESULT is turned into an
		/// exception when it reports failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindow();
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetActiveWindowHwnd();
		/// <summary>
		/// arPoints comes back as a VARIANT converted to a managed object, so callers must check
		/// its runtime type before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
		int CaptureInteractiveFreeHand(out int hwnd, [MarshalAs(UnmanagedType.Struct)] out object arPoints);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindow2([In] int pid);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
		int GetActiveWindowHwnd2([In] int pid);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCaret([In] int hwnd, out int x, out int y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
		void GetCaret2(out int hwnd, out int x, out int y);
		/// <summary>
		/// Each WithFont variant returns the same text as its plain counterpart's signature
		/// suggests, plus an IFontDisp out pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindowWithFont([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureActiveWindow2WithFont([In] int pid, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureWindow([In] int hwnd);
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureWindowWithFont([In] int hwnd, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
		/// <summary>
		/// Both accessors are redeclared, getter then setter, because each is a separate vtable
		/// slot that must line up with the base layout.
		/// </summary>
		[DispId(19)]
		bool UseClientCoordinates
		{
			[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		[DispId(20)]
		bool BringWindowToTop
		{
			[DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullTextAA([In] int hwnd);
		[DispId(22)]
		bool FormattedText
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
			[param: In]
			set;
		}
		/// <summary>
		/// As in the base, this property is write-only and Context is read-only. Adding a missing
		/// accessor would insert a slot and shift the layout.
		/// </summary>
		[DispId(23)]
		int NoWordsInContext
		{
			[DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		[DispId(24)]
		string Context
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EndCaptureSession();
		/// <summary>
		/// rect is passed and returned as a COM interface pointer, not copied as a struct.
		/// </summary>
		[DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CaptureControl([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string class_name, [MarshalAs(UnmanagedType.BStr), In] string aa_name, [In] int aa_role);
		[DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CheckStopEvent();
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SignalStopEvent([In] bool bSignal);
		/// <summary>
		/// The argument must expose IDispatch, since it is marshaled as an IDispatch pointer.
		/// </summary>
		[DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromUIElem([MarshalAs(UnmanagedType.IDispatch), In] object pUIElemDisp);
		[DispId(32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTextFromUIElemWithFont([MarshalAs(UnmanagedType.IDispatch), In] object pUIElemDisp, [ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)] out stdole.IFontDisp font);
		/// <summary>
		/// Sits after every repeated base member, so its slot follows the inherited layout. The
		/// text crosses as a BSTR built for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)]
		void SetClipboardText([In, MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// Any further member must be declared below this one so that existing slot positions stay
		/// unchanged. The returned BSTR is converted to a managed string and freed by the
		/// marshaler.
		/// </summary>
		[DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetClipboardText();
	}
}
