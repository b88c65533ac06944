/*
 * First interface of the IGetOCRText line: a parameterless boolean query at DispId 1 and a
 * rectangle-and-language text call at DispId 2. Both are dual, so they can run through the vtable
 * or through IDispatch. The bool result marshals as a VARIANT_BOOL.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("0A293C91-E546-4025-86D0-57A7875EA634")]
    public interface IGetOCRText
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMODIAvailable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language);
    }
}
