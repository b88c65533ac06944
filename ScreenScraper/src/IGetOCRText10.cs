/*
 * Tenth version of the IGetOCRText line. It declares the same eight members as IGetOCRText4,
 * DispIds 1 to 8, in the same order and with the same signatures. Because each member is declared
 * here, the vtable for this GUID carries all eight slots in this order after the IUnknown and
 * IDispatch entries. A cast of a COM object to this interface queries the native object for this
 * GUID.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3C0EE9FD-0F9B-4162-92D2-AFB4A5A056FA")]
    public interface IGetOCRText10 : IGetOCRText9
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        bool IsMODIAvailable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [MarshalAs(UnmanagedType.BStr), In] string language);
        /// <summary>
        /// The rect argument and the result are interface pointers. If the native call fails, its
        /// HRESULT comes back as a managed exception rather than as a null rect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect GetRectFromTextUsingMODI([In] int hwnd, [MarshalAs(UnmanagedType.BStr), In] string text, [MarshalAs(UnmanagedType.Interface), In] rect target_rect, [MarshalAs(UnmanagedType.BStr), In] string bstrLanguage, [In] int occurence);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromUIElemUsingMODI([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);
        /// <summary>
        /// There are six parameters, in this order: hwnd, text, target_rect, bstrLanguage, invert,
        /// occurence. Late-bound calls pass them by position under DispId 7, so the order must
        /// match the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        rect GetRectFromText([In] int hwnd, [MarshalAs(UnmanagedType.BStr), In] string text, [MarshalAs(UnmanagedType.Interface), In] rect target_rect, [MarshalAs(UnmanagedType.BStr), In] string bstrLanguage, [In] bool invert, [In] int occurence);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsTesseractAvailable();
    }
}
