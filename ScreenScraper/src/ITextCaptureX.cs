/*
 * Declares the first six capture members; ITextCaptureX15 repeats all six with the same DispIds
 * and signatures, so a change here must be matched there.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [Guid("EEA5ABD9-2C89-4CDD-9C07-C3DDDF162A37")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITextCaptureX
    {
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
        /// Returns an int and fills a window handle and a rectangle as left, top, width and height
        /// through out parameters.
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
        /// arPoints is an out VARIANT, so its managed type is whatever the native side puts in.
        /// </summary>
        [DispId(6)]
        int CaptureInteractiveFreeHand
            (out int hwnd,
             [MarshalAs(UnmanagedType.Struct)]
             out object arPoints);
    } // ITextCaptureX
}
