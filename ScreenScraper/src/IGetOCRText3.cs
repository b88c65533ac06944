/*
 * Third version of the IGetOCRText line. It restates IGetOCRText2's three members in their order
 * and with the same DispIds, then adds a call that takes a UI element as IDispatch plus a language
 * BSTR. The restated block must keep this exact order, since the vtable follows declaration order
 * after the IUnknown and IDispatch entries.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1C943625-61D2-4258-8632-9C65EBB0B9EC")]
    public interface IGetOCRText3 : IGetOCRText2
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsMODIAvailable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        new string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        new rect GetRectFromTextUsingMODI([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int occurence);
        /// <summary>
        /// The element is passed as an IDispatch pointer instead of a window handle, so this call
        /// takes no coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTextFromUIElemUsingMODI([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language);
    }
}
