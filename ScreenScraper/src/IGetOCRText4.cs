/*
 * Fourth version of the IGetOCRText line. It restates DispIds 1 to 4 in order, then adds three
 * calls with an extra bool named invert (DispIds 5 to 7) and a second parameterless availability
 * check at DispId 8. The new calls mirror the older ones one for one, each with invert added:
 * GetTextFromRect pairs with GetTextFromRectUsingMODI, GetTextFromUIElem with
 * GetTextFromUIElemUsingMODI, and GetRectFromText with GetRectFromTextUsingMODI.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C3F9D942-688D-40FD-BA4C-F69D077A03AF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGetOCRText4 : IGetOCRText3
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsMODIAvailable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new rect GetRectFromTextUsingMODI([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int occurence);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetTextFromUIElemUsingMODI([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language);
        /// <summary>
        /// The arguments come in the same order as DispId 2, with invert added last. invert
        /// marshals as a VARIANT_BOOL, so a managed true reaches the native side as -1 and false as
        /// 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);
        /// <summary>
        /// The argument order is hwnd, text, target_rect, bstrLanguage, invert, occurence. The
        /// native side reads them by position, so invert must stay before occurence, unlike DispId
        /// 3, where occurence directly follows bstrLanguage.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] bool invert, [In] int occurence);
        /// <summary>
        /// Parameterless like IsMODIAvailable at DispId 1, and its result likewise marshals as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsTesseractAvailable();
    }
}
