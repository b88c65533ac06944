/*
 * Declares a dual COM interface that hands out IUIElem elements by index and reports a count
 * through a read-only length property.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    [ComImport]
    [Guid("EE4275A6-0D7F-4386-A7E4-1F54860D3137")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUIElemCollection
    {
        /// <summary>
        /// The element comes back as an interface pointer for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElem GetAt([In] int index);

        [DispId(2)]
        int length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
    }
}
