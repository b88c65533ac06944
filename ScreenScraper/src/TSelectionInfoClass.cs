/*
 * Wraps a creatable COM class that carries selection data: a type, a window handle, points, an
 * image, an element id string and a result code, plus one public call, GetClientCoordinates. The
 * six properties are declared only as explicit implementations of ITSelectionInfo and
 * ITSelectionInfo2, so code must read them through one of those interfaces. Each accessor is an
 * extern stub that the runtime forwards to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("AD58B105-E00C-4F3F-81A5-54F741853E5C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TSelectionInfoClass : ITSelectionInfo2, TSelectionInfo, ITSelectionInfo
	{
		/// <summary>
		/// The only member callable directly on a TSelectionInfoClass reference. It takes and
		/// returns nothing, and a failing HRESULT becomes an exception.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClientCoordinates();

		#region ITSelectionInfo Members
		extern int ITSelectionInfo.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITSelectionInfo.WindowHandle {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		/// <summary>
		/// Points crosses as a VARIANT (UnmanagedType.Struct) in both directions. The getter yields
		/// whatever object the native side stored, and the setter packs the given object into a
		/// VARIANT.
		/// </summary>
		extern object ITSelectionInfo.Points { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]set; }
		/// <summary>
		/// Image is a stdole.IPictureDisp interface pointer both ways. The getter returns a runtime
		/// callable wrapper that the caller may release when done with it.
		/// </summary>
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp ITSelectionInfo.Image { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][return: ComAliasName("stdole.IPictureDisp")]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]set; }
		extern string ITSelectionInfo.UIElementID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set; }
		extern int ITSelectionInfo.SelectionResult {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		#endregion

		#region ITSelectionInfo2 Members
		/// <summary>
		/// Each property is implemented a second time for ITSelectionInfo2. A property read through
		/// either interface ends at the same native object, by way of that interface's own slots.
		/// </summary>
		extern int ITSelectionInfo2.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITSelectionInfo2.WindowHandle {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern object ITSelectionInfo2.Points { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]set; }
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp ITSelectionInfo2.Image { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][return: ComAliasName("stdole.IPictureDisp")]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]set; }
		extern string ITSelectionInfo2.UIElementID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set; }
		extern int ITSelectionInfo2.SelectionResult {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		#endregion
	}
}
