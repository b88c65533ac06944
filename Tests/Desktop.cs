using System;
using System.IO;
using ScreenScraper;

namespace Tests
{
    /// <summary>
    /// The stand-in desktop the SDK tests read: two windows, 100 (the active one) and 200. Reset writes
    /// it, points the stand-in at it and drops what earlier tests changed.
    /// </summary>
    public static class Desktop
    {
        public const string Text =
            "100 10 10 110 30 File Edit View\n" +
            "100 10 40 210 60 Hello world\n" +
            "100 120 10 200 30 Help\n" +
            "100 10 70 210 90 Second hello line\n" +
            "200 300 300 400 320 Other window\n" +
            "200 300 330 400 350 Total: 42\n";

        public static readonly string File = Path.Combine(Path.GetTempPath(), "ss-desktop-" + Guid.NewGuid().ToString("N") + ".txt");

        public static void Reset()
        {
            System.IO.File.WriteAllText(File, Text);
            Environment.SetEnvironmentVariable("SCREENSCRAPER_DESKTOP", File);
            ComFactory.Instance.NewSSSystem().Cleanup();
        }
    }
}
