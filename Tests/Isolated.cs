using System;
using System.IO;
using ScreenScraper;

namespace Tests
{
    /// <summary>
    /// ComFactory loads the SDK once per AppDomain, from beside its assembly: each layout gets a
    /// folder holding a copy of the ScreenScraper assembly and runs in an AppDomain of its own.
    /// </summary>
    public sealed class Isolated : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ss-layout-" + Guid.NewGuid().ToString("N"));
        private readonly AppDomain domain;

        public Isolated()
        {
            Directory.CreateDirectory(Folder);
            string here = Path.GetDirectoryName(typeof(Isolated).Assembly.Location);
            foreach (string file in Directory.GetFiles(here))
                if (file.EndsWith(".dll") || file.EndsWith(".config"))
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            domain = AppDomain.CreateDomain(Folder, null, new AppDomainSetup { ApplicationBase = Folder });
        }

        /// <summary>Copies the SDK's stand-in libraries from beside the tests into the folder.</summary>
        public void CopySdkTo(string folder)
        {
            Directory.CreateDirectory(folder);
            string sdk = Path.Combine(Path.GetDirectoryName(typeof(Isolated).Assembly.Location), "ScreenScraperSDK");
            foreach (string file in Directory.GetFiles(sdk))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        }

        public Probe Probe => (Probe)domain.CreateInstanceFromAndUnwrap(Path.Combine(Folder, Path.GetFileName(typeof(Probe).Assembly.Location)), typeof(Probe).FullName);

        public void Dispose()
        {
            AppDomain.Unload(domain);
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>Calls ComFactory inside an isolated AppDomain.</summary>
    public class Probe : MarshalByRefObject
    {
        /// <summary>The wrapper class of a new TextCaptureX, or the exception ComFactory threw.</summary>
        public object NewTextCaptureX()
        {
            try { return ComFactory.Instance.NewTextCaptureX().GetType().Name; }
            catch (Exception e) { return e; }
        }
    }
}
