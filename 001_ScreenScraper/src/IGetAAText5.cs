namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the three methods are restated here, with DispIds 1, 4 and 6 kept from the base
    /// interfaces.
    /// </summary>
    [Guid("2B5BB8EC-4219-42AE-A486-79D517753198"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IGetAAText5 : IGetAAText4
    {
        /// <summary>
        /// The DispId matches every earlier declaration of GetFullTextAA.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextAA([In] int hwnd);
        /// <summary>
        /// Coordinates are in pixels as ints, with the same order as in IGetAAText3: left, top,
        /// width, height.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        /// <summary>
        /// The UI element is passed as IDispatch, as in IGetAAText4.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
    }
}
