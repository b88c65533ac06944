/*
 * Describes a native list of labelled rectangles tied to one window handle, and the calls that
 * show them. ITHighlightInfo holds the list members; ITHighlightInfo2, whose Guid THighlightInfo
 * carries, repeats them and adds a serialization trio.
 */
namespace ScreenScraper
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A list of rectangles, each with a text, to be highlighted on one window.
    /// </summary>
    [ComImport]
    [Guid("2236996D-F22D-45CD-AF2E-4543940943D6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITHighlightInfo
    {
        /// <summary>
        /// The window the rectangles belong to, readable and writable under the one DispId 1.
        /// </summary>
        [DispId(1)]
        int hwnd { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)][param: In] set; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] get; }
        /// <summary>
        /// Rectangles go in as left, top, right and bottom, not width and height: the area
        /// GetTextFromRect reads with left 10, top 20, width 100, height 50 is added here as 10,
        /// 20, 110, 70.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int left, [In] int top, [In] int right, [In] int bottom);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        /// <summary>
        /// Reads back one entry by index through five out parameters; the text arrives as a BSTR
        /// and comes out as a string.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Get([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string text, out int left, out int top, out int right, out int bottom);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void PerformHighlight([In] int delay);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void PerformHighlightFull([In] int delay);
    } // ITHighlightInfo

    /// <summary>
    /// Adds serialization after the members of ITHighlightInfo, restated here in their order.
    /// </summary>
    [ComImport]
    [Guid("72666D63-26BA-46D0-8E0B-A452DD7A06BA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITHighlightInfo2 : ITHighlightInfo
    {
        /// <summary>
        /// These members must keep the base's order and signatures, because a ComImport interface's
        /// vtable holds only the members it declares; dropping or moving one would send calls such
        /// as SerializeToBuffer to the wrong slot.
        /// </summary>
        [DispId(1)]
        new int hwnd { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)][param: In] set; }
        [DispId(2)]
        new int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] get; }
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        new void Add([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int left, [In] int top, [In] int right, [In] int bottom);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        new void Remove([In] int index);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        new void Get([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string text, out int left, out int top, out int right, out int bottom);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        new void PerformHighlight([In] int delay);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        new void PerformHighlightFull([In] int delay);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void SerializeToBuffer([In] int size, out int buf);
        /// <summary>
        /// buf is passed by reference, so the native side gets the address of the caller's int.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DeserializeFromBuffer([In] ref int buf);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSerializedSize();
    } // ITHighlightInfo2
}
