/*
 * Declares the full early-bound surface of the native text capture object that TextCaptureX wraps.
 * With no InterfaceType attribute a ComImport interface is dual, so calls go through vtable slots
 * after the IDispatch methods in declaration order, while the DispIds serve late-bound callers.
 * The first six members repeat ITextCaptureX; the rest add pid, caret, font, clipboard, highlight
 * and UI element variants. Program gets one through ComFactory, takes a handle from
 * GetActiveWindowHwnd, then reads text at a point, in a rectangle and from the active window.
 */
namespace ScreenScraper {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITextCaptureX15 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("61E37400-C127-4301-B445-264DF0F02A2A")]
    public interface ITextCaptureX15 : ITextCaptureX14 {
        
        /// <summary>
        /// Returns the text at x, y of window hwnd as a string converted from the BSTR result;
        /// Program passes the handle from GetActiveWindowHwnd and its own X and Y.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPoint(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int x,
            [System.Runtime.InteropServices.In]
            int y);
        
        /// <summary>
        /// The rectangle is left, top, width and height: left 10, top 20, width 100, height 50
        /// spans x 10 to 110 and y 20 to 70, whereas ITHighlightInfo.Add takes that area as 10, 20,
        /// 110, 70.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromRect(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int left,
            [System.Runtime.InteropServices.In]
            int top,
            [System.Runtime.InteropServices.In]
            int width,
            [System.Runtime.InteropServices.In]
            int height);
        
        /// <summary>
        /// Returns an int and fills a window handle and a rectangle in the same left, top, width,
        /// height form as GetTextFromRect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractive(
            out int hwnd,
            out int left,
            out int top,
            out int width,
            out int height);
        
        /// <summary>
        /// Takes no window argument; Program prints its result after the point and rectangle reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindow();
        
        /// <summary>
        /// The handle comes back as a 32-bit int; other members take it as hwnd, and Program reuses
        /// this one value for both its reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd();
        
        /// <summary>
        /// arPoints comes back as a VARIANT turned into object, so callers must test its runtime
        /// type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractiveFreeHand(
            out int hwnd,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            out object arPoints);
        
        /// <summary>
        /// Like GetTextFromPoint with an extra separators string passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPoint2(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int x,
            [System.Runtime.InteropServices.In]
            int y,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string separators);
        
        /// <summary>
        /// The 2 forms of CaptureActiveWindow and GetActiveWindowHwnd add a pid int and keep their
        /// result types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);
        
        /// <summary>
        /// The caller names the window; both coordinates come back through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);
        
        /// <summary>
        /// Unlike GetCaret, the window handle is an out parameter too, so the caller supplies none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCaret2(out int hwnd, out int x, out int y);
        
        /// <summary>
        /// Each WithFont member mirrors a plain one and adds a trailing out IFontDisp; being out
        /// only, nothing is sent for it and the native side fills it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPointWithFont(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int x,
            [System.Runtime.InteropServices.In]
            int y,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// Same left, top, width, height rectangle as GetTextFromRect, plus the font.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromRectWithFont(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int left,
            [System.Runtime.InteropServices.In]
            int top,
            [System.Runtime.InteropServices.In]
            int width,
            [System.Runtime.InteropServices.In]
            int height,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// Font form of CaptureActiveWindow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindowWithFont(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// Combines GetTextFromPoint2's separators with the font out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPoint2WithFont(
            [System.Runtime.InteropServices.In]
            int hwnd,
            [System.Runtime.InteropServices.In]
            int x,
            [System.Runtime.InteropServices.In]
            int y,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string separators,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// Font form of CaptureActiveWindow2, still keyed by pid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindow2WithFont(
            [System.Runtime.InteropServices.In]
            int pid,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// Like CaptureActiveWindow but for a window the caller names by handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureWindow([System.Runtime.InteropServices.In] int hwnd);
        
        /// <summary>
        /// Font form of CaptureWindow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureWindowWithFont(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            out stdole.IFontDisp font);
        
        /// <summary>
        /// A dual property appears as a get and a set accessor sharing one DispId, which IDispatch
        /// tells apart by invoke flag; the bool is a VARIANT_BOOL on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool UseClientCoordinates {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            // The In attribute marks the value as sent only, never copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another read-write bool, with the same get and set pairing as UseClientCoordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool BringWindowToTop {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool FormattedText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Write-only: no getter is declared, so managed code can set this int but never read it
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int NoWordsInContext {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, returning a BSTR converted to string; nothing in
        /// this interface writes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        string Context {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndCaptureSession();
        
        /// <summary>
        /// Returns a rect whose IRect side has only width() and height(), both methods rather than
        /// properties; unlike the OCR version there is no language or invert argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        rect GetRectFromText(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string text,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            rect target_rect,
            [System.Runtime.InteropServices.In] int occurence);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureControl(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string class_name,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string aa_name,
            [System.Runtime.InteropServices.In] int aa_role);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckStopEvent();
        
        /// <summary>
        /// bSignal goes in as a bool, marshalled as VARIANT_BOOL like the other bools here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);
        
        /// <summary>
        /// pUIElemDisp goes to the native side as an IDispatch pointer, so it must be a COM object
        /// exposing IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromUIElem([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);
        
        /// <summary>
        /// Font form of GetTextFromUIElem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromUIElemWithFont(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// Program's clipboard round trip goes through UiSystemClass, not this interface, though
        /// the member names match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetClipboardText([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetClipboardText();
        
        /// <summary>
        /// Unlike the other GetActiveWindowHwnd forms, this one takes a window handle and a bAll
        /// flag as input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd3(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In] bool bAll);
        
        /// <summary>
        /// Typed as THighlightInfo, whose Guid is ITHighlightInfo2's, so the returned pointer gives
        /// the list, highlighting and serialization members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        THighlightInfo HighlightInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter sends a THighlightInfo interface pointer to the native object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        bool ExtractHighlightInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write int; both accessors use DispId 38, and the setter's value is only sent in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int NativeCaptureTimeoutSec {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Takes a UI element as IDispatch in place of GetRectFromText's window handle and target
        /// rect, plus the text and nOccurence, and returns the same width and height only rect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        rect GetRectFromUIElemText(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText,
            [System.Runtime.InteropServices.In] int nOccurence);
    }
}
