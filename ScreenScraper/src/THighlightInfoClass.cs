/*
 * Wraps a creatable COM class that holds text entries, each added with a box and later read back
 * or removed by index. It also performs a highlight given a delay value, and serializes to or from
 * a buffer. Constructing it activates the native class by GUID. The explicit ITHighlightInfo
 * members route calls made through that interface to the same native object that the public
 * members reach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
	[ComImport, Guid("B13501DF-12B3-4A6A-9A5B-8FA1EBCF8699"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class THighlightInfoClass : ITHighlightInfo2, THighlightInfo, ITHighlightInfo
	{
		/// <summary>
		/// Unlike GetTextFromRect on the capture interfaces, the box here is two corners. (10, 20)
		/// to (110, 70) is passed as left 10, top 20, right 110, bottom 70, not as a width and
		/// height.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int left, [In] int top, [In] int right, [In] int bottom);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		/// <summary>
		/// Every value comes back through an out parameter. text is returned as a BSTR, which the
		/// marshaler converts to a string and frees.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Get([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string text, out int left, out int top, out int right, out int bottom);
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PerformHighlight([In] int delay);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PerformHighlightFull([In] int delay);
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SerializeToBuffer([In] int size, out int buf);
		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeserializeFromBuffer([In] ref int buf);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetSerializedSize();

		#region ITHighlightInfo Members
		/// <summary>
		/// hwnd and Count exist on this class only as explicit implementations. They can be reached
		/// only after a cast to ITHighlightInfo or ITHighlightInfo2, as in
		/// ((ITHighlightInfo)info).Count.
		/// </summary>
		extern int ITHighlightInfo.hwnd { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITHighlightInfo.Count {[MethodImpl(MethodImplOptions.InternalCall)]get; }
		/// <summary>
		/// These explicit copies mirror the public methods. A call through an ITHighlightInfo
		/// reference binds here rather than to the public member, and the runtime still forwards it
		/// to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITHighlightInfo.Add([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int left, [In] int top, [In] int right, [In] int bottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITHighlightInfo.Remove([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITHighlightInfo.Get([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string text, out int left, out int top, out int right, out int bottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITHighlightInfo.PerformHighlight([In] int delay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITHighlightInfo.PerformHighlightFull([In] int delay);
		#endregion

		#region ITHighlightInfo2 Members
		extern int ITHighlightInfo2.hwnd { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITHighlightInfo2.Count {[MethodImpl(MethodImplOptions.InternalCall)]get; }
		#endregion
	}
}
