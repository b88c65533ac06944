namespace ScreenScraper {
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  [ComImportAttribute()]
  [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [GuidAttribute("09C4FAF6-B846-4185-850D-27B8501EE752")]
  public interface IGetOCRText7 : IGetOCRText6 {
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    bool IsMODIAvailable();

    [DispIdAttribute(2)]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    string GetTextFromRectUsingMODI([InAttribute()] int hwnd, [InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int width, [InAttribute()] int height, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string language);

    [DispIdAttribute(3)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    ScreenScraper.rect GetRectFromTextUsingMODI([InAttribute()] int hwnd, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string text, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ScreenScraper.rect target_rect, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrLanguage, [InAttribute()] int occurence);

    [DispIdAttribute(4)]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    string GetTextFromUIElemUsingMODI([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pUIElemDisp, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string language);

    [DispIdAttribute(5)]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    string GetTextFromRect([InAttribute()] int hwnd, [InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int width, [InAttribute()] int height, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string language, [InAttribute()] bool invert);

    [DispIdAttribute(6)]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    string GetTextFromUIElem([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pUIElemDisp, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string language, [InAttribute()] bool invert);

    [DispIdAttribute(7)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    ScreenScraper.rect GetRectFromText([InAttribute()] int hwnd, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string text, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ScreenScraper.rect target_rect, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrLanguage, [InAttribute()] bool invert, [InAttribute()] int occurence);

    [DispIdAttribute(8)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    bool IsTesseractAvailable();

    [DispIdAttribute(9)]
    bool UseClientCoordinates {
      [DispIdAttribute(9)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      get;
      [DispIdAttribute(9)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: InAttribute()]
      set;
    }

    [DispIdAttribute(10)]
    ScreenScraper.ITHighlightInfo HighlightInfo {
      [DispIdAttribute(10)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return: MarshalAsAttribute(UnmanagedType.Interface)]
      get;
      [DispIdAttribute(10)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: InAttribute(), MarshalAsAttribute(UnmanagedType.Interface)]
      set;
    }

    [DispIdAttribute(11)]
    bool ExtractHighlightInfo {
      [DispIdAttribute(11)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      get;
      [DispIdAttribute(11)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: InAttribute()]
      set;
    }

    [DispIdAttribute(12)]
    bool OCRCorrection {
      [DispIdAttribute(12)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      get;
      [DispIdAttribute(12)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: InAttribute()]
      set;
    }

    [DispIdAttribute(13)]
    bool NumbersOnly {
      [DispIdAttribute(13)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      get;
      [DispIdAttribute(13)]
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: InAttribute()]
      set;
    }
  }
}
