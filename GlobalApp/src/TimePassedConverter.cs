/*
 * Turns a moment into an upper-case phrase saying how long ago, or how far ahead, it lies from the
 * current UTC clock, using the largest unit that fits: days, hours, minutes or seconds. Future
 * moments are always worded in English. Past ones use French, German or Swahili when the locale is
 * exactly "fr", "de" or "sw", and English otherwise. Counts come from System.Convert.ToInt32 on a
 * double, which rounds to the nearest whole number and sends halves to the even neighbour.
 */
using System;

namespace Global.App
{
    public static class TimePassedConverter
    {

        public static string Convert(DateTime time, string locale = "en")
        {
            // Subtracting from UtcNow ignores DateTime.Kind, so the caller's time must already be
            // in UTC for the count to match; a positive value means the moment is past.
            var seconds = (DateTime.UtcNow - time).TotalSeconds;
            const int SECOND = 1;
            const int MINUTE = 60 * SECOND;
            const int HOUR = 60 * MINUTE;
            const int DAY = 24 * HOUR;

            // Future checks run from the largest unit down. Exactly -3600 seconds fails this test
            // and the next one, so it lands in the minutes branch as 60 MINUTES TO COME.
            if (seconds < -1 * DAY)
            {
                var value = System.Convert.ToInt32(Math.Abs(seconds / DAY));
                return value == 1 ? $"{value} DAY TO COME" : $"{value} DAYS TO COME";
            }
            if (seconds < -1 * HOUR)
            {
                var value = System.Convert.ToInt32(Math.Abs(seconds / HOUR));
                return value == 1 ? $"{value} HOUR TO COME" : $"{value} HOURS TO COME";
            }
            if (seconds < -1 * MINUTE)
            {
                var value = System.Convert.ToInt32(Math.Abs(seconds / MINUTE));
                return value == 1 ? $"{value} MINUTE TO COME" : $"{value} MINUTES TO COME";
            }
            // Covers -60 seconds up to just under 0 and uses one wording for every count.
            if (seconds < 0)
            {
                var value = System.Convert.ToInt32(Math.Abs(seconds));
                return $"{value} SECONDS TO COME";
            }
            // Runs from 0 to under 60 seconds; rounding can lift 59.6 to 60, which gives 60
            // SECONDS AGO.
            if (seconds < 1 * MINUTE)
            {
                var value = System.Convert.ToInt32(seconds);
                return $"{value} SECONDS AGO";
            }
            // 60 to 3599 seconds yields 1 to 60 minutes. 89 seconds is 1.48, rounds to 1 and takes
            // the singular; 90 seconds is 1.5, rounds to the even 2 and takes the plural.
            if (seconds < 60 * MINUTE)
            {
                var value = System.Convert.ToInt32(seconds / MINUTE);
                if (value == 1)
                {
                    // Locale matching is exact and case-sensitive, so "FR" or "fr-FR" fall through
                    // to English.
                    if (locale == "fr")
                    {
                        return $"IL Y A {value} MINUTE";
                    }
                    if (locale == "de")
                    {
                        return $"{value} MINUTE VORHER";
                    }
                    if (locale == "sw")
                    {
                        return $"DAKIKA {value} ILIYOPITA";
                    }
                    return $"{value} MINUTE AGO";
                }
                if (locale == "fr")
                {
                    return $"IL Y A {value} MINUTES";
                }
                if (locale == "de")
                {
                    return $"{value} MINUTEN VOR";
                }
                if (locale == "sw")
                {
                    return $"DAKIKA {value} ZILIZOPITA";
                }
                return $"{value} MINUTES AGO";
            }
            // 3600 to 86399 seconds rounds to 1 through 24 hours; for example, 5400 seconds is 1.5
            // and becomes 2 HOURS AGO.
            if (seconds < 24 * HOUR)
            {
                var value = System.Convert.ToInt32(seconds / HOUR);
                if (value == 1)
                {
                    if (locale == "fr")
                    {
                        return $"IL Y A {value} HEURE";
                    }
                    if (locale == "de")
                    {
                        return "VOR 1 STUNDE";
                    }
                    if (locale == "sw")
                    {
                        return $"SAA {value} ILIYOPITA";
                    }
                    return $"{value} HOUR AGO";
                }
                if (locale == "fr")
                {
                    return $"IL Y A {value} HEURES";
                }
                if (locale == "de")
                {
                    return $"VOR {value} STUNDEN";
                }
                if (locale == "sw")
                {
                    return $"MASAA {value} YALIYOPITA";
                }
                return $"{value} HOURS AGO";
            }

            {
                // Anything at least a day old lands here. 129600 seconds is 1.5 days and rounds to
                // 2, and 2.5 days also rounds to 2.
                var value = System.Convert.ToInt32(seconds / DAY);

                if (value == 1)
                {
                    if (locale == "fr")
                    {
                        return $"IL Y A {value} JOUR";
                    }
                    if (locale == "de")
                    {
                        return $"VOR {value} TAG";
                    }
                    if (locale == "sw")
                    {
                        return $"SIKU {value} ILIYOPITA";
                    }
                    return $"{value} DAY AGO";
                }
                else
                {
                    if (locale == "fr")
                    {
                        return $"IL Y A {value} JOURS";
                    }
                    if (locale == "de")
                    {
                        return $"VOR {value} TAGEN";
                    }
                    if (locale == "sw")
                    {
                        return $"SIKU {value} ZILIZOPITA";
                    }
                    return $"{value} DAYS AGO";
                }
            }
        }
    }
}
