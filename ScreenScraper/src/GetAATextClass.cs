/*
 * Declares the COM class that ComFactory.NewGetAAText creates, binding managed calls to a native
 * object that returns text as strings. GetInteropTypeId reads its Guid attribute as the class ID
 * passed to the native CreateCOMObject export. Every member is extern with InternalCall, so none
 * has a managed body and the runtime forwards each call to the wrapped COM object. Public methods
 * cover the GetAAText calls. Explicit implementations expose the same calls and settings through
 * IGetAAText up to IGetAAText5.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace ScreenScraper
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// listed interfaces; FCanCreate marks the class as creatable.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("924699E8-66EF-4EB9-AB6E-3CA9660B31EC"),
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class GetAATextClass : IGetAAText5, GetAAText, IGetAAText, IGetAAText2, IGetAAText3, IGetAAText4
    {
        /// <summary>
        /// DispId 1. The hwnd argument is passed as a 32-bit int, and the BStr result is marshaled
        /// to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullTextAA([In] int hwnd);

        /// <summary>
        /// The area is given as left, top and width, height alongside hwnd; IGetAAText3 and
        /// IGetAAText4 expose the same call next to their UseClientCoordinates flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);

        /// <summary>
        /// The argument is marshaled as IDispatch, so any dispatch-capable object can be passed,
        /// such as one from ComFactory.NewUIElem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);

        /// <summary>
        /// Each explicit implementation routes one interface version to the same native object, so
        /// the result does not depend on which interface the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText.GetFullTextAA([In] int hwnd);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText2.GetFullTextAA([In] int hwnd);
        /// <summary>
        /// HighlightInfo is marshaled as an interface pointer in both directions, while
        /// ExtractHighlightInfo is a plain bool on the native object.
        /// </summary>
        extern ITHighlightInfo IGetAAText2.HighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern bool IGetAAText2.ExtractHighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText3.GetFullTextAA([In] int hwnd);
        extern ITHighlightInfo IGetAAText3.HighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern bool IGetAAText3.ExtractHighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText3.GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        /// <summary>
        /// UseClientCoordinates is present only from IGetAAText3 onward among the explicit members.
        /// </summary>
        extern bool IGetAAText3.UseClientCoordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText4.GetFullTextAA([In] int hwnd);
        extern ITHighlightInfo IGetAAText4.HighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern bool IGetAAText4.ExtractHighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText4.GetFullTextFromRectangle([In] int hwnd, [In] int left, [In] int top, [In] int width, [In] int height);
        extern bool IGetAAText4.UseClientCoordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] extern string IGetAAText4.GetFullTextFromUIElem([In, MarshalAs(UnmanagedType.IDispatch)] object pUIElemDisp);
        /// <summary>
        /// The explicit members for IGetAAText5 here are only its three properties.
        /// </summary>
        extern ITHighlightInfo IGetAAText5.HighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern bool IGetAAText5.ExtractHighlightInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool IGetAAText5.UseClientCoordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

    }
}
