/*
 * Wraps a COM collection object so .NET code can create it and have its element lookup and length
 * calls forwarded to the native object through interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ScreenScraper
{
    /// <summary>
    /// With ComImport and FCanCreate, constructing this class asks COM to create the object whose
    /// class ID is the Guid below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CC0CC8FB-5445-4BE7-AD81-764649E7452B")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class UIElemCollectionClass : UIElemCollection, IUIElemCollection2, IUIElemCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUIElem GetAt([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IUIElem IUIElemCollection.GetAt([In] int index);

        /// <summary>
        /// The element count comes from the native collection, and with no setter it is read-only
        /// through this interface.
        /// </summary>
        extern int IUIElemCollection.length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
