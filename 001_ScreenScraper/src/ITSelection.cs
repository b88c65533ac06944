namespace ScreenScraper
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("CE5647E5-E723-43A1-88C5-4FBC082F17E4")]
    [TypeLibType((short)4288)]
    public interface ITSelection
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Start([In] int selection_type, [In] int options);
    } // ITSelection

    [ComImport]
    [Guid("4E21EA3E-EDF3-419E-9EF5-285A4FAD92CB")]
    [TypeLibType((short)4288)]
    public interface ISSSystem
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Cleanup();
    } // ISSSystem
}
