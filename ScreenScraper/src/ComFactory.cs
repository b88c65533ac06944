/*
 * Loads the native Screen Scraper libraries that match the process bitness and finds each one's
 * CreateCOMObject export. It then hands out COM objects through a single instance that is created
 * on first use. The constructor finds each DLL with LoadDLL, turns its export into a delegate with
 * GetDelegate, and keeps one delegate per library. Every New... method passes the right delegate
 * and a class and interface type to CreateComObject, which reads their GUIDs, calls the export and
 * wraps the pointer it returns. A library that fails to load leaves its delegate null, and the
 * error only appears when an object is requested from it.
 */
using System.Runtime.InteropServices;
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using Microsoft.Win32;
using System.ComponentModel;


namespace ScreenScraper
{
    public class ComFactory
    {
        /// <summary>
        /// LoadLibrary returns a zero handle when the module cannot be found or loaded, and LoadDLL
        /// relies on that instead of an exception.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// SetDllDirectory adds one directory to the process DLL search path, and passing null
        /// restores the default search order.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetDllDirectory(string pathName);

        private const string DLL_FILENAME_UIELEMENT_X86 = "UIElement.dll";
        private const string DLL_FILENAME_UIELEMENT_X64 = "UIElement_x64.dll";
        private const string DLL_FILENAME_TSELECTION_X86 = "TSelection.dll";
        private const string DLL_FILENAME_TSELECTION_X64 = "TSelection_x64.dll";
        private const string DLL_FILENAME_TCAPTUREX_X86 = "TCaptureX.dll";
        private const string DLL_FILENAME_TCAPTUREX_X64 = "TCaptureX_x64.dll";
        private const string DLL_FILENAME_SSSYSTEMOBJ_X86 = "SSSystemObj.dll";
        private const string DLL_FILENAME_SSSYSTEMOBJ_X64 = "SSSystemObj_x64.dll";
        /// <summary>
        /// Registry path under HKEY_CLASSES_ROOT whose default value LoadDLL reads as a fallback
        /// directory for the native libraries.
        /// </summary>
        private const string COM_INSTALL_PATH_REGISTRY_KEY = @"TypeLib\{92657C70-D31B-4930-9014-379E3F6FB91A}\1.0\HELPDIR";
        /// <summary>
        /// Export that GetDelegate looks up in each loaded module.
        /// </summary>
        private const string CREATE_COM_OBJECT_FUNCTION_NAME = "CreateCOMObject";


        /// <summary>
        /// Matches the native export: the class GUID and interface GUID go in, and the interface
        /// pointer comes back through the third argument, with an int result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int DelegateCreateComObject(ref Guid refCls, ref Guid refIId, ref IntPtr pElem);

        /// <summary>
        /// One creation delegate per native library, each null if its library or export was not
        /// found. UIElement serves two classes, TSelection two, TCaptureX five and SSSystemObj one.
        /// </summary>
        DelegateCreateComObject CreateUIElementComObject;
        DelegateCreateComObject CreateTSelectionComObject;
        DelegateCreateComObject CreateTCaptureXComObject;
        DelegateCreateComObject CreateSSSystemObjComObject;

        private static ComFactory instance = null;

        /// <summary>
        /// Any failure while loading is swallowed here, so construction always succeeds and
        /// failures show up later as null delegates.
        /// </summary>
        private ComFactory()
        {
            try
            {
                LoadNativeLibraries();
            }
            catch (Exception ex)
            {
                // Needed to disable this exception for the unit tests since
                // assembly probing will be different during testing.
            }
        }

        /// <summary>
        /// First access creates the factory, which loads all native libraries; later accesses
        /// return the same object.
        /// </summary>
        public static ComFactory Instance
        {
            get
            {
                if (instance == null)
                    instance = new ComFactory();

                return instance;
            }
        }


        /// <summary>
        /// Tries three locations in order and returns a module handle, or zero when loading fails.
        /// For a calling assembly in folder D and the file UIElement.dll: first
        /// D\ScreenScraperSDK\UIElement.dll, then the HELPDIR value plus UIElement.dll, and if
        /// neither exists, D\UIElement.dll.
        /// </summary>
        private IntPtr LoadDLL(string fileName)
        {
            // Determine the path of the calling assembly, and use that as the base file path.
            String basePath = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);

            // First try default installation path under the calling assembly
            String dllDirectory = Path.Combine(basePath, "ScreenScraperSDK");
                
            // Form the filepath as combined base directory and filename.
            String dllFilepath = Path.Combine(dllDirectory, fileName);

