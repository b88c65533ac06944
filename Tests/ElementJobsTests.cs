/*
 * Drives the UI-element, selection and highlight wrappers against the two-window desktop in
 * Desktop.Text. The expected numbers come straight from that text, so they change whenever it
 * does. Text written through an element is seen by the capture and accessibility readers until
 * Cleanup undoes it.
 */
using System;
using ScreenScraper;
using Xunit;

namespace Tests
{
    public class ElementJobsTests
    {
        private readonly ComFactory factory = ComFactory.Instance;

        /// <summary>
        /// xUnit makes a new instance for each test, so Reset runs before every one. Text written
        /// by an earlier test, such as through WriteText, cannot leak into a later one.
        /// </summary>
        public ElementJobsTests() => Desktop.Reset();

        [Fact]
        public void FindsAndDrivesUiElements()
        {
            UIElem element = factory.NewUIElem();
            // The point (15, 45) lies only in window 100's rectangle 10,40–210,60, so the element
            // is "Hello world".
            element.InitializeFromPoint(15, 45, 0);
            Assert.Equal(100, ((IUIElem)element).hwnd);
            Assert.Equal("Hello world", element.GetValue());
            element.GetRectangle(out int left, out int top, out int right, out int bottom);
            Assert.Equal(new[] { 10, 40, 210, 60 }, new[] { left, top, right, bottom });

            element.WriteText((int)UIE_WriteTextMethod.UIE_WTM_NATIVE, "Changed");
            Assert.Equal("Changed", element.GetValue());
            Assert.Equal("Changed", factory.NewTextCaptureX().GetTextFromPoint(100, 15, 45));
            Assert.Equal("Changed", factory.NewTextCaptureX().GetTextFromUIElem(element));
            Assert.Equal("Changed", factory.NewGetAAText().GetFullTextFromUIElem(element));

            // The window spans all of 100's rectangles. Left is min(10,10,120,10)=10, top is
            // min(10,40,10,70)=10, right is max(110,210,200,210)=210, and bottom is
            // max(30,60,30,90)=90.
            IUIElem window = element.TopLevelElement();
            window.GetRectangle(out left, out top, out right, out bottom);
            Assert.Equal(new[] { 10, 10, 210, 90 }, new[] { left, top, right, bottom });

            // After the write above, "Changed" holds no 'l', so only three texts match: "File Edit
            // View", "Help" and "Second hello line", in Desktop.Text order. Without the write,
            // "Hello world" would make it four.
            IUIElemCollection found = element.FindAll((int)UIE_FindScope.UIE_FIND_DESCENDANTS, "l");
            Assert.Equal(3, found.length);
            Assert.Equal("Second hello line", found.GetAt(2).GetValue());
            Assert.Equal("File Edit View", element.FindFirst((int)UIE_FindScope.UIE_FIND_DESCENDANTS, "l").GetAt(0).GetValue());

            UIElem other = factory.NewUIElem();
            // The point (310, 335) lies in window 200's "Total: 42" line. Clicking there makes 200
            // the active window that GetActiveWindowHwnd reports.
            other.InitializeFromPoint(310, 335, 200);
            other.Click(0, 0, (int)UIE_ClickFlags.UIE_CF_SINGLE);
            Assert.Equal(200, factory.NewTextCaptureX().GetActiveWindowHwnd());
        }

        [Fact]
        public void AnElementIsValidOnceInitializedAndItsIdFindsItAgain()
        {
            UIElem element = factory.NewUIElem();
            Assert.False(element.IsValid());
            // The point (130, 20) lies only in the "Help" rectangle 120,10–200,30, so the element
            // becomes valid.
            element.InitializeFromPoint(130, 20, 100);
            Assert.True(element.IsValid());

            UIElem again = factory.NewUIElem();
            // The ID alone is enough for a fresh element to find the same entry again.
            again.InitializeFromID(element.GetID(false), false);
            Assert.Equal("Help", again.GetValue());
        }

