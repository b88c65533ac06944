/*
 * Declares managed wrappers for native COM classes and the integer enums passed to them, so .NET
 * code can create these objects and call into them. Each class carries a fixed GUID, which the
 * runtime uses as the class identifier when it activates the native object. Its extern methods
 * have no managed body: the runtime forwards each call to the COM interface, marshaling strings as
 * BSTRs and objects as interface pointers. The node-monitor and system classes also name a source
 * event interface, so managed handlers can be attached to events the native object raises. Enum
 * values cross the boundary as raw ints.
 */
namespace UiPath {
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComSourceInterfaces takes a null-delimited list of event interface names, and the trailing
  /// terminator ends that list. Implementing IUiEvents_Event is what lets managed code subscribe to
  /// events this object raises.
  /// </summary>
  [ComImport]
  [Guid("7630BE48-3EC3-432B-9E03-B7548442F018")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComSourceInterfaces("UiPath.IUiEvents\0")]
  public class UiNodeMonitorClass : IUiNodeMonitor, UiNodeMonitor, IUiEvents_Event {
    /// <summary>
    /// DispId fixes the dispatch member number used for late-bound calls, so these numbers must
    /// agree with the native type library. MonitorClick returns an int of the same type StopMonitor
    /// accepts. The region filter is passed as an interface pointer, not copied into managed data.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren, [In, MarshalAs(UnmanagedType.Interface)] UiRegion uiFilter);
    
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren);
    
    /// <summary>
    /// StopMonitor takes one int identifier, whereas StopMonitoring takes no argument.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StopMonitor([In] int monitorID);
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StopMonitoring();
  }

  /// <summary>
  /// The underlying type is int and each member crosses COM as that number, so renumbering or
  /// reordering members changes what the native side receives.
  /// </summary>
  public enum UiOCREngine : int {
    
    UI_OCR_TESSERACT = 0,
    
    UI_OCR_MODI = 1,
  }

  public enum UiOCREngineMode : int {
    
    UI_OEM_TESSERACT_ONLY = 0,
    
    UI_OEM_CUBE_ONLY = 1,
    
    UI_OEM_TESSERACT_CUBE_COMBINED = 2,
    
    UI_OEM_DEFAULT = 3,
  }

  [ComImport]
  [Guid("A1C0D28E-E031-4468-A77D-6360E2F61343")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class UiRegionClass : IUiRegion, UiRegion {
    /// <summary>
    /// FromCoordinates takes its edges in the order left, right, top, bottom, not left, top, right,
    /// bottom. All four are plain ints, so a call such as (10, 20, 300, 400) meant as left, top,
    /// right, bottom compiles but describes a different region.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiRegion FromCoordinates([In] int left, [In] int right, [In] int top, [In] int bottom);
  }

  public enum UiScrapingMethod : int {
    
    UI_AUTOMATIC = 0,
    
    UI_NATIVE = 1,
    
    UI_FULLTEXT = 2,
    
    UI_OCR = 3,
  }

  public enum UiSelectionType : int {
    
    UI_SELECT_NODE = 0,
    
    UI_SELECT_REGION = 1,
  }

  [ComImport]
  [Guid("152E94B7-A0CA-45D1-BB2D-45656131A972")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComSourceInterfaces("UiPath.IUiEvents\0")]
  public class UiSystemClass : IUiSystem, UiSystem, IUiEvents_Event {
    
    /// <summary>
    /// Dispatch ids jump from 8 to 11 here. Each id is bound to its method by attribute, so the gap
    /// is harmless, but an id must not be reused for another method.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cleanup();
    
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetClipboardText([MarshalAs(UnmanagedType.BStr)] string bstrText);
    
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetClipboardText();
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsOCRAvailable([In] UiOCREngine OCRType);
    
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetActiveWindow([In] int nPid, [In] int nWnd);
    
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InstallJavaBridge([In, MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);
    
    /// <summary>
    /// The native SAFEARRAY of BSTR is converted to a managed string array on return.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
    public virtual extern string[] GetOCRLanguages([In] UiOCREngine OCREngine);
    
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RunApplication([In, MarshalAs(UnmanagedType.BStr)] string bstrCmd);
    
    /// <summary>
    /// Unlike the node-monitor MonitorClick, this one takes an event mode instead of a selector and
    /// filter, and returns nothing.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventMode eventMode);
    
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MonitorHover([In] int idle_time);
    
    /// <summary>
    /// This MonitorHotkey takes only the key and modifier. The node-monitor version also takes an
    /// event type, a selector and a child-matching flag.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier);
    
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StopMonitoring();
  }

  public enum UiTechnology : int {
    
    UI_WIN32 = 0,
    
    UI_AA = 1,
    
    UI_JAVA = 2,
    
    UI_HTML = 3,
    
    UI_OTHER = 4,
  }

  public enum UiWaitForReadyLevels : int {
    
    UI_WFR_NONE = 0,
    
    UI_WFR_INTERACTIVE = 1,
    
    UI_WFR_COMPLETE = 2,
  }

  [ComImport]
  [Guid("D92DC76D-7E43-4AAB-A3F2-D81B890BA9E5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class UiWindowClass : IUiWindow, UiWindow {
    
    /// <summary>
    /// Each window method returns a UiWindow marshaled from an interface pointer. FromActiveWindow
    /// takes no arguments, so it does not depend on any handle held by the caller.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow FromActiveWindow();
    
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Close();
    
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Minimize();
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Maximize();
    
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Restore();
    
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Hide();
    
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Show();
    
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow BringToForeground();
    
    /// <summary>
    /// Move passes x, y, w and h as four ints in that order. Width and height follow the position
    /// rather than a right and bottom edge.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiWindow Move([In] int x, [In] int y, [In] int w, [In] int h);
  }
}
