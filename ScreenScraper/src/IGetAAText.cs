namespace ScreenScraper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType combines Dispatchable, Nonextensible and Dual. Calls may go through the
    /// vtable or through IDispatch, so DispIds must stay stable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4652E117-CDF0-4B10-B3C9-4FE74FD0FA5B")]
    public interface IGetAAText
    {
        /// <summary>
        /// A window handle is passed as a 32-bit int here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetFullTextAA([In] int hwnd);
    }
}
