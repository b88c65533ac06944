using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    /// <summary>
    /// Default interface of rectClass: the size of a rectangle found on screen.
    /// </summary>
    [ComImport]
    [Guid("528ED9D1-762E-4F95-8DBD-7436EE288DD0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRect
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int width();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int height();
    }
}
