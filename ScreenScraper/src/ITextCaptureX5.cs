/*
 * Declares a dual COM interface that managed code casts a native COM object to, so it can read
 * text from a window, a point, a rectangle or the whole active window, find the caret, and
 * optionally get an IFontDisp for the captured text. Each member is InternalCall and is dispatched
 * to the native object. String results arrive as BSTRs that the marshaler turns into managed
 * strings and frees. Font results and the free-hand point set come back through out parameters, as
 * an interface pointer and a VARIANT. DispIds run from 1 through 21. Early-bound calls use vtable
 * slots taken in declaration order, so reordering members would send calls to the wrong native
 * method.
 */
namespace ScreenScraper {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITextCaptureX5 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D460C8E0-B0EA-4F9B-8E2E-5042A191FA79")]
    public interface ITextCaptureX5 : ITextCaptureX4 {
        
        /// <summary>
        /// GetTextFromPoint Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromPoint([System.Runtime.InteropServices.In()] int hwnd, [System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
        
        /// <summary>
        /// GetTextFromRect Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromRect(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.In()] int left, 
                        [System.Runtime.InteropServices.In()] int top, 
                        [System.Runtime.InteropServices.In()] int width, 
                        [System.Runtime.InteropServices.In()] int height);
        
        /// <summary>
        /// CaptureInteractive Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
        
        /// <summary>
        /// CaptureActiveWindow Method
        /// </summary>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureActiveWindow();
        
        /// <summary>
        /// GetActiveWindowHwnd Method
        /// </summary>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd();
        
        /// <summary>
        /// CaptureInteractiveFreeHand Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="arPoints">arPoints</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractiveFreeHand(out int hwnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);
        
        /// <summary>
        /// GetTextFromPoint2 Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="separators">separators</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromPoint2(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.In()] int x, 
                        [System.Runtime.InteropServices.In()] int y, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);
        
        /// <summary>
        /// CaptureActiveWindow2 Method
        /// </summary>
        /// <param name="pid">pid</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureActiveWindow2([System.Runtime.InteropServices.In()] int pid);
        
        /// <summary>
        /// GetActiveWindowHwnd2 Method
        /// </summary>
        /// <param name="pid">pid</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd2([System.Runtime.InteropServices.In()] int pid);
        
        /// <summary>
        /// GetCaret Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCaret([System.Runtime.InteropServices.In()] int hwnd, out int x, out int y);
        
        /// <summary>
        /// GetCaret2 Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCaret2(out int hwnd, out int x, out int y);
        
        /// <summary>
        /// GetTextFromPointWithFont Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromPointWithFont(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.In()] int x, 
                        [System.Runtime.InteropServices.In()] int y, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// GetTextFromRectWithFont Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromRectWithFont(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.In()] int left, 
                        [System.Runtime.InteropServices.In()] int top, 
                        [System.Runtime.InteropServices.In()] int width, 
                        [System.Runtime.InteropServices.In()] int height, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// CaptureActiveWindowWithFont Method
        /// </summary>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureActiveWindowWithFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// GetTextFromPoint2WithFont Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="separators">separators</param>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextFromPoint2WithFont(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.In()] int x, 
                        [System.Runtime.InteropServices.In()] int y, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// CaptureActiveWindow2WithFont Method
        /// </summary>
        /// <param name="pid">pid</param>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureActiveWindow2WithFont(
                        [System.Runtime.InteropServices.In()] int pid, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// CaptureWindow Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureWindow([System.Runtime.InteropServices.In()] int hwnd);
        
        /// <summary>
        /// CaptureWindowWithFont Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <param name="font">font</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CaptureWindowWithFont(
                        [System.Runtime.InteropServices.In()] int hwnd, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        
        /// <summary>
        /// UseClientCoordinates Property
        /// </summary>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool UseClientCoordinates {
            // UseClientCoordinates is a COM property pair. Its getter and its setter are separate
            // native methods that share DispId 19, as the propget and propput of one dispatch
            // member, and each takes its own vtable slot. No PreserveSig attribute is present, so
            // the runtime checks the HRESULT of every call here and throws a failure code as an
            // exception. The native out-value becomes the returned bool. In COM interface members,
            // a bool is marshaled as a VARIANT_BOOL by default.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            // The setter sends its value in only, and nothing is written back to the caller. The
            // interface holds no fields, so the value lives in the native object. Every managed
            // reference to that same object therefore sees the change. Both the starting value and
            // what the flag alters in later calls are decided on the native side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// BringWindowToTop Property
        /// </summary>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool BringWindowToTop {
            // BringWindowToTop uses the same accessor pattern as UseClientCoordinates, under
            // DispId 20. Its getter asks the native object for the current value. A late-bound
            // caller can reach it as a property get on ID 20. An early-bound caller goes through
            // the slot that follows the UseClientCoordinates accessors, so this block must stay in
            // that position.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            // Setting BringWindowToTop stores the flag in the COM object through the propput for
            // DispId 20. The value is passed in only. Any failure HRESULT from the native setter
            // surfaces as an exception, so a refused value stops the call instead of being
            // ignored.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// GetFullTextAA Method
        /// </summary>
        /// <param name="hwnd">hwnd</param>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFullTextAA([System.Runtime.InteropServices.In()] int hwnd);
    }
}
