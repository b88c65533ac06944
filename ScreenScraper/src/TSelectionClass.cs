/*
 * Exposes a creatable COM class whose one call, Start, takes integer selection-type and option
 * values. It returns a late-bound IDispatch object that callers must cast to a known interface
 * before use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ScreenScraper
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("BF616448-1D65-4559-9293-0F6B607BA892"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TSelectionClass : ITSelection, TSelection
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Start([In] int selection_type, [In] int options);
	}
}
