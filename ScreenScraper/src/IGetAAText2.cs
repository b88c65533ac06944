/*
 * Declares the second version of the dual text interface. The inherited GetFullTextAA is restated
 * first, at DispId 1, because a ComImport interface does not place its base members in its own
 * vtable. Two read/write properties follow at DispIds 2 and 3.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("71EA4E83-A80C-435B-8B77-76D2E45D02A6")]
    public interface IGetAAText2 : IGetAAText
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        new string GetFullTextAA([In] int hwnd);
        /// <summary>
        /// Getter and setter share DispId 2. Over IDispatch they differ only by the invoke flag,
        /// property get or property put.
        /// </summary>
        [DispId(2)]
        ITHighlightInfo HighlightInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }
        [DispId(3)]
        bool ExtractHighlightInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
    }
}
