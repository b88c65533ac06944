namespace ScreenScraper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 makes this an IUnknown-only interface, so calls bind purely by vtable slot
    /// and the DispIds below are not used for dispatch. Declaration order here must match the
    /// native layout exactly.
    /// </summary>
    [ComImport, Guid("7380333D-E726-49EF-829B-1CF74238F57E"), InterfaceType((short) 1), TypeLibType((short) 0x10d0)]
    public interface ITextCaptureX14 : ITextCaptureX13
    {
        /// <summary>
        /// This hides the string-returning CaptureControl of ITextCaptureX13, so the same arguments
        /// yield a region when called through this type and a string when called through the base
        /// type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x4c)]
        region CaptureControl([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string class_name, [In, MarshalAs(UnmanagedType.BStr)] string aa_name, [In] int aa_role);
        [DispId(0x4d)]
        void CaptureIFrameImage(ref object pData);
        bool CenteredText { [DispId(0x4e)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x4e)] [param: In] set; }
        bool CheckNamingPatern { [DispId(0x50)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x50)] [param: In] set; }
        /// <summary>
        /// This read-only property hides the CheckStopEvent method of ITextCaptureX13. Which one
        /// runs depends on the static type of the reference.
        /// </summary>
        bool CheckStopEvent { [DispId(0x51)] [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x52)]
        string CheckTextSearch([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x53)]
        string CheckTextSearch2([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] bool bClickable);
        /// <summary>
        /// Because of DefaultParameterValue, C# callers may leave out occurence, and it then
        /// defaults to 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x55)]
        bool ClickOnText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [Optional, DefaultParameterValue(1)] int occurence);
        [DispId(0x56)]
        int ClickText();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x57)]
        string CreatePidsList([Optional, DefaultParameterValue(true)] bool bAppend);
        /// <summary>
        /// The DispId sits on the property itself rather than on its accessors, unlike the
        /// neighbouring properties.
        /// </summary>
        [DispId(0x58)]
        bool DisplayClickableElements { get; [param: In] set; }
        bool EnableClickableTextSearch { [DispId(0x59)] get; [DispId(0x59)] [param: In] set; }
        bool FindTextMode { [DispId(0x5b)] get; [DispId(0x5b)] [param: In] set; }
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x5c)]
        string GetCurrentScript();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x5d)]
        hdib GetEmbeddedWindowHDIB([In] int hwnd);
        [DispId(0x5e)]
        void GetIFrameOffset([In] int hwnd, out int left, out int top);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x5f)]
        string GetLabelName([In] handle hLabel);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60)]
        pixels GetLabelPixels([In] int hwnd, [In] handle hLabel, [In] int flags);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x61)]
        rect GetLabelRect([In] int hwnd, [In] handle hLabel);
        [DispId(0x62)]
        handle GetLabelRegion([In] int hwnd, [In] rect pRc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x63)]
        string GetListItems([In] int hwnd);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(100)]
        handle GetLongestWord([In] int hwnd, [In, MarshalAs(UnmanagedType.Interface)] rect regionRc, [In] int flags);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x65)]
        string GetPInvokeError();
        [DispId(0x66)]
        void GetSelection([In] int hwnd, out int x, out int y);
        [DispId(0x67)]
        handle GetSelectionHandles([In] int hwnd, out int x, out int y, out rect rect);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68)]
        string GetSelectionText([In] int hwnd, out rect rect);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x69)]
        string GetSupportedCapturedModes();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6a)]
        string GetTextFromEmbeddedWindow([In, MarshalAs(UnmanagedType.Interface)] hdib dib, [Optional, DefaultParameterValue(0L)] long flags);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6b)]
        string GetTextFromHDIB([In, MarshalAs(UnmanagedType.Interface)] hdib dib, [Optional, DefaultParameterValue(0L)] long flags);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6c)]
        highlights GetTextFromRectWithFormatting2([In] int hwnd, [In, MarshalAs(UnmanagedType.Interface)] rect rc, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool bReverse);
        [DispId(0x6d)]
        bool GetTextHighlightInfo([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect rc, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool bReverse);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x6f)]
        bool GetTextIsHot();
        /// <summary>
        /// The key defaults to 0 when omitted. The hwnd here carries no In attribute, but by-value
        /// ints marshal in one direction anyway.
        /// </summary>
        [DispId(0x70)]
        void Initialize(int hwnd, [Optional, DefaultParameterValue(0)] int key);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x71)]
        bool IsInitialized();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x72)]
        bool IsPointInIFrame([In] int hwnd, [In, MarshalAs(UnmanagedType.Interface)] rect rect);
        [DispId(0x73)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// bCheckUpdate defaults to false when omitted.
        /// </summary>
        [DispId(0x74)]
        void LoadFromMemory([In, MarshalAs(UnmanagedType.BStr)] string sscript, [Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool bCheckUpdate);
        bool LoadIFramesOnDemand { [DispId(0x75)] get; [DispId(0x75)] [param: In] set; }
        [DispId(0x77)]
        void MouseMove([In] int hwnd, [In] int x, [In] int y);
        bool PointIsOnImageText { [DispId(120)] get; [DispId(120)] [param: In] set; }
        /// <summary>
        /// Both arguments are raw ints passed by value; any pointer value given must fit in 32
        /// bits.
        /// </summary>
        [DispId(0x79)]
        int Pointer(int hwnd, int pAssistant);
        bool ProxyForcedHookMode { [DispId(0x7a)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x7a)] [param: In] set; }
        int ProxyPid { [DispId(0x7b)] get; [DispId(0x7b)] [param: In] set; }
        bool RecognizeEnglishOnly { [DispId(0x7c)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x7c)] [param: In] set; }
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x7d)]
        bool Relocate();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x7e)]
        bool Reload();
        [DispId(0x7f)]
        void ReloadScript([In, MarshalAs(UnmanagedType.BStr)] string s);
        [DispId(0x80)]
        int RunSetupScript(int hwnd);
        /// <summary>
        /// bForceLoadFile defaults to false when omitted, and the script is passed as a BSTR.
        /// </summary>
        [DispId(0x81)]
        int RunSetupScript2([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string script, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool bForceLoadFile);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(130)]
        string ScriptCommand([In, MarshalAs(UnmanagedType.BStr)] string cmd, [Optional, DefaultParameterValue(0)] long lParam1, [Optional, DefaultParameterValue(0)] ref object pParam2);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x83)]
        string ScriptCommand2([In, MarshalAs(UnmanagedType.BStr)] string cmd, [In, MarshalAs(UnmanagedType.BStr)] string str1, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string str2);
        [DispId(0x84)]
        void SetCmdLine([In, MarshalAs(UnmanagedType.BStr)] string cmdLine);
        int ShowClickableElements { [DispId(0x85)] get; }
        /// <summary>
        /// SimSelectDown, SimSelectMove and SimSelectUp are separate calls, so callers sequence
        /// them down, then move, then up.
        /// </summary>
        [DispId(0x87)]
        void SimSelectDown([In] int hwnd, [In] int x, [In] int y);
        /// <summary>
        /// flags is passed by ref, so the callee may write a value back to the caller's variable.
        /// </summary>
        [DispId(0x88)]
        void SimSelectMove([In] int hwnd, [In] int x, [In] int y, [In, Optional, DefaultParameterValue(0L)] ref long flags);
        [DispId(0x89)]
        void SimSelectUp();
        [DispId(0x8a)]
        void SimulateKeyPress([In] int hwnd, [In] int keyCode);
        /// <summary>
        /// flags is by ref with a default of -1, so the callee may overwrite it.
        /// </summary>
        [DispId(0x8b)]
        int StartProxyProcess([Optional, DefaultParameterValue(-1)] ref int flags);
        [DispId(140)]
        void StopProxyProcess();
        string Trigger { [DispId(0x8e)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x8e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x90)]
        int UpdateClickableElements([Optional, DefaultParameterValue(0)] long flags);
        /// <summary>
        /// Explicit VariantBool attributes here and on nearby members state the same marshalling
        /// that plain bool gets by default in COM interfaces.
        /// </summary>
        bool Use32bitsOCR { [DispId(0x91)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x91)] [param: In] set; }
        string UserString { [DispId(0x92)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x92)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This setter has no getter, so the value can be written but not read back.
        /// </summary>
        bool UserStringIsLive { [DispId(0x93)] [param: In] set; }
        bool UseScreenOrigin { [DispId(0x94)] [return: MarshalAs(UnmanagedType.VariantBool)] get; [DispId(0x94)] [param: In] set; }
    }
}
