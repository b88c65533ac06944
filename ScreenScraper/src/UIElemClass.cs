/*
 * Declares a managed wrapper for a COM class identified by the Guid below. Creating an instance
 * with new asks COM to create that registered class. Every member is an extern stub with no
 * managed body, so the runtime forwards each call to the COM object and no state is kept on the
 * managed side. IUIElem, IUIElem2 and IUIElem3 get explicit implementations of their methods and
 * properties, IUIElem4 only of its properties, and the public DispId-tagged methods serve calls
 * made on a UIElemClass reference. Strings cross as BSTRs, object arguments as VARIANTs and
 * element results as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ScreenScraper
{
	/// <summary>
	/// ComImport with this Guid makes new UIElemClass() create the COM class registered under that
	/// CLSID; if nothing is registered under it, construction throws a COMException. FCanCreate
	/// marks the class as creatable in the type library.
	/// </summary>
	[ComImport]
	[Guid("4864DBD2-56CE-4B10-A870-5950BE6EF8DD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class UIElemClass : IUIElem4, UIElem, IUIElem, IUIElem2, IUIElem3
	{
		/// <summary>
		/// The hwnd property exists only as explicit implementations, here for IUIElem2 and below
		/// for IUIElem, IUIElem3 and IUIElem4, so the class has no public hwnd and a cast to one of
		/// those interfaces is needed to read or set it. Each copy forwards to that interface on
		/// the COM object.
		/// </summary>
		extern int IUIElem2.hwnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Each DispId must equal the dispatch id the COM server assigns to the member, because
		/// late-bound callers use the number rather than the name. The BSTR result is turned into a
		/// managed string and freed by the marshaler.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetID([In] bool refresh);

		/// <summary>
		/// None of these signatures uses PreserveSig, so a failing HRESULT from the COM object is
		/// raised as an exception (usually a COMException) instead of being returned. A void method
		/// that returns normally therefore succeeded as far as COM reports.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

		/// <summary>
		/// The x, y and root_wnd arguments all cross as plain 32-bit ints.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

		/// <summary>
		/// bool results and parameters on these COM members use the default COM interop marshaling,
		/// VARIANT_BOOL, where true crosses as -1 and false as 0.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsValid();

		/// <summary>
		/// The method argument is an int selector passed through unchanged; the stub attaches no
		/// meaning to its values.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		/// <summary>
		/// dx, dy and flags are passed as ints with no checks on the managed side; any range rules
		/// are applied by the COM object.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Click([In] int dx, [In] int dy, [In] int flags);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsInForeground();

		/// <summary>
		/// A null nodeID reaches the COM object as a null BSTR and an empty string as an empty
		/// BSTR, so the two are not interchangeable here.
		/// </summary>
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IUIElemCollection FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		/// <summary>
		/// FindFirst returns an IUIElemCollection, the same type as FindAll. FindFirstElem,
		/// declared further down, returns a single IUIElem.
		/// </summary>
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IUIElemCollection FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		/// <summary>
		/// The result is typed IUIElem. Casting it to IUIElem2, IUIElem3 or IUIElem4 makes the
		/// runtime call QueryInterface, and the cast throws InvalidCastException if the COM object
		/// does not support that interface.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUIElem TopLevelElement();

		/// <summary>
		/// All four values come back through out parameters, so the caller must supply four int
		/// variables even when it needs only some of them.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRectangle(out int left, out int top, out int right, out int bottom);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLeaf();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetValue();

		/// <summary>
		/// Declaring GetType on the class hides object.GetType for expressions typed as
		/// UIElemClass, so x.GetType() returns this COM string. Use ((object)x).GetType() to get
		/// the runtime Type.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetType();

		/// <summary>
		/// FHidden hides the member from type library browsers; it can still be called normally.
		/// </summary>
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern string GetSubsystem();

		/// <summary>
		/// The VARIANT result is unboxed into a managed object that the caller must cast. For
		/// example, a VT_I4 arrives as a boxed int and a VT_BSTR as a string.
		/// </summary>
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Get([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr);

		/// <summary>
		/// vValue is converted to a VARIANT from its runtime type, so an int becomes VT_I4, a
		/// string VT_BSTR and null VT_EMPTY. Passing a long instead of an int changes the VARIANT
		/// type the COM object receives.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Set([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		/// <summary>
		/// The call returns only when the COM object returns, so the calling thread waits at least
		/// as long as the COM side does. The nTimeout value is passed unchanged and its unit is set
		/// by the server.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Wait([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsJavaWindow();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsJavaBridgeEnabled();

		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetJREPath();

		/// <summary>
		/// The selector string and timeout are passed through unchanged. This member is explicitly
		/// implemented again only for IUIElem3, not for IUIElem or IUIElem2.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFromSelector([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

		/// <summary>
		/// Start takes two BSTRs and a timeout; a null bstrCmd or bstrID crosses as a null BSTR.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd, [In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetChecked();

		/// <summary>
		/// SetChecked takes its flag as VARIANT_BOOL, the same as the bool results of GetChecked.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChecked([In] bool vbChecked);

		[DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetSelectedItem();

		/// <summary>
		/// The item is identified by the string passed; the stub does no lookup or validation of
		/// its own.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSelectedItem([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelItem);

		/// <summary>
		/// nDelay is passed as an int, so any range check happens in the COM object.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] int nDelay);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFocus();

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsFocused();

		/// <summary>
		/// The comparison runs inside the COM object. == on two UIElemClass references compares
		/// only managed wrapper references. Any IUIElem can be passed, including a UIElemClass
		/// instance or the result of TopLevelElement.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IUIElem pElem);

		/// <summary>
		/// UseClientCoordinates, like hwnd, has no public counterpart and is implemented separately
		/// for each of IUIElem, IUIElem2, IUIElem3 and IUIElem4. The value set through one
		/// interface is held by the COM object, not by this wrapper.
		/// </summary>
		extern bool IUIElem.UseClientCoordinates
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IUIElem.hwnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// From here through IUIElem.GetValue, the IUIElem stubs repeat the public signatures. A
		/// call made through an IUIElem reference resolves to these and reaches the object's
		/// IUIElem interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem.GetID([In] bool refresh);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.Click([In] int dx, [In] int dy, [In] int flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem.IsInForeground();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem.FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem.FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElem IUIElem.TopLevelElement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem.GetRectangle(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem.IsLeaf();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem.GetValue();

		/// <summary>
		/// parent is read-only and typed IUIElem2. Calling IUIElem3 members on the result needs a
		/// further cast, which queries the COM object for that interface.
		/// </summary>
		extern IUIElem2 IUIElem2.parent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// next and previous are read-only and hidden from type library browsers. They exist only
		/// on IUIElem2, IUIElem3 and IUIElem4, never publicly on the class.
		/// </summary>
		extern IUIElem2 IUIElem2.next
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem2.previous
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IUIElem2.UseClientCoordinates
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The IUIElem2 stubs repeat every IUIElem member and add GetType through GetJREPath. A
		/// signature changed in one copy but not the others makes that interface's call fail or
		/// marshal differently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem2.GetID([In] bool refresh);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem2.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.Click([In] int dx, [In] int dy, [In] int flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem2.IsInForeground();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem2.FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem2.FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElem IUIElem2.TopLevelElement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.GetRectangle(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem2.IsLeaf();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem2.GetValue();

		/// <summary>
		/// This explicit GetType is reached only through an IUIElem2 reference and does not affect
		/// the public GetType hiding described above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem2.GetType();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem2.GetSubsystem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IUIElem2.Get([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.Set([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem2.Wait([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem2.IsJavaWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem2.IsJavaBridgeEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem2.GetJREPath();

		/// <summary>
		/// The IUIElem3 stubs repeat all IUIElem2 members, declared in a different order. Order
		/// within a class does not matter to the runtime, which maps each stub to the interface
		/// member it names.
		/// </summary>
		extern int IUIElem3.hwnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetID([In] bool refresh);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.InitializeFromID([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] bool vbEnumInvisible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.InitializeFromPoint([In] int x, [In] int y, [In] int root_wnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.WriteText([In] int method, [In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Click([In] int dx, [In] int dy, [In] int flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsInForeground();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem3.FindAll([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElemCollection IUIElem3.FindFirst([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IUIElem IUIElem3.TopLevelElement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.GetRectangle(out int left, out int top, out int right, out int bottom);

		extern bool IUIElem3.UseClientCoordinates
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsLeaf();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetValue();

		extern IUIElem2 IUIElem3.parent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem3.next
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem3.previous
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetType();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetSubsystem();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IUIElem3.Get([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Set([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Wait([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] [MarshalAs(UnmanagedType.Struct)] object vValue, [In] int nTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsJavaWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsJavaBridgeEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetJREPath();

		/// <summary>
		/// IUIElem3 is the first interface here that explicitly carries the selector, start,
		/// checked, selected-item, highlight, focus and equality members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.InitializeFromSelector([In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Start([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd, [In] [MarshalAs(UnmanagedType.BStr)] string bstrID, [In] int nTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.GetChecked();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.SetChecked([In] bool vbChecked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetSelectedItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.SetSelectedItem([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Highlight([In] int nDelay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.SetFocus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsFocused();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IUIElem pElem);

		/// <summary>
		/// autoRefresh exists only on IUIElem3 and IUIElem4 and has no public counterpart on the
		/// class. It is reachable only through a cast to one of them.
		/// </summary>
		extern bool IUIElem3.autoRefresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// GetSelector and the members after it up to InstallJavaBridge are explicitly implemented
		/// for IUIElem3. Their public counterparts appear near the end of the class with DispIds 40
		/// to 45.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string IUIElem3.GetSelector([In] bool refresh);

		/// <summary>
		/// FindFirstElem adds a timeout and returns one IUIElem rather than a collection; the
		/// timeout is an int passed unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IUIElem IUIElem3.FindFirstElem([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID, [In] int timeout);

		/// <summary>
		/// Cleanup takes no arguments. What it releases is decided by the COM object, and it does
		/// not release the managed wrapper itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IUIElem3.GetState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IUIElem3.IsMinimized();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IUIElem3.InstallJavaBridge();

		/// <summary>
		/// IUIElem4 gets explicit implementations only of its properties. Any IUIElem4 method with
		/// a matching signature is implemented implicitly by the public members of the class.
		/// </summary>
		extern int IUIElem4.hwnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IUIElem4.UseClientCoordinates
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem4.parent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem4.next
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IUIElem2 IUIElem4.previous
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The autoRefresh value is held by the COM object, so setting it through IUIElem4 or
		/// through IUIElem3 reaches the same object.
		/// </summary>
		extern bool IUIElem4.autoRefresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// These public members carry DispIds 40 to 45, so late-bound callers reach them by those
		/// numbers.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSelector([In] bool refresh);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUIElem FindFirstElem([In] int scope, [In] [MarshalAs(UnmanagedType.BStr)] string nodeID, [In] int timeout);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetState();

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMinimized();

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InstallJavaBridge();

		/// <summary>
		/// The argument is marshaled as an IDispatch pointer, so the object passed must be
		/// reachable by COM through IDispatch. This member has no explicit interface implementation
		/// in this class.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFromUiNode([In] [MarshalAs(UnmanagedType.IDispatch)] object pDispUiNode);
	}
}
