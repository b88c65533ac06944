/*
 * Declares a dual COM interface for the same native text-capture object, extending ITextCaptureX5.
 * It repeats the X5 members in the same order and with the same DispIds 1 through 21, then adds
 * the FormattedText property as DispId 22. Early-bound calls use vtable slots taken in declaration
 * order, so the repeated members must keep exactly this sequence, with FormattedText last. Casting
 * an object to this interface works only if the object exposes the GUID in the Guid attribute;
 * otherwise the cast throws. Marshaling is unchanged: strings come back as BSTRs, fonts as
 * IFontDisp out parameters, and the point set as a VARIANT.
 */
namespace ScreenScraper {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITextCaptureX6 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("419BE681-BCA8-49D0-9BAD-8A088B1C043B")]
    public interface ITextCaptureX6 : ITextCaptureX5 {
        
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
            // This repeats the X5 UseClientCoordinates getter at DispId 19, so both interfaces
            // reach the same dispatch member. Because the getter sits at the same position here as
            // in X5, the matching vtable slot is called. Without PreserveSig, a failing HRESULT
            // becomes an exception, and the retval comes back as a bool marshaled from
            // VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            // The setter writes the flag into the native object as the propput of DispId 19, with
            // the value passed in only. The value lives in the native object, not in this
            // interface, so setting it through X6 is seen through X5 on the same object, and the
            // reverse also holds.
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
            // This repeats the X5 BringWindowToTop getter under DispId 20. It must stay after the
            // UseClientCoordinates accessors and before GetFullTextAA, so that the slot order of
            // the earlier members is kept ahead of the member added here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            // The BringWindowToTop setter passes a boolean in only, as the propput of DispId 20. A
            // failure HRESULT from the native side is thrown, so callers that change this flag
            // should expect an exception rather than a silent refusal.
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
        
        /// <summary>
        /// FormattedText Property
        /// </summary>
        /// <returns>Return Value</returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool FormattedText {
            // FormattedText is the only member this interface adds beyond its repeat of X5, under
            // DispId 22. Its getter and setter are declared after GetFullTextAA, so their vtable
            // slots come after every slot the two interfaces share. New members must go after this
            // property to keep those slots where they are. Its getter returns the native flag as a
            // bool.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            // The setter stores the FormattedText flag in the native object as the propput of
            // DispId 22, with the value passed in only. Only code holding an X6 reference can
            // reach it early-bound, because X5 declares no slot for it. Late-bound callers can
            // still set it by dispatch ID on the same object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
