namespace ScreenScraper
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base of IGetOCRText10. Its members are not declared here; IGetOCRText10 restates the ones in use.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3210A33B-4F61-42BB-BAC3-B9859F8B0C48")]
    public interface IGetOCRText9
    {
    }
}
