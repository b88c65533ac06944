/*
 * Checks the text-capture, accessibility and OCR readers against the desktop that Desktop.Reset
 * writes before each test. Texts from several rectangles are joined with "\n" in Desktop.Text
 * order. A point or area that hits no rectangle gives an empty string, and a missing match gives
 * null. Rectangle arguments read as left, top, width, height, as the OCR call below shows.
 */
using ScreenScraper;
using Xunit;

namespace Tests
{
    public class TextJobsTests
    {
        private readonly ComFactory factory = ComFactory.Instance;

        public TextJobsTests() => Desktop.Reset();

        [Fact]
        public void CapturesTextFromAWindow()
        {
            TextCaptureX capture = factory.NewTextCaptureX();
            Assert.Equal("Hello world", capture.GetTextFromPoint(100, 15, 45));
            // The area x 0–250, y 0–35 takes the two rectangles at y 10–30. It stops above "Hello
            // world", which starts at y 40.
            Assert.Equal("File Edit View\nHelp", capture.GetTextFromRect(100, 0, 0, 250, 35));
            Assert.Equal("Other window\nTotal: 42", capture.CaptureWindow(200));
            Assert.Equal(100, capture.GetActiveWindowHwnd());
            Assert.Equal("File Edit View\nHelp\nHello world\nSecond hello line", capture.CaptureActiveWindow());
            // The 2 picks the second "llo" match, "Second hello line" at 10,70–210,90, which gives
            // width 200 and height 20. Asking for a third match gets null.
            rect found = capture.GetRectFromText(100, "llo", null, 2);
            Assert.Equal(200, found.width());
            Assert.Equal(20, found.height());
        }

        [Fact]
        public void ReadsAccessibilityText()
        {
            GetAAText aa = factory.NewGetAAText();
            Assert.Equal("Other window\nTotal: 42", aa.GetFullTextAA(200));
            Assert.Equal("File Edit View\nHelp", aa.GetFullTextFromRectangle(100, 0, 0, 250, 35));
        }

        [Fact]
        public void ReadsTextByOcr()
        {
            GetOCRText ocr = factory.NewGetOCRText();
            Assert.True(ocr.IsTesseractAvailable());
            Assert.False(ocr.IsMODIAvailable());
            // The area y 35–95 reaches "Second hello line" at 70–90. Only a height reading of 60
            // gets that far.
            Assert.Equal("Hello world\nSecond hello line", ocr.GetTextFromRect(100, 0, 35, 300, 60, "eng", false));
            // "Total: 42" spans x 300–400, giving width 100.
            Assert.Equal(100, ocr.GetRectFromText(200, "Total", null, "eng", false, 1).width());
        }

        [Fact]
        public void WhereThereIsNoTextTheAnswerIsEmptyOrNull()
        {
            TextCaptureX capture = factory.NewTextCaptureX();
            Assert.Equal("", capture.GetTextFromPoint(100, 500, 500));
            Assert.Equal("", capture.GetTextFromRect(100, 500, 500, 10, 10));
            Assert.Null(capture.GetRectFromText(100, "llo", null, 3));
            Assert.Null(factory.NewGetOCRText().GetRectFromText(100, "nowhere", null, "eng", false, 1));
        }

        [Fact]
        public void ClientCoordinatesAreReadFromTheWindowsCorner()
        {
            TextCaptureX capture = factory.NewTextCaptureX();
            ((ITextCaptureX14)capture).UseClientCoordinates = true;
            Assert.True(((ITextCaptureX14)capture).UseClientCoordinates);
            // Window 100's corner is at 10,10, so the client point (5, 35) becomes screen (15,
            // 45), which is "Hello world". The area 100,0 with size 100×20 becomes 110,10–210,30,
            // which takes "Help".
            Assert.Equal("Hello world", capture.GetTextFromPoint(100, 5, 35));
            Assert.Equal("Help", capture.GetTextFromRect(100, 100, 0, 100, 20));
        }
    }
}
