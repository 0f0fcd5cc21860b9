/*
 * Checks LocalizationHelper's texts for lookups, time spans, relative and formatted dates, and
 * durations under fixed cultures. Culture is process-wide state, so each test sets it through Use
 * before its first assertion.
 */
namespace Doodle.Localization.Tests
{
    using System;
    using System.Globalization;
    using Xunit;

    public class LocalizationHelperTests
    {
        /// <summary>
        /// Sets both cultures, since the helper's strings and its number and date formats may
        /// follow either one.
        /// </summary>
        private static void Use(string language)
        {
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(language);
        }

        [Theory]
        [InlineData("bg", "Език")]
        [InlineData("es", "Idioma")]
        public void StringsComeInTheChosenLanguage(string language, string expected)
        {
            Use(language);
            Assert.Equal(expected, LocalizationHelper.GetLocalized("Language", "default"));
            // An empty key yields the default, while an unknown key yields null instead.
            Assert.Equal("default", LocalizationHelper.GetLocalized("", "default"));
            Assert.Null(LocalizationHelper.GetLocalized("NoSuchKey", "default"));
        }

        [Fact]
        public void SpansShowSecondsUnderAMinuteAndHoursWithMinutesOver()
        {
            Use("en");
            // Under a minute only seconds show; 90 minutes splits into 1 hour and 30 minutes.
            Assert.Equal("42 seconds", LocalizationHelper.GetLocalized(TimeSpan.FromSeconds(42)));
            Assert.Equal("1 hour, 30 minutes", LocalizationHelper.GetLocalized(TimeSpan.FromMinutes(90)));
            Use("es");
            Assert.Equal("1 hora, 30 minutos", LocalizationHelper.GetLocalized(TimeSpan.FromMinutes(90)));
        }

        [Fact]
        public void DatesAreRelativeForAWeekThenFormatted()
        {
            Use("en");
            Assert.Equal("3 hours ago", LocalizationHelper.GetLocalized(DateTimeOffset.UtcNow.AddHours(-3)));

            // Eight days back is past the week of relative text, so the expected value is built
            // like the helper's: a month-day pattern in the current year, year-month otherwise,
            // then the short time.
            var older = DateTimeOffset.UtcNow.AddDays(-8).ToLocalTime();
            var format = older.Year == DateTimeOffset.UtcNow.Year ? "M" : "Y";
            Assert.Equal($"{older.ToString(format)}, {older:t}", LocalizationHelper.GetLocalized(older));

            var otherYear = new DateTimeOffset(2020, 3, 5, 14, 30, 0, TimeSpan.Zero).ToLocalTime();
            Assert.Equal($"{otherYear:Y}, {otherYear:t}", LocalizationHelper.GetLocalized(otherYear));
        }

        [Fact]
        public void DurationKeepsTheHours()
        {
            Use("en");
            // Hours show only when nonzero and are not wrapped at 24, so 25 hours gives
            // "25:00:00".
            Assert.Equal("5:30", LocalizationHelper.GetLocalizedDuration(new TimeSpan(0, 5, 30)));
            Assert.Equal("1:05:30", LocalizationHelper.GetLocalizedDuration(new TimeSpan(1, 5, 30)));
            Assert.Equal("25:00:00", LocalizationHelper.GetLocalizedDuration(TimeSpan.FromHours(25)));
        }
    }
}
