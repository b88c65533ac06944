/*
 * Fourth version of the dual text interface, adding a call that reads text from a UI element
 * passed as an IDispatch object. DispIds 1 to 5 are restated in IGetAAText3's order ahead of the
 * new member at DispId 6, so the vtable slots line up with the native interface. Reordering or
 * removing a restated member would shift every later slot and call the wrong native method.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1FA317DF-A401-490A-A35E-160521FF62B1")]
    public interface IGetAAText4 : IGetAAText3
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        new string GetFullTextAA([In] int hwnd);
        [DispId(2)]
        new ITHighlightInfo HighlightInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }
        [DispId(3)]
        new bool ExtractHighlightInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        [DispId(5)]
        new bool UseClientCoordinates { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] set; }
        /// <summary>
        /// The element crosses as a raw IDispatch pointer, and a null argument becomes a null
        /// pointer. The returned BSTR is copied into a managed string and freed by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetFullTextFromUIElem([MarshalAs(UnmanagedType.IDispatch), In] object pUIElemDisp);
    }
}
