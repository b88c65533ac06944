/*
 * Gives each native class a managed name: each empty interface inherits the class's default
 * interface, so its members are that interface's, and its CoClass attribute names the class C#
 * creates when code writes new on the interface. Where the default interface is shown, the Guids
 * match.
 */
namespace ScreenScraper
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the Guid of its class's default interface, so a cast to it
    /// asks the native object for that interface.
    /// </summary>
    [ComImport, Guid("61E37400-C127-4301-B445-264DF0F02A2A"), CoClass(typeof(TextCaptureXClass))]
    public interface TextCaptureX : ITextCaptureX15
    {
    }

    [ComImport, Guid("2B5BB8EC-4219-42AE-A486-79D517753198"), CoClass(typeof(GetAATextClass))]
    public interface GetAAText : IGetAAText5
    {
    }

    [ComImport, Guid("3C0EE9FD-0F9B-4162-92D2-AFB4A5A056FA"), CoClass(typeof(GetOCRTextClass))]
    public interface GetOCRText : IGetOCRText10
    {
    }

    /// <summary>
    /// rect is what the GetRectFrom members return; through IRect it offers only width() and
    /// height(), called as methods.
    /// </summary>
    [ComImport, Guid("528ED9D1-762E-4F95-8DBD-7436EE288DD0"), CoClass(typeof(rectClass))]
    public interface rect : IRect
    {
    }

    /// <summary>
    /// THighlightInfo is the type of ITextCaptureX15.HighlightInfo; its Guid is that of
    /// ITHighlightInfo2, the interface with the serialization members.
    /// </summary>
    [ComImport, Guid("72666D63-26BA-46D0-8E0B-A452DD7A06BA"), CoClass(typeof(THighlightInfoClass))]
    public interface THighlightInfo : ITHighlightInfo2
    {
    }

    [ComImport, Guid("1086DBB8-6CF5-4DC8-BE71-5497805A709C"), CoClass(typeof(UIElemClass))]
    public interface UIElem : IUIElem4
    {
    }

    [ComImport, Guid("A5EC7D6F-37C0-4595-80BB-81739BA03BF4"), CoClass(typeof(UIElemCollectionClass))]
    public interface UIElemCollection : IUIElemCollection2
    {
    }

    [ComImport, Guid("CE5647E5-E723-43A1-88C5-4FBC082F17E4"), CoClass(typeof(TSelectionClass))]
    public interface TSelection : ITSelection
    {
    }

    [ComImport, Guid("C5D9A330-5BB9-4904-B898-4A1DCAFD3C7A"), CoClass(typeof(TSelectionInfoClass))]
    public interface TSelectionInfo : ITSelectionInfo2
    {
    }

    [ComImport, Guid("4E21EA3E-EDF3-419E-9EF5-285A4FAD92CB"), CoClass(typeof(SSSystemClass))]
    public interface SSSystem : ISSSystem
    {
    }
}
