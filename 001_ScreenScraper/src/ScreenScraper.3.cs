using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ScreenScraper
{
	[ComImport, Guid("6EB3BF1B-04BE-4BD9-AA5E-803800654428"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class SSSystemClass : ISSSystem, SSSystem
	{
		/// <summary>
		/// Call once the component is no longer needed so it can release its native resources.
		/// InternalCall with extern means the runtime routes this call to the COM object.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();
	}
}
namespace ScreenScraper
{
	public enum TS_MOUSE
	{
	  tsMouseNone = 0,
	  tsMouseLeft = 1,
	  tsMouseRight = 2,
	  /// <summary>
	  /// 3 is Left|Right (1|2), so mouse values combine as bits.
	  /// </summary>
	  tsMouseLeftRight = 3,
	  tsMouseMiddle = 4,
	}
}
namespace ScreenScraper
{
	public enum TS_SELECTION
	{
	  tsSelectionNone = 0,
	  tsSelectionPoint = 1,
	  tsSelectionRectangle = 2,
	  /// <summary>
	  /// Equals Point|Rectangle (1|2); likewise 5 is Point|FreeFrom, so selection types may be
	  /// combined as flags.
	  /// </summary>
	  tsSelectionPointRectangle = 3,
	  tsSelectionFreeFrom = 4,
	  tsSelectionPointFreeFrom = 5,
	  tsSelectionWindow = 8,
	  tsSelectionObject = 16,
	  tsSelectionScrollingWindow = 32,
	  tsSelectionRoundRectangle = 64,
	  tsSelectionEllipse = 128,
	  tsSelectionColorPick = 256,
	  tsSelectionFixedRegion = 512,
	  tsSelectionUIElement = 1024,
	}
}
namespace ScreenScraper
{
	/// <summary>
	/// Values are bit flags, except the preset combinations below, and are passed OR-ed together as
	/// the int options of Start.
	/// </summary>
	public enum TS_SELECTION_OPTIONS
	{
	  tsSelFlagNone = 0,
	  tsSelFlagShowPreview = 1,
	  tsSelFlagLockScreen = 2,
	  tsSelFlagHighlight = 4,
	  tsSelSchemeBlue = 8,
	  tsSelSchemeRed = 16,
	  /// <summary>
	  /// 13 is 1|4|8: preview, highlight and the blue scheme.
	  /// </summary>
	  tsSelFlagDefaultText = 13,
	  /// <summary>
	  /// 19 is 1|2|16: preview, screen lock and the red scheme.
	  /// </summary>
	  tsSelFlagDefaultGraphic = 19,
	  /// <summary>
	  /// Same value as tsSelFlagDefaultText, so the two names cannot be told apart once converted
	  /// to an int.
	  /// </summary>
	  tsSelFlagDefault = 13,
	}
}
namespace ScreenScraper
{
	/// <summary>
	/// Matches the int read from ITSelectionInfo.SelectionResult; cast it to this enum to test the
	/// outcome.
	/// </summary>
	public enum TS_SELECTION_RESULT
	{
	  tsSelResultSuccess = 0,
	  tsSelResultCancelled = 1,
	  tsSelResultError = 2,
	}
}
namespace ScreenScraper
{
	[ComImport, Guid("B13501DF-12B3-4A6A-9A5B-8FA1EBCF8699"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class THighlightInfoClass : ITHighlightInfo2, THighlightInfo, ITHighlightInfo
	{
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int left, [In] int top, [In] int right, [In] int bottom);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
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
		/// Explicit members are reachable only through an ITHighlightInfo reference; each must keep
		/// the same signature as the matching public member above.
		/// </summary>
		extern int ITHighlightInfo.hwnd { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITHighlightInfo.Count {[MethodImpl(MethodImplOptions.InternalCall)]get; }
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
namespace ScreenScraper
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("BF616448-1D65-4559-9293-0F6B607BA892"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TSelectionClass : ITSelection, TSelection
	{
		/// <summary>
		/// Enum values must be cast to int for both arguments. The result comes back as a
		/// late-bound IDispatch object rather than a typed interface.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Start([In] int selection_type, [In] int options);
	}
}
namespace ScreenScraper
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("AD58B105-E00C-4F3F-81A5-54F741853E5C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TSelectionInfoClass : ITSelectionInfo2, TSelectionInfo, ITSelectionInfo
	{
		/// <summary>
		/// Lets the selection's points be read relative to the selected window's client area.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClientCoordinates();

		#region ITSelectionInfo Members
		extern int ITSelectionInfo.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern int ITSelectionInfo.WindowHandle {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		/// <summary>
		/// Marshaled as a VARIANT, so the managed object holds whatever array or value the
		/// component stores there.
		/// </summary>
		extern object ITSelectionInfo.Points { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]set; }
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp ITSelectionInfo.Image { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][return: ComAliasName("stdole.IPictureDisp")]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]set; }
		extern string ITSelectionInfo.UIElementID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set; }
		extern int ITSelectionInfo.SelectionResult {[MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		#endregion

		#region ITSelectionInfo2 Members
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
