/*
 * Declares two COM interfaces that let managed code reach native UI element objects. IUIElem
 * covers identifying an element by ID or screen point, reading its value and rectangle, sending
 * text and clicks, and searching with FindAll and FindFirst. IUIElem2 extends it with parent and
 * sibling navigation, named attribute get, set and wait, and Java bridge queries. Both are
 * imported with ComImport, so the runtime forwards every call to the native object and no managed
 * code implements them. Searches return IUIElemCollection, and navigation returns further IUIElem2
 * references.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
    /// <summary>
    /// The Guid is the interface ID the native object must answer to in QueryInterface. FDual makes
    /// each member reachable both through the vtable and through IDispatch by its DispId, and
    /// FNonExtensible fixes the member set.
    /// </summary>
    [Guid("ABFB4D5E-9035-46DE-8DD7-238E188E4A14"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IUIElem
    {
        /// <summary>
        /// Getter and setter share DispId 1, so IDispatch sees one property; the window handle
        /// travels as a 32-bit int.
        /// </summary>
        [DispId(1)]
        int hwnd
        {
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The BSTR result is converted to a managed string; refresh is passed straight to the
        /// native side.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetID([In] bool refresh);
        /// <summary>
        /// Returns nothing, so failure arrives as a COMException raised from the failing HRESULT,
        /// because ComImport methods without PreserveSig translate HRESULTs into exceptions.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromID([In, MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValid();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteText([In] int method, [In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        /// <summary>
        /// dx, dy and flags are passed through unchanged; their meaning is decided by the native
        /// implementation.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Click([In] int dx, [In] int dy, [In] int flags);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInForeground();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElemCollection FindAll([In] int scope, [In, MarshalAs(UnmanagedType.BStr)] string nodeID);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElemCollection FindFirst([In] int scope, [In, MarshalAs(UnmanagedType.BStr)] string nodeID);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUIElem TopLevelElement();
        /// <summary>
        /// The four edges come back through out parameters rather than a struct, which keeps the
        /// call usable over IDispatch.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void GetRectangle(out int left, out int top, out int right, out int bottom);
        [DispId(14)]
        bool UseClientCoordinates
        {
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLeaf();
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();
    }
    /// <summary>
    /// A separate Guid lets callers QueryInterface for IUIElem2 and fall back to IUIElem when the
    /// native object lacks it.
    /// </summary>
    [ComImport, Guid("23939C9C-2850-4B30-B2A7-D3F962D83AB1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUIElem2 : IUIElem
    {
        /// <summary>
        /// Every base member is redeclared with new, in the same order and with the same DispIds,
        /// because interop does not carry base interface vtable slots into a derived ComImport
        /// interface. Reordering or removing these would shift the vtable, and calls would land on
        /// the wrong native method.
        /// </summary>
        [DispId(1)]
        new int hwnd
        {
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetID([In] bool refresh);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        new void InitializeFromID([In, MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        new void InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsValid();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        new void WriteText([In] int method, [In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        new void Activate();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        new void Click([In] int dx, [In] int dy, [In] int flags);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsInForeground();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElemCollection FindAll([In] int scope, [In, MarshalAs(UnmanagedType.BStr)] string nodeID);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElemCollection FindFirst([In] int scope, [In, MarshalAs(UnmanagedType.BStr)] string nodeID);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IUIElem TopLevelElement();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        new void GetRectangle(out int left, out int top, out int right, out int bottom);
        [DispId(14)]
        new bool UseClientCoordinates
        {
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsLeaf();
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetValue();
        /// <summary>
        /// Read-only, and typed as IUIElem2, so navigation can continue without casting;
        /// TopLevelElement still returns the base IUIElem.
        /// </summary>
        [DispId(17)]
        IUIElem2 parent
        {
            [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// FHidden only hides next and previous in type library browsers; managed callers can still
        /// read them.
        /// </summary>
        [DispId(0x12)]
        IUIElem2 next
        {
            [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x13)]
        IUIElem2 previous
        {
            [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Through an IUIElem2 reference this binds to the COM method and returns a string, not a
        /// System.Type. Call object.GetType on a variable of type object for the runtime type.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        string GetSubsystem();
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the managed type of the
        /// returned object depends on what the native side stores for the attribute.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr);
        /// <summary>
        /// vValue is marshaled into a VARIANT, so the managed type passed here decides the VARIANT
        /// type the native object receives.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        /// <summary>
        /// Same attribute and value shape as Set, plus an int timeout whose unit is defined
        /// natively.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void Wait([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);
        /// <summary>
        /// The three Java members report state as plain bool and BSTR values.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsJavaWindow();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsJavaBridgeEnabled();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        string GetJREPath();

    }
}
