/*
 * Declares a newer COM interface with its own IID that repeats every IUIElem3 member and appends
 * InitializeFromUiNode. The runtime builds a COM interface's vtable only from the members that
 * interface itself declares. Each inherited member is therefore redeclared with new, in the same
 * order and with the same DispId, so the native slots line up. Only InitializeFromUiNode, DispId
 * 46, after InstallJavaBridge, is new here. Adding, removing or reordering a redeclared member
 * would shift every later slot. The vtable would then call the wrong native method, while
 * late-bound calls by DispId would still match.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    /// <summary>
    /// This is a different IID from IUIElem3, so casting a COM object to this interface succeeds
    /// only if the native object answers QueryInterface for it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1086DBB8-6CF5-4DC8-BE71-5497805A709C")]
    public interface IUIElem4 : IUIElem3
    {
        /// <summary>
        /// The new modifier hides IUIElem3.hwnd. A call through an IUIElem4 reference uses this
        /// interface's own slot, while the shared DispId keeps late-bound access identical.
        /// </summary>
        [DispId(1)]
        new int hwnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        /// <summary>
        /// The refresh argument crosses as a VARIANT_BOOL, and the returned BSTR is copied to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetID([In] bool refresh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        new void InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new bool IsValid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        new void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        new void Click([In] int dx, [In] int dy, [In] int flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        new bool IsInForeground();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElemCollection FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElemCollection FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElem TopLevelElement();

        /// <summary>
        /// As in IUIElem3, the four coordinates come back through out parameters rather than a
        /// returned structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        new void GetRectangle(out int left, out int top, out int right, out int bottom);

        [DispId(14)]
        new bool UseClientCoordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        new bool IsLeaf();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetValue();

        /// <summary>
        /// The related-element properties are redeclared read-only and still typed IUIElem2, so a
        /// caller needing IUIElem4 members on the result must cast it. That cast triggers a
        /// QueryInterface on the native object.
        /// </summary>
        [DispId(17)]
        new IUIElem2 parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(18)]
        new IUIElem2 next
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(19)]
        new IUIElem2 previous
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Because of new, this hides both IUIElem3.GetType and object.GetType for IUIElem4-typed
        /// references. Through an object reference, the System.Type-returning method is still
        /// chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetSubsystem();

        /// <summary>
        /// Attribute values cross as VARIANTs in Get, Set and Wait, exactly as declared in
        /// IUIElem3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Get([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        new void Set([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        new void Wait([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        new bool IsJavaWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        new bool IsJavaBridgeEnabled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetJREPath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        new void InitializeFromSelector([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        new void Start([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd, [In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        new bool GetChecked();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        new void SetChecked([In] bool vbChecked);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetSelectedItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        new void SetSelectedItem([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        new void Highlight([In] int nDelay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        new void SetFocus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        new bool IsFocused();

        /// <summary>
        /// The comparison target is typed IUIElem, not IUIElem4, so any element from the older
        /// interfaces can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        new bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IUIElem pElem);

        [DispId(39)]
        new bool autoRefresh
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetSelector([In] bool refresh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElem FindFirstElem([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID, [In] int timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        new void Cleanup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        new bool IsMinimized();

        /// <summary>
        /// This is the last redeclared slot. Everything above mirrors IUIElem3 in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        new void InstallJavaBridge();

        /// <summary>
        /// This is the only member added by this interface, so its vtable slot comes right after
        /// InstallJavaBridge. The argument is marshalled as an IDispatch pointer, so the managed
        /// object passed must be exposable through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void InitializeFromUiNode([In] [MarshalAs(UnmanagedType.IDispatch)] object pDispUiNode);
    }
}
