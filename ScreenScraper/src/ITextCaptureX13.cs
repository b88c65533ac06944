/*
 * Declares the managed view of a dual COM interface so that .NET code can call a native
 * text-capture component either through its vtable or late-bound through IDispatch. Casting a COM
 * object to this type queries it for the GUID below. Each member then maps to its vtable slot by
 * declaration order, or to its DispId for late binding. Strings cross as BSTRs and fonts come back
 * as stdole IFontDisp pointers. No member uses PreserveSig, so a failing HRESULT is thrown as an
 * exception.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// FDual and FDispatchable make the same members reachable by vtable or by IDispatch, and
    /// FNonExtensible fixes the dispatch set to the ids declared here.
    /// </summary>
    [ComImport, Guid("010EF7AF-96F2-4F5A-9DFB-D81FB259CF12"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITextCaptureX13 : ITextCaptureX12
    {
        /// <summary>
        /// The returned string is taken from the native trailing retval BSTR, and the marshaler
        /// frees the native copy after converting it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        [DispId(3)]
        int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4)]
        string CaptureActiveWindow();
        [DispId(5)]
        int GetActiveWindowHwnd();
        /// <summary>
        /// The points arrive as a VARIANT converted to a managed object, so callers must check what
        /// it holds before casting it.
        /// </summary>
        [DispId(6)]
        int CaptureInteractiveFreeHand(out int hwnd, [MarshalAs(UnmanagedType.Struct)] out object arPoints);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7)]
        string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string CaptureActiveWindow2([In] int pid);
        [DispId(9)]
        int GetActiveWindowHwnd2([In] int pid);
        [DispId(10)]
        void GetCaret([In] int hwnd, out int x, out int y);
        [DispId(11)]
        void GetCaret2(out int hwnd, out int x, out int y);
        /// <summary>
        /// The font comes back through an out IFontDisp pointer, which the runtime wraps as a COM
        /// object, separately from the returned BSTR text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12)]
        string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        string CaptureActiveWindowWithFont([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10)]
        string CaptureActiveWindow2WithFont([In] int pid, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x11)]
        string CaptureWindow([In] int hwnd);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x12)]
        string CaptureWindowWithFont([In] int hwnd, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        /// <summary>
        /// Getter and setter share DispId 0x13, and IDispatch tells them apart by the property-get
        /// or property-put invoke flag; the bool crosses as a VARIANT_BOOL.
        /// </summary>
        bool UseClientCoordinates { [DispId(0x13)] get; [DispId(0x13)] [param: In] set; }
        bool BringWindowToTop { [DispId(20)] get; [DispId(20)] [param: In] set; }
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x15)]
        string GetFullTextAA([In] int hwnd);
        bool FormattedText { [DispId(0x16)] get; [DispId(0x16)] [param: In] set; }
        /// <summary>
        /// Write-only: no getter is declared, so the value cannot be read back through this
        /// interface.
        /// </summary>
        int NoWordsInContext { [DispId(0x17)] [param: In] set; }
        /// <summary>
        /// Only a getter is declared, so assigning Context does not compile.
        /// </summary>
        string Context { [DispId(0x18)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x19)]
        void EndCaptureSession();
        /// <summary>
        /// Both the target rect argument and the result are marshaled as COM interface pointers,
        /// not as value structs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1a)]
        rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1b)]
        string CaptureControl([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string class_name, [In, MarshalAs(UnmanagedType.BStr)] string aa_name, [In] int aa_role);
        /// <summary>
        /// DispId 0x1c is not assigned here; ids must be unique and match the native type library,
        /// but they need not be contiguous. The bool retval is a VARIANT_BOOL.
        /// </summary>
        [DispId(0x1d)]
        bool CheckStopEvent();
        [DispId(30)]
        void SignalStopEvent([In] bool bSignal);
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so it must be a COM object or a
        /// COM-visible managed object that exposes IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1f)]
        string GetTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x20)]
        string GetTextFromUIElemWithFont([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out IFontDisp font);
        [DispId(0x21)]
        void SetClipboardText([In, MarshalAs(UnmanagedType.BStr)] string text);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x22)]
        string GetClipboardText();
        [DispId(0x23)]
        int GetActiveWindowHwnd3([In] int hwnd, [In] bool bAll);
        THighlightInfo HighlightInfo { [DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x24)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        bool ExtractHighlightInfo { [DispId(0x25)] get; [DispId(0x25)] [param: In] set; }
    }
}
