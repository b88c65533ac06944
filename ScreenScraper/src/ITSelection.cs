/*
 * Declares the one-member dual interface of TSelection.
 */
namespace ScreenScraper
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("CE5647E5-E723-43A1-88C5-4FBC082F17E4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITSelection
    {
        /// <summary>
        /// The result arrives as an IDispatch pointer typed object, so callers must cast it to the
        /// interface they expect.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Start([In] int selection_type, [In] int options);
    } // ITSelection
}
