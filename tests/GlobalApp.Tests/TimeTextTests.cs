/*
 * Pins the app's relative-time and day-name text to fixed inputs. Each case builds a time a set
 * number of seconds or days before now, so negative values lie in the future, and checks the text
 * for a locale. The unknown locale xx and a null locale give English. The day-name cases go from
 * fixed words for the most recent days, to a weekday name, to a long date after a week.
 */
using System;
using Global.App;
using Xunit;

namespace GlobalApp.Tests
{
    public class TimeTextTests
    {
        /// <summary>
        /// For example, -61 - 5 = -66 seconds reads as 1 MINUTE TO COME, and 400 days with the
        /// locale xx gives English.
        /// </summary>
        [Theory]
        [InlineData(-2 * 86400 - 5, "en", "2 DAYS TO COME")]
        [InlineData(-3 * 3600 - 5, "en", "3 HOURS TO COME")]
        [InlineData(-61 - 5, "en", "1 MINUTE TO COME")]
        [InlineData(30, "sw", "30 SECONDS AGO")]
        [InlineData(60, "en", "1 MINUTE AGO")]
        [InlineData(5 * 60, "fr", "IL Y A 5 MINUTES")]
        [InlineData(60, "sw", "DAKIKA 1 ILIYOPITA")]
        [InlineData(3600, "de", "VOR 1 STUNDE")]
        [InlineData(5 * 3600, "sw", "MASAA 5 YALIYOPITA")]
        [InlineData(86400, "fr", "IL Y A 1 JOUR")]
        [InlineData(3 * 86400, "de", "VOR 3 TAGEN")]
        [InlineData(400 * 86400, "xx", "400 DAYS AGO")]
        [InlineData(2 * 86400, null, "2 DAYS AGO")]
        public void TimePassedConverterPicksBandAndLocale(int secondsAgo, string locale, string expected)
        {
            Assert.Equal(expected, TimePassedConverter.Convert(DateTime.UtcNow.AddSeconds(-secondsAgo), locale));
        }

        /// <summary>
        /// With no locale argument the text is English: 90 seconds reads as 2 MINUTES AGO, and 1
        /// second keeps the plural SECONDS.
        /// </summary>
        [Theory]
        [InlineData(-2 * 86400 - 5, "2 DAYS TO COME")]
        [InlineData(-30, "30 SECONDS TO COME")]
        [InlineData(1, "1 SECONDS AGO")]
        [InlineData(90, "2 MINUTES AGO")]
        [InlineData(3600, "1 HOUR AGO")]
        [InlineData(86400 * 3, "3 DAYS AGO")]
        public void ToTimePassedPicksBand(int secondsAgo, string expected)
        {
            Assert.Equal(expected, DateTime.Now.AddSeconds(-secondsAgo).ToTimePassed());
        }

        [Theory]
        [InlineData(0, "sw", "Leo")]
        [InlineData(1, "en", "Jana")]
        [InlineData(2, "sw", "Juzi")]
        public void ToDaysPassedReadsTheDayStrings(int daysAgo, string language, string expected)
        {
            // The day words come from the app's resources, so the device is pointed back at the
            // app's assembly first.
            TestDevice.Use();
            // Days 0, 1 and 2 give Leo, Jana and Juzi; with en, day 1 still gives Jana.
            Assert.Equal(expected, DateTime.Now.Date.AddDays(-daysAgo).ToDaysPassed(new Android.App.Application(), language));
        }

        static readonly string[] EnglishDays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        static readonly string[] SwahiliDays = { "Jumapili", "Jumatatu", "Jumanne", "Jumatano", "Alhamisi", "Ijumaa", "Jumamosi" };

        [Theory]
        [InlineData(2, "en", false)]
        [InlineData(3, "sw", true)]
        [InlineData(3, null, false)]
        public void ToDaysPassedNamesTheWeekday(int daysAgo, string language, bool swahili)
        {
            var date = DateTime.Now.Date.AddDays(-daysAgo);
            // DayOfWeek counts from Sunday as 0, which matches the order of both arrays.
            var expected = (swahili ? SwahiliDays : EnglishDays)[(int)date.DayOfWeek];
            // With en, two days ago already gives the weekday name, and a null language gives the
            // English name.
            Assert.Equal(expected, date.ToDaysPassed(new Android.App.Application(), language));
        }

        [Fact]
        public void ToDaysPassedGivesLongDateAfterAWeek()
        {
            var date = DateTime.Now.Date.AddDays(-10);
            // After a week the plain long date string is returned.
            Assert.Equal(date.ToLongDateString(), date.ToDaysPassed(new Android.App.Application(), "sw"));
        }

        [Theory]
        [InlineData("Monday", "sw", "Jumatatu")]
        [InlineData("Sunday", "en", "Sunday")]
        [InlineData("Habari", "sw", "Habari")]
        public void TranslateNamesWeekdaysInSwahili(string text, string language, string expected)
        {
            // Only weekday names are translated, and only for sw; any other text or language
            // passes through unchanged.
            Assert.Equal(expected, text.Translate(language));
        }
    }
}
