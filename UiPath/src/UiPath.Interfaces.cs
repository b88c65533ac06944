/*
 * Declares COM interop interfaces for a node monitor, a screen region, a system object and a
 * window. Each I-prefixed interface is dual and dispatchable with fixed dispatch IDs. The
 * plain-named interface with the same GUID adds only a CoClass attribute, so that new on it
 * creates the named class. Window methods return a UiWindow so calls chain, while monitors return
 * integer IDs that are later handed back to stop them. The enums declare no members, so callers
 * pass 0 or a cast integer.
 */
namespace UiPath {
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("6B52ED23-138B-4EAC-9D67-2171BC61A7DE")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IUiNodeMonitor {
    /// <summary>
    /// Returns the new monitor's ID, the value that StopMonitor takes. The selector crosses as a
    /// BSTR and the region filter as a COM interface pointer.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren, [In, MarshalAs(UnmanagedType.Interface)] UiRegion uiFilter);
    
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren);
    
    /// <summary>
    /// The ID must come from MonitorClick or MonitorHotkey and not be stopped yet. The tests expect
    /// ArgumentException otherwise, including for a second stop.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopMonitor([In] int monitorID);
    
    /// <summary>
    /// Stops every monitor this object started; their IDs are refused afterwards.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopMonitoring();
  }

  /// <summary>
  /// This interface shares IUiNodeMonitor's GUID, and its CoClass attribute makes new
  /// UiNodeMonitor() create UiNodeMonitorClass.
  /// </summary>
  [ComImport]
  [Guid("6B52ED23-138B-4EAC-9D67-2171BC61A7DE")]
  [CoClass(typeof(UiNodeMonitorClass))]
  public interface UiNodeMonitor : IUiNodeMonitor {
  }

  [ComImport]
  [Guid("B6F7CF07-A06F-41A9-BF2E-13E3A429E04C")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IUiRegion {
    /// <summary>
    /// The order is left, right, top, bottom rather than left, top, right, bottom. The result is a
    /// new region object, not the receiver.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiRegion FromCoordinates([In] int left, [In] int right, [In] int top, [In] int bottom);
  }

  [ComImport]
  [Guid("B6F7CF07-A06F-41A9-BF2E-13E3A429E04C")]
  [CoClass(typeof(UiRegionClass))]
  public interface UiRegion : IUiRegion {
  }

  [ComImport]
  [Guid("132D1D1F-3D98-406A-9C07-9988BD488721")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IUiSystem {
    /// <summary>
    /// Clears state set through this object; the tests show the clipboard text coming back empty
    /// afterwards.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Cleanup();
    
    /// <summary>
    /// The text crosses as a BSTR, and an empty string is stored as given.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetClipboardText([MarshalAs(UnmanagedType.BStr)] string bstrText);
    
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetClipboardText();
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsOCRAvailable([In] UiOCREngine OCRType);
    
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetActiveWindow([In] int nPid, [In] int nWnd);
    
    /// <summary>
    /// The node crosses as a COM interface pointer.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void InstallJavaBridge([In, MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);
    
    /// <summary>
    /// Languages come back as a SAFEARRAY of BSTRs, which interop turns into a string array.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
    string[] GetOCRLanguages([In] UiOCREngine OCREngine);
    
    /// <summary>
    /// The command is read as a shell line, since the tests' echo with redirection takes effect.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RunApplication([In, MarshalAs(UnmanagedType.BStr)] string bstrCmd);
    
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventMode eventMode);
    
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MonitorHover([In] int idle_time);
    
    /// <summary>
    /// Returns an ID per registration, and different keys get different IDs.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier);
    
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopMonitoring();
  }

  [ComImport]
  [Guid("132D1D1F-3D98-406A-9C07-9988BD488721")]
  [CoClass(typeof(UiSystemClass))]
  public interface UiSystem : IUiSystem {
  }

  [ComImport]
  [Guid("88C6AF4B-7C9C-4F6B-98F8-6599FED248EF")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IUiWindow {
    /// <summary>
    /// Returns a wrapper for the active window. The methods below return that same wrapper, so
    /// calls chain.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow FromActiveWindow();
    
    /// <summary>
    /// After Close, later calls on the wrapper fail with a COMException.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Close();
    
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Minimize();
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Maximize();
    
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Restore();
    
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Hide();
    
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Show();
    
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow BringToForeground();
    
    /// <summary>
    /// Takes a position and then a size, as in Move(10, 20, 640, 480).
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UiWindow Move([In] int x, [In] int y, [In] int w, [In] int h);
  }

  [ComImport]
  [Guid("88C6AF4B-7C9C-4F6B-98F8-6599FED248EF")]
  [CoClass(typeof(UiWindowClass))]
  public interface UiWindow : IUiWindow {
  }

  /// <summary>
  /// A node of the UI tree, handed to InstallJavaBridge; no member of it is called here.
  /// </summary>
  [ComImport]
  [Guid("822AB9F3-779D-4EA5-9A08-393EDF1BD418")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface UiNode {
  }

  /// <summary>
  /// The managed event side of the IUiEvents source interface; its events are not declared here.
  /// </summary>
  [ComVisible(false)]
  public interface IUiEvents_Event {
  }

  /// <summary>
  /// Neither this enum nor the three below declares any names. Any int can be cast to them, and 0
  /// converts without a cast.
  /// </summary>
  public enum UiMouseButton : int {
  }

  public enum UiKeyModifier : int {
  }

  public enum UiEventType : int {
  }

  public enum UiEventMode : int {
  }
}
