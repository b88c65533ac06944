/*
 * Declares a COM interface with its own IID that redeclares GetAt with new under DispId 1. Its own
 * vtable therefore holds only that method, and length is reached through the IUIElemCollection
 * interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    [ComImport]
    [Guid("A5EC7D6F-37C0-4595-80BB-81739BA03BF4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUIElemCollection2 : IUIElemCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElem GetAt([In] int index);
    }
}
