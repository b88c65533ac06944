using System;
using ScreenScraper;
using UiPath;

namespace Example
{
    /// <summary>
    /// Reads text off the active window through the SDK, then puts a text on the clipboard and reads
    /// it back. Usage: Example.exe DESKTOP X Y LEFT TOP WIDTH HEIGHT TEXT
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 8)
            {
                Console.Error.WriteLine("usage: Example.exe DESKTOP X Y LEFT TOP WIDTH HEIGHT TEXT");
                return 2;
            }
            // The SDK's stand-in reads its windows from this file.
            Environment.SetEnvironmentVariable("SCREENSCRAPER_DESKTOP", args[0]);
            int x = int.Parse(args[1]), y = int.Parse(args[2]);
            int left = int.Parse(args[3]), top = int.Parse(args[4]), width = int.Parse(args[5]), height = int.Parse(args[6]);

            TextCaptureX capture = ComFactory.Instance.NewTextCaptureX();
            int hwnd = capture.GetActiveWindowHwnd();
            Console.WriteLine($"Text at ({x}, {y}) of window {hwnd}: {capture.GetTextFromPoint(hwnd, x, y)}");
            Console.WriteLine($"Text in {width}x{height} at ({left}, {top}):\n{capture.GetTextFromRect(hwnd, left, top, width, height)}");
            Console.WriteLine($"Active window:\n{capture.CaptureActiveWindow()}");

            var system = new UiSystemClass();
            system.SetClipboardText(args[7]);
            Console.WriteLine("Clipboard: " + system.GetClipboardText());
            return 0;
        }
    }
}