            // Try to load the library - if it fails, it will just return a zero pointer
            if (!File.Exists(dllFilepath))
            {
                // Try to load the registry key for the install path of our libraries.
                try
                {
                    // If the key is absent, OpenSubKey yields null and GetValue throws. The catch
                    // keeps the first candidate, so the next check falls through to the base path.
                    dllDirectory = (string)Registry.ClassesRoot.OpenSubKey(COM_INSTALL_PATH_REGISTRY_KEY).GetValue("");
                   dllFilepath = Path.Combine(dllDirectory, fileName);
                }
                catch ( Exception ex )
                {
                }
            }
               
            // If we still didn't find it, just use the calling assembly base path.
            if ( !File.Exists(dllFilepath) )
            {
                // Last resort with no existence check after it, so a missing file only shows up as
                // a zero handle from LoadLibrary.
                dllDirectory = basePath;
                dllFilepath = Path.Combine(dllDirectory, fileName);
            }


            IntPtr dllHandle = IntPtr.Zero;
            try
            {
                // Set the DLL base directory so that it knows where to pull dependency DLLs from.  We set it back to null afterwards.
                SetDllDirectory(dllDirectory);
                // Only the file name is passed, so Windows resolves it through the search path
                // that now includes dllDirectory, and dependent DLLs beside it are found the same
                // way.
                dllHandle = LoadLibrary(Path.GetFileName(dllFilepath));
                // Restores the default search order so that later loads elsewhere in the process
                // are not redirected.
                SetDllDirectory(null);
            }
            catch (Exception ex)
            {
                // Eat any exceptions here - most likely just the library was not found.
            }

            return dllHandle;
        }


        private void LoadNativeLibraries()
        {
            IntPtr hUIElementLibrary = IntPtr.Zero;
            IntPtr hTSelectionLibrary = IntPtr.Zero;
            IntPtr hTCaptureXLibrary = IntPtr.Zero;
            IntPtr hSSSystemObjLibrary = IntPtr.Zero;

            // Load the native libraries.  
            // Depending on the architecture of the process, we need to load the 32-bit or 64-bit versions of the libraries.
            if ( IntPtr.Size == 4 )  // 32-bit
            {
                // IntPtr.Size is 4 in a 32-bit process, which selects the plain names; any other
                // size selects the _x64 names.
                hUIElementLibrary  = LoadDLL(DLL_FILENAME_UIELEMENT_X86);
                hTSelectionLibrary = LoadDLL(DLL_FILENAME_TSELECTION_X86);
                hTCaptureXLibrary  = LoadDLL(DLL_FILENAME_TCAPTUREX_X86);
                hSSSystemObjLibrary = LoadDLL(DLL_FILENAME_SSSYSTEMOBJ_X86);
            }
            else  // 64-bit
            {
                hUIElementLibrary = LoadDLL(DLL_FILENAME_UIELEMENT_X64);
                hTSelectionLibrary = LoadDLL(DLL_FILENAME_TSELECTION_X64);
                hTCaptureXLibrary = LoadDLL(DLL_FILENAME_TCAPTUREX_X64);
                hSSSystemObjLibrary = LoadDLL(DLL_FILENAME_SSSYSTEMOBJ_X64);
            }

            // Retrieve the COM class creation functions.
            CreateUIElementComObject  = GetDelegate(hUIElementLibrary);
            // A zero handle from LoadDLL just yields a null delegate for that library; the other
            // libraries are unaffected.
            CreateTSelectionComObject = GetDelegate(hTSelectionLibrary);
            CreateTCaptureXComObject  = GetDelegate(hTCaptureXLibrary);
            CreateSSSystemObjComObject = GetDelegate(hSSSystemObjLibrary);
        }


        /// <summary>
        /// Returns null when the handle is zero, when the module has no CreateCOMObject export, or
        /// when the pointer cannot be turned into a delegate.
        /// </summary>
        private DelegateCreateComObject GetDelegate(IntPtr dllHandle)
        {
            if (dllHandle == IntPtr.Zero)
                return null;

            IntPtr functionPtr = GetProcAddress(dllHandle, CREATE_COM_OBJECT_FUNCTION_NAME);

            if (functionPtr == IntPtr.Zero)
                return null;

            DelegateCreateComObject function = null;
            try
            {
                function = (DelegateCreateComObject)Marshal.GetDelegateForFunctionPointer(
                    functionPtr,
                    typeof(DelegateCreateComObject));
            }
            catch ( Exception ex )
            {
            }

            return function;
        }



