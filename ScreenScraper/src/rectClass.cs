/*
 * Wraps a creatable COM class that implements rect and IRect. Width and height have no managed
 * body, so the runtime forwards each call to the COM object under dispatch IDs 5 and 6.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ScreenScraper
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FB9DE2D6-DDAF-47B3-BCF0-31D17E8D34C5")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class rectClass : rect, IRect
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int width();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int height();
    }
}
