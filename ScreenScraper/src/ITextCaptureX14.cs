/*
 * Declares the next revision of the same dual COM interface. It repeats every member declared in
 * ITextCaptureX13, with identical DispIds and in the same order, and appends one int property at
 * the end. COM interop does not put a base interface's members into a derived interface's vtable,
 * so each member is redeclared here to give this interface the full slot sequence. DispIds here
 * are written in decimal, but each one equals its hexadecimal counterpart in ITextCaptureX13; for
 * example, 16 here is 0x10 there, and 26 is 0x1a.
 */
namespace ScreenScraper {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The flags match ITextCaptureX13 and only the GUID differs; that IID is what a cast to this
    /// revision asks the native object for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("F7ACFE99-3CC9-40DA-85D1-42D882CAE986")]
    [ComImport()]
    public interface ITextCaptureX14 : ITextCaptureX13 {
        
        /// <summary>
        /// InternalCall marks the member as having no managed body. Together with ComImport, the
        /// runtime forwards each call to the COM object's matching vtable slot, and late-bound
        /// callers reach the same member through DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        
        /// <summary>
        /// The int result is the native retval, and the five out ints are copied back from the
        /// native call's outputs once it succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetActiveWindowHwnd();
        
        /// <summary>
        /// arPoints is a VARIANT converted to a managed object, so its contents must be checked
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int CaptureInteractiveFreeHand(out int hwnd, [MarshalAs(UnmanagedType.Struct)] out object arPoints);
        
        /// <summary>
        /// The separators string is converted to a BSTR for the duration of the call and released
        /// when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In] [MarshalAs(UnmanagedType.BStr)] string separators);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2([In] int pid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int GetActiveWindowHwnd2([In] int pid);
        
        /// <summary>
        /// GetCaret takes the window handle as input, while GetCaret2 below returns a handle as an
        /// out value along with the coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void GetCaret([In] int hwnd, out int x, out int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetCaret2(out int hwnd, out int x, out int y);
        
        /// <summary>
        /// The font arrives as an out IFontDisp interface pointer wrapped by the runtime, and the
        /// text is the BSTR retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindowWithFont([MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In] [MarshalAs(UnmanagedType.BStr)] string separators, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2WithFont([In] int pid, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureWindow([In] int hwnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureWindowWithFont([In] int hwnd, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// The DispId is repeated on the property and on both accessors; IDispatch distinguishes
        /// get from put by the invoke flag, and the bool crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(19)]
        bool UseClientCoordinates {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In()]
            set;
        }
        
        [DispId(20)]
        bool BringWindowToTop {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullTextAA([In] int hwnd);
        
        [DispId(22)]
        bool FormattedText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Write-only: only a setter is declared, so the value cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(23)]
        int NoWordsInContext {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, and it returns a BSTR converted to a managed
        /// string.
        /// </summary>
        [DispId(24)]
        string Context {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void EndCaptureSession();
        
        /// <summary>
        /// target_rect and the returned rect are passed as COM interface pointers, not as copied
        /// structs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        rect GetRectFromText([In] int hwnd, [In] [MarshalAs(UnmanagedType.BStr)] string text, [In] [MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureControl([In] int hwnd, [In] [MarshalAs(UnmanagedType.BStr)] string class_name, [In] [MarshalAs(UnmanagedType.BStr)] string aa_name, [In] int aa_role);
        
        /// <summary>
        /// DispId 28 is skipped here just as 0x1c is in ITextCaptureX13. Renumbering either side
        /// would send late-bound calls to the wrong member. The bool retval is a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        bool CheckStopEvent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void SignalStopEvent([In] bool bSignal);
        
        /// <summary>
        /// The argument is marshaled as IDispatch, so it must be a COM object or a COM-visible
        /// managed object exposing IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromUIElem([In] [MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromUIElemWithFont([In] [MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// The text is converted to a BSTR for the call; this member returns nothing, so any
        /// failure can only appear as a thrown HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SetClipboardText([In] [MarshalAs(UnmanagedType.BStr)] string text);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardText();
        
        /// <summary>
        /// bAll crosses as a VARIANT_BOOL, and the int result comes from the native retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        int GetActiveWindowHwnd3([In] int hwnd, [In] bool bAll);
        
        /// <summary>
        /// Both accessors marshal THighlightInfo as an interface pointer: the setter passes one in,
        /// and the getter returns one wrapped by the runtime.
        /// </summary>
        [DispId(36)]
        THighlightInfo HighlightInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(36)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(36)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(37)]
        bool ExtractHighlightInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the only member that ITextCaptureX13 does not declare. It sits after every
        /// repeated member so that the earlier slots keep the ITextCaptureX13 layout; adding a
        /// member anywhere but the end would shift the slots after it. The int getter and setter
        /// share DispId 38.
        /// </summary>
        [DispId(38)]
        int NativeCaptureTimeoutSec {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(38)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(38)]
            [param: In()]
            set;
        }
    }
}
