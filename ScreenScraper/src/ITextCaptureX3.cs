/*
 * Extends ITextCaptureX2 with two members that take a pid argument. The runtime builds a ComImport
 * interface's vtable only from the members that interface itself declares. So all seven
 * ITextCaptureX2 methods are stated again first, with the same signatures, marshaling and DispIds,
 * and the new members follow as DispIds 8 and 9. Any call on an object cast to ITextCaptureX3 goes
 * through this layout, so the member order here must mirror the native interface.
 */
namespace ScreenScraper {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITextCaptureX3 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A613D42C-F27B-486C-98D5-BEF7F530FB60")]
    public interface ITextCaptureX3 : ITextCaptureX2 {
        
        /// <summary>
        /// The vtable slots start here. Deleting, reordering or inserting a member among these
        /// seven shifts every later early-bound call onto the wrong native method. The DispIds only
        /// guard calls made through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPoint(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In] int x,
            [System.Runtime.InteropServices.In] int y);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromRect(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In] int left,
            [System.Runtime.InteropServices.In] int top,
            [System.Runtime.InteropServices.In] int width,
            [System.Runtime.InteropServices.In] int height);
        
        /// <summary>
        /// All five are out parameters, so the caller's variables need no starting value and are
        /// overwritten on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindow();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CaptureInteractiveFreeHand(
            out int hwnd,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextFromPoint2(
            [System.Runtime.InteropServices.In] int hwnd,
            [System.Runtime.InteropServices.In] int x,
            [System.Runtime.InteropServices.In] int y,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);
        
        /// <summary>
        /// Takes a pid, where CaptureActiveWindow takes no argument. The text comes back as a BSTR
        /// and is converted to a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);
        
        /// <summary>
        /// Returns the handle as a 32-bit int, the same type the other members take for hwnd, so
        /// the result can be passed straight to GetTextFromPoint or GetTextFromRect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);
    }
}
