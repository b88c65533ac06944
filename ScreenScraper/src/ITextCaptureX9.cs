/*
 * Gives managed callers the widest set of text-capture members. Beyond the point, rectangle,
 * window and caret calls, it adds variants that also return the font of the captured text as a
 * stdole.IFontDisp, and it adds capture by explicit window handle. It also adds bool and int
 * settings exposed as properties, a lookup from text to a rect object, and capture of a control
 * named by strings and a role number. Every property accessor is a separate extern COM call, and a
 * failing HRESULT from any member is raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    /// <summary>
    /// COM import of the text-capture interface; it derives from ITextCaptureX8, so the base's
    /// members are declared again here, in order, and the GUID must match the registered type library or
    /// the cast from the COM object fails.
    /// </summary>
    [Guid("55826D98-97B3-4614-88E1-8F6C66C90C60"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITextCaptureX9 : ITextCaptureX8
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint([In] int hwnd, [In] int x, [In] int y);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int CaptureInteractiveFreeHand(out int hwnd, [MarshalAs(UnmanagedType.Struct)] out object arPoints);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2([In] int pid);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int GetActiveWindowHwnd2([In] int pid);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCaret([In] int hwnd, out int x, out int y);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCaret2(out int hwnd, out int x, out int y);
        /// <summary>
        /// The font comes back as an out interface pointer wrapped in a runtime callable wrapper.
        /// The caller holds that wrapper and can release it with Marshal.ReleaseComObject when
        /// finished.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPointWithFont([In] int hwnd, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        /// <summary>
        /// The rectangle is again left/top/width/height, as in GetTextFromRect. The text is the
        /// return value, and the font arrives through the last parameter.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromRectWithFont([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindowWithFont([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFromPoint2WithFont([In] int hwnd, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string separators, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureActiveWindow2WithFont([In] int pid, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);
        /// <summary>
        /// Takes an explicit window handle, where CaptureActiveWindow takes no argument at all.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureWindow([In] int hwnd);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureWindowWithFont([In] int hwnd, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

        /// <summary>
        /// The DispId sits on the property and on each accessor. The getter and setter become
        /// separate get and put calls under the same id, so both must carry 19.
        /// </summary>
        [DispId(19)]
        bool UseClientCoordinates
        {
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [param: In] applies to the setter's implicit value parameter. The bool is marshaled
            // by default as a VARIANT_BOOL.
            [param: In]
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(20)]
        bool BringWindowToTop
        {
            [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullTextAA([In] int hwnd);

        [DispId(22)]
        bool FormattedText
        {
            [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Write-only: no getter is declared, so a value set here can't be read back through this
        /// interface.
        /// </summary>
        [DispId(23)]
        int NoWordsInContext
        {
            [param: In]
            [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only: no setter is declared. Each read is a new COM call whose BSTR is converted to
        /// a fresh string.
        /// </summary>
        [DispId(24)]
        string Context
        {
            [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes and returns nothing. A native failure is visible only as an exception.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        void EndCaptureSession();
        /// <summary>
        /// target_rect goes across as an interface pointer, and the result comes back wrapped in a
        /// runtime callable wrapper. text is sent as a BSTR and occurence as a plain int.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In] int occurence);
        /// <summary>
        /// Takes a window handle, the class_name and aa_name strings (each sent as a BSTR), and an
        /// aa_role int. It returns the captured text as a string.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureControl([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string class_name, [In, MarshalAs(UnmanagedType.BStr)] string aa_name, [In] int aa_role);
    }
}
