/*
 * Declares the dual COM interface behind SSSystem; its one member takes nothing and returns
 * nothing.
 */
namespace ScreenScraper
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Guid matches SSSystem's.
    /// </summary>
    [ComImport]
    [Guid("4E21EA3E-EDF3-419E-9EF5-285A4FAD92CB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISSSystem
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Cleanup();
    } // ISSSystem
}
