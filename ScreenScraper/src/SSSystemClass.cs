/*
 * Lets managed code create the native SSSystem COM class with new, which activates the class
 * registered under this GUID. Its Cleanup call is forwarded to that native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ScreenScraper
{
	[ComImport, Guid("6EB3BF1B-04BE-4BD9-AA5E-803800654428"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class SSSystemClass : ISSSystem, SSSystem
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();
	}
}
