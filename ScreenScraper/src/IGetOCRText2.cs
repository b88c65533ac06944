/*
 * Second version of the IGetOCRText line. DispIds 1 and 2 are restated ahead of the new member so
 * their vtable slots match the native layout. It then adds GetRectFromTextUsingMODI, which takes a
 * text and returns a rect.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E5E40C21-EFE8-45AC-AC04-A415924B36CD"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGetOCRText2 : IGetOCRText
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsMODIAvailable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language);
        /// <summary>
        /// Both target_rect and the result cross as COM interface pointers. hwnd and occurence are
        /// plain 32-bit ints, and the language travels as a separate BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect GetRectFromTextUsingMODI([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int occurence);
    }
}
