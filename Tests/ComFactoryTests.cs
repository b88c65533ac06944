/*
 * Tests how ComFactory builds its COM wrappers and where it finds the SDK libraries. The first
 * test creates every object in this AppDomain, checking each type and that each one releases down
 * to zero. The other three tests run ComFactory through Isolated in a fresh copied folder. They
 * cover three layouts: no SDK at all, an SDK named by the type library's registered HELPDIR, and
 * an SDK placed beside the copied assembly.
 */
using System;
using System.IO;
using Microsoft.Win32;
using ScreenScraper;
using Xunit;

namespace Tests
{
    public class ComFactoryTests
    {
        /// <summary>
        /// The tests set the default value of HELPDIR under this key, then delete the whole key
        /// tree afterwards. Writing under HKEY_CLASSES_ROOT needs rights to that hive.
        /// </summary>
        private const string TypeLibKey = @"TypeLib\{92657C70-D31B-4930-9014-379E3F6FB91A}";
        private const string HelpDirKey = TypeLibKey + @"\1.0\HELPDIR";

        [Fact]
        public void CreatesEachOfTheTenObjects()
        {
            var factory = ComFactory.Instance;
            // This array and classes pair up by index, so made[i] must be an instance of
            // classes[i]. A new object has to be added to both arrays at the same position.
            object[] made =
            {
                factory.NewUIElem(), factory.NewUIElemCollection(), factory.NewTSelection(), factory.NewTSelectionInfo(),
                factory.NewTextCaptureX(), factory.NewGetAAText(), factory.NewGetOCRText(), factory.NewRect(),
                factory.NewTHighlightInfo(), factory.NewSSSystem(),
            };
            Type[] classes =
            {
                typeof(UIElemClass), typeof(UIElemCollectionClass), typeof(TSelectionClass), typeof(TSelectionInfoClass),
                typeof(TextCaptureXClass), typeof(GetAATextClass), typeof(GetOCRTextClass), typeof(rectClass),
                typeof(THighlightInfoClass), typeof(SSSystemClass),
            };
            for (int i = 0; i < made.Length; i++)
            {
                Assert.IsType(classes[i], made[i]);
                // Each object is fresh, so Release must bring it to 0 with nothing else still
                // holding it.
                Assert.Equal(0, factory.Release(made[i]));
            }
        }

        [Fact]
        public void MissingSdkIsReportedWithTheLoadError()
        {
            using (var layout = new Isolated())
            {
                // Probe returns the exception instead of throwing it across the AppDomain
                // boundary. With nothing copied into the layout folder, the test expects the
                // load-error message wrapping a NullReferenceException.
                var e = Assert.IsType<Exception>(layout.Probe.NewTextCaptureX());
                Assert.StartsWith("Error loading Screen Scraper SDK libraries!", e.Message);
                Assert.IsType<NullReferenceException>(e.InnerException);
            }
        }

        [Fact]
        public void WithoutTheSdkFolderTheRegisteredHelpDirIsUsed()
        {
            using (var layout = new Isolated())
            {
                string installed = Path.Combine(layout.Folder, "installed");
                layout.CopySdkTo(installed);
                // The default value points at the copied folder. The finally block deletes the
                // whole TypeLib key, so no later test or run sees it.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(HelpDirKey))
                    key.SetValue("", installed);
                try
                {
                    // On success the probe answers with the wrapper's type name.
                    Assert.Equal("TextCaptureXClass", layout.Probe.NewTextCaptureX());
                }
                finally
                {
                    Registry.ClassesRoot.DeleteSubKeyTree(TypeLibKey);
                }
            }
        }

        [Fact]
        public void LastTheAssemblysOwnFolderIsUsed()
        {
            using (var layout = new Isolated())
            {
                // The SDK files sit beside the copied ScreenScraper assembly, and no registry
                // entry is written.
                layout.CopySdkTo(layout.Folder);
                Assert.Equal("TextCaptureXClass", layout.Probe.NewTextCaptureX());
            }
        }
    }
}
