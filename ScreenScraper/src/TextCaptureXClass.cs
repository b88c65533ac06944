/*
 * Gives managed code a typed proxy for a registered COM text-capture component. Constructing
 * TextCaptureXClass makes the runtime activate the COM class named by its Guid, and each extern
 * member hands its call to that object with the marshalling its attributes describe. The public
 * virtual methods, each with a DispId, are what a TextCaptureXClass reference sees. The interface
 * blocks map the same calls, plus several properties, onto ITextCaptureX through ITextCaptureX15,
 * in blocks that mostly grow from one interface to the next. Strings cross as BSTRs, windows and
 * process ids as 32-bit ints, and fonts, rectangles and UI elements as interface pointers. The
 * class has no fields, so whatever a property stores is kept by the component.
 */
namespace ScreenScraper;

/// <summary>
/// ComImport plus Guid make new TextCaptureXClass() ask COM for the class with that CLSID, so
/// construction fails with a COMException when the class is not registered. ClassInterfaceType.None
/// means no class interface is generated, so outside code reaches the object only through the
/// listed interfaces. The interfaces are implemented both by public methods and by explicit forms.
/// C# binds each interface member to its explicit form where one exists, and otherwise to the
/// public method with the same signature.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("13FE2FA1-EE8B-45B9-BBB4-08E5F2F43AC3"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class TextCaptureXClass : ITextCaptureX15, TextCaptureX, ITextCaptureX, ITextCaptureX2, ITextCaptureX3, ITextCaptureX4, ITextCaptureX5, ITextCaptureX6, ITextCaptureX7, ITextCaptureX8, ITextCaptureX9, ITextCaptureX10, ITextCaptureX11, ITextCaptureX12, ITextCaptureX13, ITextCaptureX14
{
    /// <summary>
    /// The BSTR the component returns is copied into a managed string and freed by the marshaller,
    /// so callers never release it. A null BSTR arrives as null, so check the result before using
    /// it. hwnd, x and y are 32-bit ints, so a handle held as IntPtr must be narrowed with ToInt32,
    /// which throws OverflowException in a 64-bit process when the value does not fit. A derived
    /// class can override this virtual method, but calls through ITextCaptureX to ITextCaptureX14
    /// references still bind to their explicit forms and skip the override.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromPoint(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int x,
        [System.Runtime.InteropServices.In]
        int y);

    /// <summary>
    /// The area goes in as left, top, width and height rather than as two corners, all passed by
    /// value as ints. Nothing is checked on this side, so negative or zero sizes, or an area
    /// outside the window, reach the component unchanged and it decides what they mean. The result
    /// follows the BSTR rules of GetTextFromPoint, including a possible null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromRect(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int left,
        [System.Runtime.InteropServices.In]
        int top,
        [System.Runtime.InteropServices.In]
        int width,
        [System.Runtime.InteropServices.In]
        int height);

    /// <summary>
    /// Every result except the returned int comes back through out parameters: the marshaller
    /// passes a pointer to each int and copies what the component writes into the caller's
    /// variables. C# makes the caller supply all five and treats them as unassigned if the call
    /// throws, so read them only after a normal return. They share names, types and order with
    /// GetTextFromRect's inputs, so capture.CaptureInteractive(out h, out l, out t, out w, out ht)
    /// can be followed by capture.GetTextFromRect(h, l, t, w, ht).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    public virtual extern int CaptureInteractive(
        out int hwnd,
        out int left,
        out int top,
        out int width,
        out int height);

    /// <summary>
    /// Takes no window, so the caller does not choose which window is read; the component decides.
    /// To name a specific window, use CaptureWindow. The string result follows the same BSTR
    /// conversion and null rule as GetTextFromPoint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureActiveWindow();

    /// <summary>
    /// The window comes back in the same 32-bit int form that every hwnd parameter in this class
    /// takes, so it can go to GetTextFromPoint, CaptureWindow or GetCaret as is. APIs that take
    /// IntPtr need it widened with new IntPtr(value), which cannot overflow.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    public virtual extern int GetActiveWindowHwnd();

    /// <summary>
    /// UnmanagedType.Struct on an object marks arPoints as a VARIANT. The managed value is whatever
    /// that VARIANT holds after the standard conversion: a SAFEARRAY becomes a managed array and
    /// VT_EMPTY becomes null. The signature promises nothing narrower than object, so test the
    /// runtime type before casting. hwnd is an out value as in CaptureInteractive, and the int
    /// return is separate from both outputs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    public virtual extern int CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
        out object arPoints);

    /// <summary>
    /// Takes the same point inputs as GetTextFromPoint, plus separators. The marshaller copies
    /// separators into a BSTR for the length of the call and frees it afterwards, and a null string
    /// is sent as a null BSTR. DispId 7 comes right after the six calls held by the ITextCaptureX
    /// block, and this is the one call the ITextCaptureX2 block adds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromPoint2(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int x,
        [System.Runtime.InteropServices.In]
        int y,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string separators);

    /// <summary>
    /// Compared with CaptureActiveWindow, the only added input is a process id passed as a plain
    /// int. System.Diagnostics.Process.Id is also an int, so its value fits here without
    /// conversion. The result is again a BSTR-based string that may be null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// Takes the same pid as CaptureActiveWindow2 and returns a window in the 32-bit int form used
    /// across this class. DispIds 8 and 9 belong to the two calls that first appear in the
    /// ITextCaptureX3 block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern int GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// The method is void, so the caret position exists only in what the component writes into x
    /// and y. Nothing in the signature reports whether a caret was found. Here hwnd is an input
    /// chosen by the caller, unlike in GetCaret2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern void GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    /// <summary>
    /// Works like GetCaret except that hwnd is also an out value, so the component picks the window
    /// and reports it along with x and y. That window can be passed back into GetCaret or
    /// CaptureWindow to work with the same window again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern void GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The font arrives as a stdole.IFontDisp runtime callable wrapper. That wrapper holds a
    /// reference on the COM font until it is collected or released with Marshal.ReleaseComObject,
    /// so code that captures repeatedly can release each font once it has read it. DispIds 12 to 18
    /// cover the seven calls the ITextCaptureX5 block adds, and this is the first of them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int x,
        [System.Runtime.InteropServices.In]
        int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// This is GetTextFromRect with a sixth, out parameter for the font. The text is still the
    /// return value, and the font comes back in the same call. The font wrapper has the same
    /// lifetime as in GetTextFromPointWithFont.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int left,
        [System.Runtime.InteropServices.In]
        int top,
        [System.Runtime.InteropServices.In]
        int width,
        [System.Runtime.InteropServices.In]
        int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// Like CaptureActiveWindow, it takes no window input, and its only output besides the text is
    /// the font. The out font variable must be supplied even when only the text is wanted, because
    /// C# has no way to omit an out argument here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// Combines GetTextFromPoint2's separators input with the font output of the other WithFont
    /// calls. The separators BSTR lives only for the call, while the returned font wrapper belongs
    /// to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In]
        int hwnd,
        [System.Runtime.InteropServices.In]
        int x,
        [System.Runtime.InteropServices.In]
        int y,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// This is CaptureActiveWindow2 with a font output. pid stays a plain int and comes first,
    /// ahead of the out font. Its explicit forms keep that parameter order in every block from
    /// ITextCaptureX5 on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] 
        int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// Unlike CaptureActiveWindow, this call has the caller name the window. The hwnd from
    /// GetActiveWindowHwnd, GetActiveWindowHwnd2, CaptureInteractive or GetCaret2 fits here
    /// unchanged, since all are the same 32-bit int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// This is CaptureWindow plus the font output, and it is the last of the seven font and window
    /// calls at DispIds 12 to 18.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        out stdole.IFontDisp font);

    /// <summary>
    /// The numbering jumps from 18 to 21, so no public member here holds 19 or 20. This call takes
    /// a window the way CaptureWindow does and returns a BSTR-based string. Its explicit forms
    /// begin in the ITextCaptureX5 block, after the two properties that block adds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(21)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// Takes nothing and returns nothing, so any effect it has is inside the component. DispId 25
    /// follows a gap after 21. The explicit forms first appear in the ITextCaptureX7 block, next to
    /// NoWordsInContext and Context.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(25)]
    public virtual extern void EndCaptureSession();

    /// <summary>
    /// rect is marshalled as a COM interface pointer both for target_rect and for the result, so
    /// both are references to component objects, not value structs. A null target_rect goes in as a
    /// null pointer, and a null result comes back as null. text is copied to a BSTR for the call,
    /// and occurence is an int passed without any check. The public form holds DispId 26, and the
    /// explicit forms start in ITextCaptureX8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(26)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern rect GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string text,
        [System.Runtime.InteropServices.In] 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    /// <summary>
    /// A control is picked by hwnd together with class_name, aa_name and aa_role. Both strings
    /// become BSTRs that are freed after the call, and null strings go in as null BSTRs. aa_role is
    /// a plain int, so none of the four values is validated here. DispId 27 is used and no public
    /// member takes 28; the explicit forms start in ITextCaptureX9.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string class_name,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    /// <summary>
    /// Under the default COM interop rule, a bool with no MarshalAs crosses as VARIANT_BOOL, where
    /// 0 means false and any other value reads as true. DispIds 29 and 30 pair this call with
    /// SignalStopEvent, and both first appear explicitly in ITextCaptureX10.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(29)]
    public virtual extern bool CheckStopEvent();

    /// <summary>
    /// bSignal is sent as VARIANT_BOOL, so true goes out as -1 and false as 0. The method is void,
    /// so the call itself returns nothing to the caller. The bool-returning member defined
    /// alongside it is CheckStopEvent.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(30)]
    public virtual extern void SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    /// <summary>
    /// pUIElemDisp is marshalled as IDispatch, so the object passed must be able to expose that
    /// interface, or the marshaller fails the call before the component runs. A null object goes in
    /// as a null pointer. DispIds 31 and 32 are the two calls the ITextCaptureX11 block adds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(31)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromUIElem([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);

    /// <summary>
    /// This is GetTextFromUIElem with the font output shared by the other WithFont calls. The same
    /// IDispatch requirement applies to pUIElemDisp, and the same wrapper lifetime applies to the
    /// returned font.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(32)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextFromUIElemWithFont(
        [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// The text is copied into a BSTR for the call and freed afterwards, and null goes in as a null
    /// BSTR. The method is void, so its signature reports no success value. It and
    /// GetClipboardText, at DispIds 33 and 34, are the pair the ITextCaptureX12 block adds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(33)]
    public virtual extern void SetClipboardText([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

    /// <summary>
    /// Returns a BSTR-based string like the capture calls do, and yields null when the component
    /// hands back a null BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(34)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetClipboardText();

    /// <summary>
    /// hwnd goes in and a window comes out, both as 32-bit ints, while bAll crosses as VARIANT_BOOL
    /// like the other bool inputs. DispId 35 closes the run that starts at 29. The explicit forms
    /// start in ITextCaptureX13, next to HighlightInfo and ExtractHighlightInfo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(35)]
    public virtual extern int GetActiveWindowHwnd3(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] bool bAll);

    /// <summary>
    /// DispId 39 follows a gap after 35, and this is the one public method with no explicit form in
    /// any block below. An interface reference reaches it only if that interface declares it, in
    /// which case C# maps the declaration to this public method. It combines GetTextFromUIElem's
    /// IDispatch input with GetRectFromText's rect result, and nOccurence passes unchecked just as
    /// occurence does there.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(39)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern rect GetRectFromUIElemText(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText,
        [System.Runtime.InteropServices.In] int nOccurence);

    // ITextCaptureX

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// From the ITextCaptureX block onward every member is an explicit implementation for one of
    /// ITextCaptureX through ITextCaptureX15. Each interface in that chain redeclares the members
    /// of the one before, so the same call appears once per interface. C# only lets an explicit
    /// member be called through a reference of that interface type, for example
    /// ((ITextCaptureX5)capture).BringWindowToTop. None of them shows up on a TextCaptureXClass
    /// reference. They are extern like the public members and forward to the same underlying COM
    /// object. The properties UseClientCoordinates, BringWindowToTop, FormattedText,
    /// NoWordsInContext, Context, HighlightInfo, ExtractHighlightInfo and NativeCaptureTimeoutSec
    /// exist only in these explicit forms. Code that needs them must hold or cast to an interface
    /// reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// The ITextCaptureX block holds six calls, the ones whose public forms carry DispIds 1 to 6.
    /// Explicit members carry no DispId. Their MarshalAs attributes are written out again because
    /// C# never copies attributes from one member to another.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    /// <summary>
    /// Reached only through an interface reference, such as
    /// ((ITextCaptureX)capture).CaptureActiveWindow(). The same call on a TextCaptureXClass
    /// reference binds to the public virtual method instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX.CaptureActiveWindow();

    /// <summary>
    /// An explicit member cannot be virtual, so a derived class that overrides the public
    /// GetActiveWindowHwnd does not change what an ITextCaptureX reference calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX.GetActiveWindowHwnd();

    /// <summary>
    /// arPoints keeps its UnmanagedType.Struct marking here, so the VARIANT conversion described on
    /// the public form applies to callers that use this interface as well.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    // ITextCaptureX2

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX2.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX2 block holds the six ITextCaptureX calls plus GetTextFromPoint2 at its
    /// end, seven in all, with no properties. Each member here must match its ITextCaptureX2
    /// declaration exactly, or the explicit implementation does not compile.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX2.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// Takes the same five out ints as the public CaptureInteractive. The explicit form changes
    /// only which reference type can call it, not what the caller gets back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX2.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    /// <summary>
    /// Takes no window and follows the same BSTR and null rules as the public form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX2.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX2.GetActiveWindowHwnd();

    /// <summary>
    /// The VARIANT-typed arPoints and the out hwnd behave here exactly as on the public
    /// CaptureInteractiveFreeHand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX2.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    /// <summary>
    /// This is the first explicit form of GetTextFromPoint2 and matches public DispId 7. An
    /// ITextCaptureX reference cannot reach it, since that block does not have it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX2.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    // ITextCaptureX3

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX3.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX3 block holds the seven ITextCaptureX2 calls plus CaptureActiveWindow2 and
    /// GetActiveWindowHwnd2, nine in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX3.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// Casting the object to ITextCaptureX3 queries the COM object for that interface. A direct
    /// cast throws InvalidCastException when the object does not support it, and an as cast yields
    /// null, so check before calling.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX3.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX3.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX3.GetActiveWindowHwnd();

    /// <summary>
    /// arPoints again receives a VARIANT-converted object, so check its runtime type before
    /// casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX3.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    /// <summary>
    /// The separators string is again marshalled as a BSTR freed after the call; nothing differs
    /// from the ITextCaptureX2 form but the interface it belongs to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX3.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    /// <summary>
    /// The first explicit form that takes a pid, matching public DispId 8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX3.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// Matches public DispId 9. From here on, every block repeats this member right after
    /// CaptureActiveWindow2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX3.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    // ITextCaptureX4

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX4.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX4 block holds the nine ITextCaptureX3 calls plus GetCaret and GetCaret2,
    /// eleven in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX4.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// The out ints follow the same rules as on the public form: they are assigned by the component
    /// and unusable if the call throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX4.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX4.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX4.GetActiveWindowHwnd();

    /// <summary>
    /// The same VARIANT handling for arPoints as in every other block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX4.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX4.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    /// <summary>
    /// pid is a plain int with no range check, as on the public form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX4.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX4.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// The first explicit GetCaret, matching DispId 10. hwnd is its only input, and the position
    /// comes back through x and y.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX4.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    /// <summary>
    /// The first explicit GetCaret2, matching DispId 11. All three values are outputs, including
    /// the window.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX4.GetCaret2(out int hwnd, out int x, out int y);

    // ITextCaptureX5

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX5 block takes the eleven ITextCaptureX4 calls and adds the seven font and
    /// window calls of DispIds 12 to 18, GetFullTextAA, and the first two properties,
    /// UseClientCoordinates and BringWindowToTop. That makes 21 members.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// Reached with ((ITextCaptureX5)capture).CaptureInteractive(...). Its out ints carry no
    /// MarshalAs because plain int needs none.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX5.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX5.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX5.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    /// <summary>
    /// The separators BSTR is freed when the call returns, so the component cannot keep a pointer
    /// to it past the call through this signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX5.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// The caller supplies the window, and the component writes x and y, as on the public GetCaret.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX5.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX5.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The first explicit WithFont call. The out IFontDisp wrapper holds a COM reference until it
    /// is collected or released with Marshal.ReleaseComObject.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Area inputs are passed by value and unchecked, as in GetTextFromRect, with the font arriving
    /// through the last parameter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// The out font is the only parameter. The MarshalAs(Interface) and ComAliasName markings keep
    /// it mapped to stdole.IFontDisp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// This is the longest point-based signature: three ints, an [In] BSTR and an out font, in the
    /// same order as the public GetTextFromPoint2WithFont.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// pid comes before the out font here too, and is unchecked.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// The first explicit CaptureWindow. Its window is named through hwnd, whereas
    /// CaptureActiveWindow takes none.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// The first explicit CaptureWindowWithFont. Each font wrapper it returns is separate, so
    /// release them one by one if releasing early.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Both accessors are extern, so reading and writing each go straight to the component, and the
    /// value read back is whatever the component reports rather than a managed copy. The bool
    /// crosses as VARIANT_BOOL.
    /// </summary>
    extern bool ITextCaptureX5.UseClientCoordinates
    {
        // The getter returns bool with no MarshalAs, so it uses the default VARIANT_BOOL
        // conversion, in which any non-zero value reads as true.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // [param: In] applies to the implicit value parameter. The setter returns nothing, so the
        // only way to see what the component kept is to read the property back.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// A bool get/set pair shaped exactly like UseClientCoordinates. Neither touches the other on
    /// this side, since both go straight to the component.
    /// </summary>
    extern bool ITextCaptureX5.BringWindowToTop
    {
        // The getter follows the same VARIANT_BOOL rule as UseClientCoordinates.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // The value goes in as VARIANT_BOOL: -1 for true, 0 for false.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// The explicit GetFullTextAA first appears here, after the two properties, and matches public
    /// DispId 21.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX5.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    // ITextCaptureX6

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX6 block repeats all 21 members of ITextCaptureX5 and adds FormattedText at
    /// its end, 22 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// The out parameters behave the same as in earlier blocks. Only the interface type used to
    /// reach them differs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX6.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX6.GetActiveWindowHwnd();

    /// <summary>
    /// arPoints is again a VARIANT-converted object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX6.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    /// <summary>
    /// pid passes unchecked, as in earlier blocks.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX6.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    /// <summary>
    /// The caller picks the window; x and y are outputs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX6.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX6.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// Each block's WithFont members keep the MarshalAs(Interface) and ComAliasName markings, so
    /// the out parameter still maps to stdole.IFontDisp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Returns text and font together with no window input, as in ITextCaptureX5.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Takes a caller-named window as a 32-bit int and returns a BSTR-based string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Implemented again here because ITextCaptureX6 must declare it, since an explicit
    /// implementation compiles only for a member its own interface declares. Removing it would fail
    /// compilation, because no public property exists to stand in.
    /// </summary>
    extern bool ITextCaptureX6.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// The same reasoning applies to BringWindowToTop: a declared property with no public
    /// counterpart needs its explicit form in every block that has it.
    /// </summary>
    extern bool ITextCaptureX6.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Matches public DispId 21, just as in ITextCaptureX5.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX6.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// FormattedText first appears in this block. It is a bool get/set that follows the
    /// VARIANT_BOOL rules of the other bool properties, and it is reachable only through an
    /// ITextCaptureX6 or later reference.
    /// </summary>
    extern bool ITextCaptureX6.FormattedText
    {
        // Each read queries the component, so two reads can differ if anything changes the value
        // between them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // The value is sent as -1 or 0. The setter returns nothing, so read the property back to
        // see what the component kept.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    // ITextCaptureX7

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX7 block adds NoWordsInContext, Context and EndCaptureSession to the 22
    /// members of ITextCaptureX6, 25 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// Same out-parameter contract as the public CaptureInteractive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX7.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX7.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX7.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    /// <summary>
    /// The separators argument may be null, which goes in as a null BSTR; the component decides
    /// what that means.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX7.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX7.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX7.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The font wrapper returned here is released the same way as in earlier blocks.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// The caller-named window goes in as a 32-bit int, so an IntPtr handle needs ToInt32 first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated from ITextCaptureX6 because ITextCaptureX7 declares it again.
    /// </summary>
    extern bool ITextCaptureX7.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX7.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Matches public DispId 21.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX7.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// FormattedText carries over from ITextCaptureX6 with the same get/set shape.
    /// </summary>
    extern bool ITextCaptureX7.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Write-only: it has a setter and no getter, so C# rejects any read, and code that needs the
    /// last value set must keep its own copy. The int goes to the component unchecked, including
    /// zero and negative values.
    /// </summary>
    extern int ITextCaptureX7.NoWordsInContext
    {
        // [param: In] marks the int as input only. There is no getter to confirm what the
        // component stored.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Read-only: it has a getter and no setter, so assigning to it does not compile. Its BSTR
    /// result becomes a managed string, or null when the component returns a null BSTR.
    /// </summary>
    extern string ITextCaptureX7.Context
    {
        // The MarshalAs(BStr) on the return sits on the get accessor, the only place a property's
        // marshalling can be stated.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// The first explicit EndCaptureSession, matching public DispId 25. It takes and returns
    /// nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX7.EndCaptureSession();

    // ITextCaptureX8

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX8 block holds the 25 ITextCaptureX7 members plus GetRectFromText, 26 in
    /// all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    /// <summary>
    /// Same out-int contract as every other CaptureInteractive form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX8.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX8.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX8.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX8.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX8.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX8.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The font output follows the same rules as in earlier blocks.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// A bool property repeated because ITextCaptureX8 declares it. Its VARIANT_BOOL rules are
    /// unchanged.
    /// </summary>
    extern bool ITextCaptureX8.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX8.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX8.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    /// <summary>
    /// FormattedText keeps the same get and set accessors here.
    /// </summary>
    extern bool ITextCaptureX8.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Setter-only here too, as in every block that carries NoWordsInContext.
    /// </summary>
    extern int ITextCaptureX8.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Getter-only here too, with a BSTR result that may be null.
    /// </summary>
    extern string ITextCaptureX8.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Matches public DispId 25; there are no parameters and no result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX8.EndCaptureSession();

    /// <summary>
    /// The first explicit GetRectFromText, matching public DispId 26. Both rect values are
    /// interface pointers, so the returned wrapper holds a COM reference the way the font wrappers
    /// do.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX8.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    // ITextCaptureX9

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX9 block holds the 26 ITextCaptureX8 members plus CaptureControl, 27 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX9.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX9.GetActiveWindowHwnd();

    /// <summary>
    /// arPoints is a VARIANT-converted object, as in every block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX9.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX9.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX9.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX9.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// Returns the text and hands back a font wrapper owned by the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX9 with unchanged VARIANT_BOOL accessors.
    /// </summary>
    extern bool ITextCaptureX9.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX9.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX9.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Still setter-only, so no ITextCaptureX9 reference can read the value back.
    /// </summary>
    extern int ITextCaptureX9.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern string ITextCaptureX9.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX9.EndCaptureSession();

    /// <summary>
    /// Takes the same four inputs as the ITextCaptureX8 form. A null target_rect goes in as a null
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX9.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    /// <summary>
    /// The first explicit CaptureControl, matching public DispId 27. The two strings are BSTR
    /// inputs freed after the call, and aa_role is unchecked.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX9.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    // ITextCaptureX10

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX10 block holds the 27 ITextCaptureX9 members plus CheckStopEvent and
    /// SignalStopEvent, 29 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX10.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX10.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX10.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    /// <summary>
    /// The separators BSTR lives only for the duration of the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX10.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX10.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX10.GetCaret2(out int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX10; both accessors still go straight to the component.
    /// </summary>
    extern bool ITextCaptureX10.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX10.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX10.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Setter-only here too, with the int passed unchecked.
    /// </summary>
    extern int ITextCaptureX10.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern string ITextCaptureX10.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX10.EndCaptureSession();

    /// <summary>
    /// Both rect values are still interface pointers, and a null result comes back as null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX10.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    /// <summary>
    /// The same hwnd, two BSTR names and int role as in ITextCaptureX9.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX10.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    /// <summary>
    /// The first explicit CheckStopEvent, matching DispId 29. The bool result uses the VARIANT_BOOL
    /// conversion, in which any non-zero value reads as true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ITextCaptureX10.CheckStopEvent();

    /// <summary>
    /// The first explicit SignalStopEvent, matching DispId 30. true goes out as -1 and false as 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX10.SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    // ITextCaptureX11

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX11 block holds the 29 ITextCaptureX10 members plus GetTextFromUIElem and
    /// GetTextFromUIElemWithFont, 31 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX11.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX11.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX11.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX11.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX11.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX11.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The font wrapper from this call holds a COM reference until it is collected or released.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX11 with unchanged accessors.
    /// </summary>
    extern bool ITextCaptureX11.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX11.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX11.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern int ITextCaptureX11.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Getter-only, with a possibly null BSTR result.
    /// </summary>
    extern string ITextCaptureX11.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX11.EndCaptureSession();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX11.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    /// <summary>
    /// Same VARIANT_BOOL result as in ITextCaptureX10.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ITextCaptureX11.CheckStopEvent();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX11.SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    /// <summary>
    /// The first explicit GetTextFromUIElem, matching DispId 31. pUIElemDisp must be exposable as
    /// IDispatch, or the call fails before reaching the component.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromUIElem(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);

    /// <summary>
    /// The first explicit GetTextFromUIElemWithFont, matching DispId 32. It pairs the IDispatch
    /// input with an out font wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX11.GetTextFromUIElemWithFont(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    // ITextCaptureX12

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX12 block holds the 31 ITextCaptureX11 members plus SetClipboardText and
    /// GetClipboardText, 33 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX12.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX12.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX12.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX12.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX12.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX12.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// Point inputs are unchecked ints, and the font arrives through the out parameter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX12 with unchanged accessors.
    /// </summary>
    extern bool ITextCaptureX12.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX12.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX12.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Setter-only, so no read is possible through ITextCaptureX12.
    /// </summary>
    extern int ITextCaptureX12.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern string ITextCaptureX12.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX12.EndCaptureSession();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX12.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ITextCaptureX12.CheckStopEvent();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX12.SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    /// <summary>
    /// pUIElemDisp must again be exposable as IDispatch; a null object goes in as a null pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromUIElem(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetTextFromUIElemWithFont(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// The first explicit SetClipboardText, matching DispId 33. The text is copied to a BSTR for
    /// the call, and a null string goes in as a null BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX12.SetClipboardText(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

    /// <summary>
    /// The first explicit GetClipboardText, matching DispId 34. A null BSTR result arrives as null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX12.GetClipboardText();

    // ITextCaptureX13

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX13 block holds the 33 ITextCaptureX12 members plus GetActiveWindowHwnd3,
    /// HighlightInfo and ExtractHighlightInfo, 36 in all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX13.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX13.GetActiveWindowHwnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX13.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX13.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX13.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX13.GetCaret2(out int hwnd, out int x, out int y);

    /// <summary>
    /// The same font output shape as in every block from ITextCaptureX5 on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX13 with unchanged accessors.
    /// </summary>
    extern bool ITextCaptureX13.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX13.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX13.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Setter-only, with the int passed unchecked.
    /// </summary>
    extern int ITextCaptureX13.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern string ITextCaptureX13.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX13.EndCaptureSession();

    /// <summary>
    /// The rect result wrapper holds a COM reference, as in earlier blocks.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX13.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ITextCaptureX13.CheckStopEvent();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX13.SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    /// <summary>
    /// The same IDispatch requirement as the public GetTextFromUIElem.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromUIElem(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetTextFromUIElemWithFont(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX13.SetClipboardText(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX13.GetClipboardText();

    /// <summary>
    /// The first explicit GetActiveWindowHwnd3, matching DispId 35. No explicit form in any block
    /// matches a higher public DispId.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX13.GetActiveWindowHwnd3(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] bool bAll);

    /// <summary>
    /// HighlightInfo and ExtractHighlightInfo first get explicit members in ITextCaptureX13, and
    /// neither has a public form. Both need a reference of type ITextCaptureX13, 14 or 15.
    /// </summary>
    extern THighlightInfo ITextCaptureX13.HighlightInfo
    {
        // THighlightInfo crosses as a COM interface pointer, so the getter returns a wrapper
        // holding a reference to the component's object, or null for a null pointer.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        // The setter passes the THighlightInfo in as an interface pointer, and null goes in as a
        // null pointer. What the component keeps of it cannot be seen from this side.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// A plain bool get/set defined next to HighlightInfo, following the VARIANT_BOOL rules of the
    /// other bool properties.
    /// </summary>
    extern bool ITextCaptureX13.ExtractHighlightInfo
    {
        // Any non-zero VARIANT_BOOL from the component reads as true.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // true is sent as -1 and false as 0.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    // ITextCaptureX14

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromPoint(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y);

    /// <summary>
    /// The ITextCaptureX14 block holds the 36 ITextCaptureX13 members plus NativeCaptureTimeoutSec,
    /// 37 in all. It is the last block that holds explicit method forms.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromRect(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX14.CaptureInteractive(out int hwnd, out int left, out int top, out int width, out int height);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureActiveWindow();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX14.GetActiveWindowHwnd();

    /// <summary>
    /// arPoints is still a VARIANT-converted object that must be type-checked before casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX14.CaptureInteractiveFreeHand(
        out int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object arPoints);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromPoint2(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureActiveWindow2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX14.GetActiveWindowHwnd2([System.Runtime.InteropServices.In] int pid);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX14.GetCaret([System.Runtime.InteropServices.In] int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX14.GetCaret2(out int hwnd, out int x, out int y);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromPointWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromRectWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int left,
        [System.Runtime.InteropServices.In] int top,
        [System.Runtime.InteropServices.In] int width,
        [System.Runtime.InteropServices.In] int height,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureActiveWindowWithFont(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromPoint2WithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] int x,
        [System.Runtime.InteropServices.In] int y,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string separators,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureActiveWindow2WithFont(
        [System.Runtime.InteropServices.In] int pid,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Takes a caller-named window, returned text may be null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureWindow([System.Runtime.InteropServices.In] int hwnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureWindowWithFont(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    /// <summary>
    /// Repeated for ITextCaptureX14 with unchanged accessors.
    /// </summary>
    extern bool ITextCaptureX14.UseClientCoordinates
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern bool ITextCaptureX14.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetFullTextAA([System.Runtime.InteropServices.In] int hwnd);

    extern bool ITextCaptureX14.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Setter-only here as well.
    /// </summary>
    extern int ITextCaptureX14.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    extern string ITextCaptureX14.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX14.EndCaptureSession();

    /// <summary>
    /// Both rect values are interface pointers; occurence passes unchecked.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    extern rect ITextCaptureX14.GetRectFromText(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] rect target_rect,
        [System.Runtime.InteropServices.In] int occurence);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.CaptureControl(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string class_name,
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aa_name,
        [System.Runtime.InteropServices.In] int aa_role);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool ITextCaptureX14.CheckStopEvent();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX14.SignalStopEvent([System.Runtime.InteropServices.In] bool bSignal);

    /// <summary>
    /// pUIElemDisp must be exposable as IDispatch.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromUIElem(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetTextFromUIElemWithFont(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pUIElemDisp,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] out stdole.IFontDisp font);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ITextCaptureX14.SetClipboardText(
        [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    extern string ITextCaptureX14.GetClipboardText();

    /// <summary>
    /// hwnd goes in and a window comes out as 32-bit ints; bAll crosses as VARIANT_BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int ITextCaptureX14.GetActiveWindowHwnd3(
        [System.Runtime.InteropServices.In] int hwnd,
        [System.Runtime.InteropServices.In] bool bAll);

    /// <summary>
    /// Interface-pointer marshalling both ways, as in ITextCaptureX13.
    /// </summary>
    extern THighlightInfo ITextCaptureX14.HighlightInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// A bool get/set, as in ITextCaptureX13.
    /// </summary>
    extern bool ITextCaptureX14.ExtractHighlightInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// NativeCaptureTimeoutSec is the only member whose explicit forms appear in the
    /// ITextCaptureX14 and ITextCaptureX15 blocks alone, so those are the only types that reach it. The
    /// int passes through with no range check; zero and negative values reach the component as
    /// written, and their effect is defined there.
    /// </summary>
    extern int ITextCaptureX14.NativeCaptureTimeoutSec
    {
        // The getter reads the value straight from the component as an int, and this class keeps
        // no copy.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // The value is sent as an [In] int. The setter returns nothing, so read it back to see
        // what the component holds.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    // ITextCaptureX15

    extern bool ITextCaptureX15.UseClientCoordinates
    {
        // The ITextCaptureX15 block holds the eight properties and no methods. Any methods
        // ITextCaptureX15 declares are therefore implemented by the public virtual methods with
        // matching signatures, and such calls reach overrides in derived classes, unlike calls
        // through the explicit forms in other blocks.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// The same get/set bool as in earlier blocks, implemented again because ITextCaptureX15
    /// declares it and no public property can stand in.
    /// </summary>
    extern bool ITextCaptureX15.BringWindowToTop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// FormattedText keeps its VARIANT_BOOL accessors in this block.
    /// </summary>
    extern bool ITextCaptureX15.FormattedText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Still setter-only, so even the last interface offers no way to read it back.
    /// </summary>
    extern int ITextCaptureX15.NoWordsInContext
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Still getter-only; the BSTR result may be null.
    /// </summary>
    extern string ITextCaptureX15.Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Interface-pointer marshalling in both directions, with null mapping to null.
    /// </summary>
    extern THighlightInfo ITextCaptureX15.HighlightInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// The same bool get/set as in ITextCaptureX13 and ITextCaptureX14.
    /// </summary>
    extern bool ITextCaptureX15.ExtractHighlightInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// The int get/set repeated from ITextCaptureX14, with the same unchecked [In] setter.
    /// </summary>
    extern int ITextCaptureX15.NativeCaptureTimeoutSec
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In]
        set;
    }
}
