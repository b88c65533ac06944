/*
 * Exercises the window, region, system and node-monitor COM classes directly, creating each with
 * new and not through ComFactory. The tests cover the clipboard round trip, OCR engine checks and
 * launching a command. They also check that window calls chain on one wrapper, that regions come
 * back as new objects, and that monitor IDs are distinct and refused once stopped.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using UiPath;
using Xunit;

namespace Tests
{
    public class UiPathJobsTests
    {
        [Fact]
        public void SystemKeepsTheClipboardAndMonitorsInput()
        {
            var system = new UiSystemClass();
            system.SetClipboardText("copied text");
            Assert.Equal("copied text", system.GetClipboardText());
            Assert.True(system.IsOCRAvailable(UiOCREngine.UI_OCR_TESSERACT));
            Assert.False(system.IsOCRAvailable(UiOCREngine.UI_OCR_MODI));
            // Each hotkey registration returns its own ID, so the two must differ.
            Assert.NotEqual(system.MonitorHotkey("F2", 0), system.MonitorHotkey("F3", 0));
            system.MonitorClick(0, 0, 0);
            system.MonitorHover(500);
            system.StopMonitoring();
            // Cleanup empties the clipboard text set earlier.
            system.Cleanup();
            Assert.Equal("", system.GetClipboardText());
        }

        [Fact]
        public void TheClipboardKeepsAnEmptyText()
        {
            var system = new UiSystemClass();
            system.SetClipboardText("before");
            // An empty string must replace the earlier text, not be ignored.
            system.SetClipboardText("");
            Assert.Equal("", system.GetClipboardText());
        }

        [Fact]
        public void AStartedApplicationLeavesItsTrace()
        {
            string trace = Path.Combine(Path.GetTempPath(), "uipath-run-" + Guid.NewGuid().ToString("N"));
            // The command uses shell redirection to write the file. The loop waits up to 100 × 50
            // ms, about 5 seconds, for the file to appear.
            new UiSystemClass().RunApplication("echo started > " + trace);
            for (int i = 0; i < 100 && !File.Exists(trace); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(trace));
            File.Delete(trace);
        }

        [Fact]
        public void MovesAndShowsTheActiveWindow()
        {
            UiWindow window = new UiWindowClass().FromActiveWindow();
            // Every window call returns the same wrapper, so calls chain. After Close, any further
            // call fails with a COMException.
            Assert.Same(window, window.Move(10, 20, 640, 480));
            Assert.Same(window, window.Hide().Show().Minimize().Restore().Maximize().BringToForeground());
            Assert.Same(window, window.Close());
            Assert.Throws<COMException>(() => window.Show());
        }

        [Fact]
        public void MakesANewRegionFromCoordinates()
        {
            var receiver = new UiRegionClass();
            // Arguments run left, right, top, bottom, and the result is a new region rather than
            // the receiver.
            UiRegion region = receiver.FromCoordinates(10, 110, 20, 220);
            Assert.NotNull(region);
            Assert.NotSame(receiver, region);
        }

        [Fact]
        public void StartsAndStopsClickAndHotkeyMonitors()
        {
            var monitor = new UiNodeMonitorClass();
            UiRegion filter = new UiRegionClass().FromCoordinates(10, 110, 20, 220);
            int click = monitor.MonitorClick(0, 0, 0, "<wnd app='editor' />", true, filter);
            int hotkey = monitor.MonitorHotkey("F5", 0, 0, "", false);
            Assert.NotEqual(click, hotkey);
            // Stopping an ID twice throws, and StopMonitoring ends every monitor, so the hotkey ID
            // is refused afterwards.
            monitor.StopMonitor(click);
            Assert.Throws<ArgumentException>(() => monitor.StopMonitor(click));
            monitor.StopMonitoring();
            Assert.Throws<ArgumentException>(() => monitor.StopMonitor(hotkey));
        }
    }
}
