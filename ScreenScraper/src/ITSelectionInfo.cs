/*
 * Declares the record of a selection: its type, window, points, image, element id and result, all
 * readable and writable. ITSelectionInfo2, whose Guid TSelectionInfo carries, repeats those six in
 * the same order and with the same DispIds so its vtable keeps their slots, then adds
 * GetClientCoordinates.
 */
namespace ScreenScraper
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [Guid("12E679EC-86BF-4AA2-AA94-1B8D16E30EAF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITSelectionInfo
    {
        [DispId(1)]
        int Type { [DispId(1)] get; [DispId(1)][param:In] set; }
        [DispId(2)]
        int WindowHandle { [DispId(2)] get; [DispId(2)][param:In] set; }
        /// <summary>
        /// Points is marshalled as a VARIANT, so the managed object's runtime type depends on what
        /// the native side stored.
        /// </summary>
        [DispId(3)]
        object Points { [DispId(3)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(3)][param:In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Image travels as an stdole.IPictureDisp interface pointer in both directions.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(4)]
        IPictureDisp Image { [DispId(4)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [DispId(4)][param:In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set; }
        /// <summary>
        /// UIElementID is a BSTR in both directions.
        /// </summary>
        [DispId(5)]
        string UIElementID { [DispId(5)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)][param:In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        int SelectionResult { [DispId(6)] get; [DispId(6)][param:In] set; }
    } // ITSelectionInfo

    [ComImport]
    [Guid("C5D9A330-5BB9-4904-B898-4A1DCAFD3C7A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITSelectionInfo2 : ITSelectionInfo
    {
        #region Members of ITSelectionInfo
        [DispId(1)]
        new int Type { [DispId(1)] get; [DispId(1)][param:In] set; }
        [DispId(2)]
        new int WindowHandle { [DispId(2)] get; [DispId(2)][param:In] set; }
        [DispId(3)]
        new object Points { [DispId(3)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(3)][param:In, MarshalAs(UnmanagedType.Struct)] set; }
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(4)]
        new IPictureDisp Image { [DispId(4)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [DispId(4)][param:In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set; }
        [DispId(5)]
        new string UIElementID { [DispId(5)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)][param:In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        new int SelectionResult { [DispId(6)] get; [DispId(6)][param:In] set; }
        #endregion

        #region Members of ITSelectionInfo2
        /// <summary>
        /// DispId 7 follows the six repeated members, so it takes the first vtable slot after them.
        /// </summary>
        [DispId(7)]
        void GetClientCoordinates();
        #endregion

    } // ITSelectionInfo2
}
