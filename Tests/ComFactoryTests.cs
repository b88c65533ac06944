using System;
using Xunit;

namespace Tests
{
    public class ComFactoryTests
    {
        [Fact]
        public void MissingSdkIsReportedWithTheLoadError()
        {
            using (var layout = new Isolated())
            {
                var e = Assert.IsType<Exception>(layout.Probe.NewTextCaptureX());
                Assert.StartsWith("Error loading Screen Scraper SDK libraries!", e.Message);
                Assert.IsType<NullReferenceException>(e.InnerException);
            }
        }
    }
}