        [Fact]
        public void FindAllWithNoMatchGivesAnEmptyCollection()
        {
            UIElem element = factory.NewUIElem();
            element.InitializeFromPoint(15, 45, 0);
            // No match gives a collection of length 0 rather than null or an exception.
            Assert.Equal(0, element.FindAll((int)UIE_FindScope.UIE_FIND_CHILDREN, "nowhere").length);
        }

        [Fact]
        public void SelectsTheActiveWindow()
        {
            // Window selection takes the active window, which is 100 after Reset. The result is
            // cast to TSelectionInfo to reach GetClientCoordinates, while its fields are read
            // through ITSelectionInfo.
            var selected = (TSelectionInfo)factory.NewTSelection().Start((int)TS_SELECTION.tsSelectionWindow, (int)TS_SELECTION_OPTIONS.tsSelFlagDefault);
            ITSelectionInfo info = selected;
            selected.GetClientCoordinates();
            Assert.Equal((int)TS_SELECTION.tsSelectionWindow, info.Type);
            Assert.Equal(100, info.WindowHandle);
            Assert.Equal((int)TS_SELECTION_RESULT.tsSelResultSuccess, info.SelectionResult);
            UIElem window = factory.NewUIElem();
            window.InitializeFromID(info.UIElementID, false);
            // The element found from the selection's ID reads as the whole captured window text.
            Assert.Equal(factory.NewTextCaptureX().CaptureWindow(100), window.GetValue());

            // A directly made info keeps whatever handle and ID are written to it.
            ITSelectionInfo made = factory.NewTSelectionInfo();
            made.WindowHandle = 200;
            made.UIElementID = "hwnd=200";
            Assert.Equal(200, made.WindowHandle);
            Assert.Equal("hwnd=200", made.UIElementID);
        }

        [Fact]
        public void KeepsAndShowsHighlightRectangles()
        {
            THighlightInfo highlight = factory.NewTHighlightInfo();
            ITHighlightInfo list = highlight;
            list.hwnd = 100;
            // The empty list's size is the baseline, and adding entries must grow it.
            int emptySize = highlight.GetSerializedSize();
            highlight.Add("Hello", 10, 40, 210, 60);
            highlight.Add("Help", 120, 10, 200, 30);
            Assert.Equal(2, list.Count);
            Assert.True(highlight.GetSerializedSize() > emptySize);
            // Removing index 0 shifts "Help" down to index 0, while hwnd keeps its value.
            highlight.Remove(0);
            highlight.Get(0, out string text, out int left, out int top, out int right, out int bottom);
            Assert.Equal("Help", text);
            Assert.Equal(new[] { 120, 10, 200, 30 }, new[] { left, top, right, bottom });
            Assert.Equal(100, list.hwnd);
            highlight.PerformHighlight(1);
            highlight.PerformHighlightFull(1);
        }

        [Fact]
        public void AHighlightIndexOutsideTheListIsRefused()
        {
            THighlightInfo highlight = factory.NewTHighlightInfo();
            highlight.Add("Help", 120, 10, 200, 30);
            // With one entry, index 1 is already past the end and -1 is below the start. Both are
            // refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => highlight.Get(1, out _, out _, out _, out _, out _));
            Assert.Throws<ArgumentException>(() => highlight.Remove(-1));
        }

        [Fact]
        public void CleanupDropsWhatTheProcessChanged()
        {
            UIElem element = factory.NewUIElem();
            element.InitializeFromPoint(15, 45, 0);
            element.WriteText((int)UIE_WriteTextMethod.UIE_WTM_NATIVE, "Changed");
            // Cleanup drops the written text, so the point reads the original line again.
            factory.NewSSSystem().Cleanup();
            Assert.Equal("Hello world", factory.NewTextCaptureX().GetTextFromPoint(100, 15, 45));
        }
    }
}
