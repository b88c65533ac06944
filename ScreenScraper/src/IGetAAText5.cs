/*
 * Fifth version of the dual text interface. Its members are all `new` restatements of
 * IGetAAText4's six, so it adds only a new interface identity; casting a COM object to it queries
 * the native object for this GUID. Since the default marshaling turns a failing HRESULT from any
 * of these calls into a managed exception, errors never arrive as an empty or null string.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// All of IGetAAText4 is restated here in its order, DispIds 1 to 6, so that each member keeps
    /// its native slot.
    /// </summary>
    [Guid("2B5BB8EC-4219-42AE-A486-79D517753198"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGetAAText5 : IGetAAText4
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextAA([In] int hwnd);
        /// <summary>
        /// Get and put share DispId 2. The value crosses as a COM interface pointer, so setting
        /// null passes a null pointer.
        /// </summary>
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
        /// The attribute order differs from IGetAAText4, but the marshaling is the same: an
        /// IDispatch argument in, a BSTR result out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetFullTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
    }
}
