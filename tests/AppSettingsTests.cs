/*
 * Checks that a new AppSettings has empty login text, phone-only saving turned off, and each list,
 * next-page and detail interval pair set to a minimum of 1 and a maximum of 5.
 */
using Xunit;

namespace Obsalin
{
    public class AppSettingsTests
    {
        [Fact]
        public void DefaultSettingsHaveEmptyLoginAndIntervalsFromOneToFive()
        {
            var settings = new AppSettings();

            Assert.Equal("", settings.Username);
            Assert.Equal("", settings.Password);
            Assert.False(settings.IsSaveOnlyHasPhone);
            Assert.Equal(1, settings.IntervalListMin);
            Assert.Equal(5, settings.IntervalListMax);
            Assert.Equal(1, settings.IntervalNextPageMin);
            Assert.Equal(5, settings.IntervalNextPageMax);
            Assert.Equal(1, settings.IntervalDetailMin);
            Assert.Equal(5, settings.IntervalDetailMax);
        }
    }
}
