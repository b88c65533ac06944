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
            foreach (string name in new[] { "ScreenScraper.dll", "ScreenScraper.dll.config", "stdole.dll", Path.GetFileName(typeof(Isolated).Assembly.Location) })
                if (File.Exists(Path.Combine(here, name)))
                    File.Copy(Path.Combine(here, name), Path.Combine(Folder, name));
            domain = AppDomain.CreateDomain(Folder, null, new AppDomainSetup { ApplicationBase = Folder });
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
