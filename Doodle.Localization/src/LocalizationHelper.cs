/*
 * Turns resource keys, time spans and dates into display strings, using the app's resource culture
 * or Humanizer. Each public method catches any exception and falls back to a default, the input or
 * an empty string, so callers get a string instead of an exception. The supported languages are
 * listed by code with their native names.
 */
namespace Doodle.Localization
{
    using Humanizer;
    using Humanizer.Localisation;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public static class LocalizationHelper
    {
        #region Fields

        /// <summary>
        /// Splits span formatting: below this, seconds and minutes are shown; from here on, minutes
        /// and hours.
        /// </summary>
        private static readonly TimeSpan MinimumTimespan = TimeSpan.FromMinutes(1);

        #endregion Fields

        #region Public Fields

        public static readonly Dictionary<string, string> Languages = new Dictionary<string, string>
        {
            { "en", "English" },
            { "bg", "Български" },
            { "es", "Español" },
            { "pt", "Português" },
        };

        #endregion Public Fields

        #region Public Methods

        public static string GetLocalized(string original, string defaultValue = null)
        {
            try
            {
                // A null or empty key skips the lookup and gives the default, which may itself be
                // null.
                if (string.IsNullOrEmpty(original))
                {
                    return defaultValue;
                }

                return AppResources.ResourceManager.GetString(original, AppResources.Culture);
            }
            catch
            {
                // A failed lookup gives the default if one was given, otherwise the key itself.
                return defaultValue ?? original;
            }
        }

        public static string GetLocalized(TimeSpan span)
        {
            try
            {
                if (span < MinimumTimespan)
                {
                    return span.Humanize(2, maxUnit: TimeUnit.Minute, minUnit: TimeUnit.Second, collectionSeparator: ", ");
                }
                else
                {
                    // Two units at most, with minutes as the smallest, so 1:30:10 gives hours and
                    // minutes and drops the 10 seconds.
                    return span.Humanize(2, maxUnit: TimeUnit.Hour, minUnit: TimeUnit.Minute, collectionSeparator: ", ");
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        public static string GetLocalized(DateTimeOffset date)
        {
            date = date.ToLocalTime();
            // Dates less than seven days old, or in the future, are shown as relative text.
            if (date.AddDays(7) > DateTimeOffset.UtcNow)
            {
                try
                {
                    return date.Humanize();
                }
                catch
                {
                }
            }

            // "M" gives month and day for dates in the current year; "Y" gives month and year for
            // other years.
            var format = date.Year == DateTimeOffset.UtcNow.Year ? "M" : "Y";
            try
            {
                return $"{date.ToString(format)}, {date:t}";
            }
            catch
            {
            }

            // If the culture-specific date format fails, the date part falls back to the invariant
            // culture.
            return $"{date.ToString(format, CultureInfo.InvariantCulture)}, {date:t}";
        }

        public static string GetLocalizedDuration(TimeSpan span)
        {
            try
            {
                // Below an hour minutes lead ("5:30"); from an hour on the total hours lead, so
                // 1:05:30 formats as "1:05:30".
                return span.TotalHours >= 1
                    ? $"{(int)span.TotalHours}:{span.ToString("mm\\:ss", AppResources.Culture)}"
                    : span.ToString("m\\:ss", AppResources.Culture);
            }
            catch
            {
                return string.Empty;
            }
        }

        #endregion Public Methods
    }
}
