/*
 * Declares the managed view of a COM text-capture object so C# code can call it through interop.
 * The one interface extends ITextCaptureX9 and lists each member with its DispId. Callers can
 * therefore bind early through the vtable or late through IDispatch. Strings cross as BSTRs,
 * window handles and coordinates as 32-bit ints, and font details return as stdole IFontDisp
 * objects.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as the COM interface of that
    /// IID, and FDual allows vtable calls, so the slot order of the members below matters.
    /// </summary>
    [ComImport]
    [Guid("2F31D2C1-884C-4A65-BF7E-C0F362795C25")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITextCaptureX10 : ITextCaptureX9
    {
        #region Members of ITextCaptureX
        /// <summary>
        /// The base members are declared again here because a ComImport interface builds its vtable
        /// only from its own declarations, so moving or dropping any member would shift the slot of
        /// every later one.
        /// </summary>
        [DispId(1)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint
            ([In]int hwnd,
             [In]int x,
             [In]int y);

        [DispId(2)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRect
            ([In]int hwnd,
             [In]int left,
             [In]int top,
             [In]int width,
             [In]int height);

        /// <summary>
        /// All rectangle values come back through out parameters, so the caller must supply a
        /// variable for each one, even one it ignores.
        /// </summary>
        [DispId(3)]
        int CaptureInteractive
            (out int hwnd,
             out int left,
             out int top,
             out int width,
             out int height);

        [DispId(4)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow();

        [DispId(5)]
        int GetActiveWindowHwnd();

        /// <summary>
        /// MarshalAs Struct makes arPoints a VARIANT, so the points arrive as a boxed object whose
        /// runtime type the caller has to check before casting.
        /// </summary>
        [DispId(6)]
        int CaptureInteractiveFreeHand
            (out int hwnd,
             [MarshalAs(UnmanagedType.Struct)]
             out object arPoints);
        #endregion

        [DispId(7)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2
            ([In]int hwnd,
             [In]int x,
             [In]int y,
             [In, MarshalAs(UnmanagedType.BStr)]
             string separators);

        [DispId(8)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2
            ([In]int pid);

        [DispId(9)]
        int GetActiveWindowHwnd2
            ([In]int pid);

        /// <summary>
        /// GetCaret takes the window as input, while GetCaret2 below returns the window handle
        /// through an out parameter along with the position.
        /// </summary>
        [DispId(10)]
        void GetCaret
            ([In]int hwnd,
             out int x,
             out int y);

        [DispId(11)]
        void GetCaret2
            (out int hwnd,
             out int x,
             out int y);

        /// <summary>
        /// Each WithFont method mirrors a plain method above and adds an IFontDisp out parameter,
        /// which arrives as a runtime-callable wrapper held by the caller.
        /// </summary>
        [DispId(12)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPointWithFont
            ([In]int hwnd,
             [In]int x,
             [In]int y,
             [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        [DispId(13)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRectWithFont
            ([In]int hwnd,
             [In]int left,
             [In]int top,
             [In]int width,
             [In]int height,
             [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        [DispId(14)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindowWithFont
            ([Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        [DispId(15)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2WithFont
            ([In]int hwnd,
             [In]int x,
             [In]int y,
             [In, MarshalAs(UnmanagedType.BStr)]
             string separators,
             [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        [DispId(16)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2WithFont
            ([In]int pid,
             [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        [DispId(17)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureWindow
            ([In]int hwnd);

        [DispId(18)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureWindowWithFont
            ([In]int hwnd,
             [Out, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
             out IFontDisp font);

        /// <summary>
        /// In COM interop a bool marshals as VARIANT_BOOL by default, so true crosses as -1 rather
        /// than 1.
        /// </summary>
        [DispId(19)]
        bool UseClientCoordinates { [DispId(19)] get; [DispId(19)][param:In] set; }
        [DispId(20)]
        bool BringWindowToTop { [DispId(20)] get; [DispId(20)][param:In] set; }
        [DispId(21)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string GetFullTextAA
            ([In]int hwnd);

        [DispId(22)]
        bool FormattedText { [DispId(22)] get; [DispId(22)][param:In] set; }
        /// <summary>
        /// NoWordsInContext has only a setter and Context only a getter, so the configured word
        /// count cannot be read back through this interface.
        /// </summary>
        [DispId(23)]
        int NoWordsInContext { [DispId(23)][param:In] set; }
        [DispId(24)]
        string Context { [DispId(24)][return:MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(25)]
        void EndCaptureSession();

        /// <summary>
        /// Both target_rect and the return value of GetRectFromText are marshalled as COM interface
        /// pointers, so rect must be an interface type, not a value struct.
        /// </summary>
        [DispId(26)]
        [return:MarshalAs(UnmanagedType.Interface)]
        rect GetRectFromText
            ([In]int hwnd,
             [In, MarshalAs(UnmanagedType.BStr)]
             string text,
             [In, MarshalAs(UnmanagedType.Interface)]
             rect target_rect,
             [In]int occurence);

        [DispId(27)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string CaptureControl
            ([In]int hwnd,
             [In, MarshalAs(UnmanagedType.BStr)]
             string class_name,
             [In, MarshalAs(UnmanagedType.BStr)]
             string aa_name,
             [In]int aa_role);

        [DispId(29)]
        bool CheckStopEvent();

        [DispId(30)]
        void SignalStopEvent
            ([In]bool bSignal);
    } // ITextCaptureX10
}
