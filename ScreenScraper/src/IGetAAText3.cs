/*
 * Third version of the dual text interface. It restates DispIds 1 to 3 in IGetAAText2's order so
 * that each keeps its vtable slot, then adds a rectangle-based text call and a boolean property.
 * Vtable callers reach the native object by slot position, so appended members must stay after the
 * restated ones.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("39B4B3E6-4C2B-4574-B9C7-088AF5FAF8A3")]
    public interface IGetAAText3 : IGetAAText2
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        new string GetFullTextAA([In] int hwnd);
        [DispId(2)]
        new ITHighlightInfo HighlightInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }
        [DispId(3)]
        new bool ExtractHighlightInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
        /// <summary>
        /// The area is given as left, top, width and height. For example, left 10, top 20, width
        /// 100 and height 50 describe a 100 by 50 area starting at (10, 20). Each value, and hwnd,
        /// crosses as a plain 32-bit int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        string GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        [DispId(5)]
        bool UseClientCoordinates { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] set; }
    }
}
