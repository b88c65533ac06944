/*
 * Lets managed code call the native OCR object directly: every member is an extern with
 * MethodImplOptions.InternalCall, so the runtime supplies the body and forwards the call to the
 * COM object behind the wrapper. The members form two families, the UsingMODI ones taking a
 * language string and the others adding an invert flag. Each family reads text from a window
 * rectangle or from a UI element, or looks up a text and returns a rect.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ScreenScraper
{
    /// <summary>
    /// The Guid here is the class ID that ComFactory passes to the native CreateCOMObject. Every
    /// member is sent to the native object through IGetOCRText10.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("D646FBEF-C11C-4B09-BFA5-624CFC8EB50B"),
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class GetOCRTextClass : IGetOCRText10, GetOCRText
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool IsMODIAvailable();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextFromRectUsingMODI([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language);

        /// <summary>
        /// Takes the text, a rect, a language and the occurence number, and hands back a rect whose
        /// IRect side has only width() and height().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern rect GetRectFromTextUsingMODI([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int occurence);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextFromUIElemUsingMODI([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language);

        /// <summary>
        /// Same rectangle form as GetTextFromRectUsingMODI, with width and height rather than right
        /// and bottom, plus the invert flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextFromRect([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp, [In, MarshalAs(UnmanagedType.BStr)] string language, [In] bool invert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern rect GetRectFromText([In] int hwnd, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.Interface)] rect target_rect, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] bool invert, [In] int occurence);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool IsTesseractAvailable();
    }
}
