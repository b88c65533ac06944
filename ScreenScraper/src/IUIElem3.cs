/*
 * Declares the dual COM interface that the runtime uses to drive a native UI element object from
 * managed code. Every member is implemented by the native object, and none has a managed body.
 * Calls go through the interface's vtable or, for late-bound callers, through IDispatch by DispId.
 * Strings cross as BSTRs, attribute values as VARIANTs, and related elements and collections as
 * interface pointers. Because PreserveSig is absent, a failing HRESULT from the native side
 * surfaces as an exception, and the declared return type maps to the method's retval parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// interface. FDual lets the same members be reached both by vtable slot and by
    /// IDispatch::Invoke with the DispIds below. The runtime lays out the vtable in declaration
    /// order, so moving a member shifts every slot after it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("A6D9B399-CCE8-4EB5-8FE5-E8D615CD9AE1")]
    public interface IUIElem3 : IUIElem2
    {
        /// <summary>
        /// The getter and setter share DispId 1, so a late-bound caller sees one property with get
        /// and put forms rather than two methods.
        /// </summary>
        [DispId(1)]
        int hwnd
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
        /// The BSTR returned by the native side is copied into a managed string and freed by the
        /// marshaller. The bool argument travels as a VARIANT_BOOL, the default for bool in COM
        /// interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetID([In] bool refresh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool IsValid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Click([In] int dx, [In] int dy, [In] int flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool IsInForeground();

        /// <summary>
        /// FindAll and FindFirst both return a collection interface. FindFirstElem, further down,
        /// returns a single element and takes an extra timeout argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElemCollection FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElemCollection FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElem TopLevelElement();

        /// <summary>
        /// The four out ints are filled by the native call, and each arrives as a pointer to an int
        /// slot. The managed caller must supply all four variables even if it needs only some of
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void GetRectangle(out int left, out int top, out int right, out int bottom);

        [DispId(14)]
        bool UseClientCoordinates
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
        bool IsLeaf();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();

        /// <summary>
        /// The parent, next and previous properties have only getters, so they cannot be assigned
        /// through this interface. Each returns its related element typed as IUIElem2. The next and
        /// previous getters are marked hidden for type library browsers, but they can still be
        /// called.
        /// </summary>
        [DispId(17)]
        IUIElem2 parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(18)]
        IUIElem2 next
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(19)]
        IUIElem2 previous
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This declaration hides object.GetType without the new modifier. A call through an
        /// IUIElem3-typed reference reaches the COM method and returns a string, while the same
        /// call through an object-typed reference returns the System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubsystem();

        /// <summary>
        /// Get, Set and Wait pass their values as VARIANTs. A managed value is boxed into object
        /// and converted by the marshaller to the matching VARIANT type, and a returned VARIANT
        /// comes back as the equivalent boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void Set([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Wait([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        bool IsJavaWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        bool IsJavaBridgeEnabled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetJREPath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void InitializeFromSelector([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void Start([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd, [In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        bool GetChecked();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void SetChecked([In] bool vbChecked);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SetSelectedItem([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void Highlight([In] int nDelay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void SetFocus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        bool IsFocused();

        /// <summary>
        /// The element to compare is passed as a raw interface pointer of type IUIElem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IUIElem pElem);

        [DispId(39)]
        bool autoRefresh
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
        string GetSelector([In] bool refresh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElem FindFirstElem([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID, [In] int timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void Cleanup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        bool IsMinimized();

        /// <summary>
        /// This is the last slot of the interface. IUIElem4 repeats every member up to here in this
        /// same order before adding its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void InstallJavaBridge();
    }
}