        /// <summary>
        /// Reads the GuidAttribute of an interop type, such as the one on GetAATextClass. For a
        /// type without it, the indexer returns null, reading Value throws, and the method returns
        /// Guid.Empty.
        /// </summary>
        private Guid GetInteropTypeId(Type interopType)
        {
            Guid typeId = Guid.Empty;
            try
            {
                GuidAttribute interopTypeAttributes = (GuidAttribute)TypeDescriptor.GetAttributes(interopType)[typeof(GuidAttribute)];
                typeId = new Guid(interopTypeAttributes.Value);
            }
            catch ( Exception ex )
            {
            }

            return typeId;
        }




        /// <summary>
        /// Fills in the two GUIDs, lets the native export write an interface pointer, then wraps
        /// that pointer in a runtime callable wrapper typed as classType.
        /// </summary>
        private object CreateComObject(DelegateCreateComObject createComObject, Type classType, Type interfaceType)
        {
            IntPtr interfacePointer = IntPtr.Zero;
            Guid classGuid = GetInteropTypeId(classType);
            Guid interfaceGuid = GetInteropTypeId(interfaceType);

            try
            {
                // A null delegate, left by a failed library load, throws a NullReferenceException
                // here. It is rethrown with the message below and the original as the inner
                // exception.
                createComObject(ref classGuid, ref interfaceGuid, ref interfacePointer);
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading Screen Scraper SDK libraries! Please make sure you copy the latest DLLs to the output folder.", ex);
            }

            // The wrapper keeps its own reference to the COM object, so the reference returned by
            // the native call is released right after wrapping.
            object comObject = Marshal.GetTypedObjectForIUnknown(interfacePointer, classType);
            Marshal.Release(interfacePointer);
            return comObject;
        }

        /// <summary>
        /// Decrements the runtime wrapper's reference count for an object from a New... method and
        /// returns the new count.
        /// </summary>
        public int Release(object obj)
        {
            return Marshal.ReleaseComObject(obj);
        }

        public UIElem NewUIElem()
        {
            // Uses the UIElement library delegate, which NewUIElemCollection shares; the cast
            // gives callers the interface type.
            Object obj = CreateComObject(CreateUIElementComObject, typeof(UIElemClass), typeof(UIElem));
            if (obj == null) return null;
            return (UIElem)obj;
        }

        public UIElemCollection NewUIElemCollection()
        {
            Object obj = CreateComObject(CreateUIElementComObject, typeof(UIElemCollectionClass), typeof(UIElemCollection));
            if (obj == null) return null;
            return (UIElemCollection)obj;
        }

        public TSelection NewTSelection()
        {
            // The TSelection library delegate serves this method and NewTSelectionInfo.
            Object obj = CreateComObject(CreateTSelectionComObject, typeof(TSelectionClass), typeof(TSelection));
            if (obj == null) return null;
            return (TSelection)obj; 
        }

        public TSelectionInfo NewTSelectionInfo()
        {
            Object obj = CreateComObject(CreateTSelectionComObject, typeof(TSelectionInfoClass), typeof(TSelectionInfo));
            if (obj == null) return null;
            return (TSelectionInfo)obj;
        }

        public TextCaptureX NewTextCaptureX()
        {
            // The TCaptureX library delegate serves this method and the next four factory methods.
            Object obj = CreateComObject(CreateTCaptureXComObject, typeof(TextCaptureXClass), typeof(TextCaptureX));
            if (obj == null) return null;
            return (TextCaptureX)obj;
        }

        public GetAAText NewGetAAText()
        {
            Object obj = CreateComObject(CreateTCaptureXComObject, typeof(GetAATextClass), typeof(GetAAText));
            if (obj == null) return null;
            return (GetAAText)obj;
        }

        public GetOCRText NewGetOCRText()
        {
            Object obj = CreateComObject(CreateTCaptureXComObject, typeof(GetOCRTextClass), typeof(GetOCRText));
            if (obj == null) return null;
            return (GetOCRText)obj;
        }

        public rect NewRect()
        {
            Object obj = CreateComObject(CreateTCaptureXComObject, typeof(rectClass), typeof(rect));
            if (obj == null) return null;
            return (rect)obj;
        }

        public THighlightInfo NewTHighlightInfo()
        {
            Object obj = CreateComObject(CreateTCaptureXComObject, typeof(THighlightInfoClass), typeof(THighlightInfo));
            if (obj == null) return null;
            return (THighlightInfo)obj;
        }

        public SSSystem NewSSSystem()
        {
            // The only method that uses the SSSystemObj library delegate.
            Object obj = CreateComObject(CreateSSSystemObjComObject, typeof(SSSystemClass), typeof(SSSystem));
            if (obj == null) return null;
            return (SSSystem)obj;
        }
    }
}
