/*
 * Shared UI and data helpers: dialog listeners with empty handlers, relative-time and day labels
 * for display (some in the "sw" language), an emptiness test for JSON tokens, and a bulk upsert
 * into SQLite.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.Content;
using Newtonsoft.Json.Linq;
using SQLite;

namespace Global.App
{
    /// <summary>
    /// The click handler has an empty body, so a dialog button can be wired up without running any
    /// code.
    /// </summary>
    public class EmptyDialogClickListener : Java.Lang.Object, Android.Content.IDialogInterfaceOnClickListener
    {
        public void OnClick(IDialogInterface dialog, int which)
        {
        }
    }

    public class UpdateDialogDismiss : Java.Lang.Object, Android.Content.IDialogInterfaceOnDismissListener
    {
        public void OnDismiss(IDialogInterface dialog)
        {
        }
    }


    public static class Extensions
    {
        /// <summary>
        /// Picks the largest whole unit that fits the signed gap from now; negative gaps are future
        /// times. Convert.ToInt32 rounds half to even, so 90 minutes ago (5400 s, 1.5 h) gives "2
        /// HOURS AGO".
        /// </summary>
        public static string ToTimePassed(this DateTime time)
        {
            double secondsAgo = (DateTime.Now - time).TotalSeconds;
            int quantity;

            // The future checks run from the largest unit down, so the first match wins.
            if (secondsAgo < -86400)
            {
                quantity = Convert.ToInt32((Math.Abs(secondsAgo / 86400)));
                return quantity == 1 ? $"{quantity} DAY TO COME" : $"{quantity} DAYS TO COME";
            }

            if (secondsAgo < -3600)
            {
                quantity = Convert.ToInt32((Math.Abs(secondsAgo / 3600)));
                return quantity == 1 ? $"{quantity} HOUR TO COME" : $"{quantity} HOURS TO COME";
            }

            if (secondsAgo < -60)
            {
                quantity = Convert.ToInt32((Math.Abs(secondsAgo / 60)));
                return quantity == 1 ? $"{quantity} MINUTE TO COME" : $"{quantity} MINUTES TO COME";
            }

            // A gap of under a minute always uses the plural "SECONDS", even for 1.
            if (secondsAgo < 0)
            {
                quantity = Convert.ToInt32((Math.Abs(secondsAgo)));
                return $"{quantity} SECONDS TO COME";
            }

            if (secondsAgo < 60)
            {
                quantity = Convert.ToInt32(secondsAgo);
                return $"{quantity} SECONDS AGO";
            }

            if (secondsAgo < 3600)
            {
                quantity = Convert.ToInt32(secondsAgo / 60);
                return quantity == 1 ? $"{quantity} MINUTE AGO" : $"{quantity} MINUTES AGO";
            }

            if (secondsAgo < 86400)
            {
                quantity = Convert.ToInt32(secondsAgo / 3600);
                return quantity == 1 ? $"{quantity} HOUR AGO" : $"{quantity} HOURS AGO";
            }

            quantity = Convert.ToInt32(secondsAgo / 86400);
            return quantity == 1 ? $"{quantity} DAY AGO" : $"{quantity} DAYS AGO";
        }

        /// <summary>
        /// The checks use exact equality with today's midnight, so pass a date without a time of
        /// day. Today's date with a time falls through to the weekday branch, as do future dates.
        /// </summary>
        public static string ToDaysPassed(this DateTime date, Context context, string languageCode = "en")
        {
            languageCode = languageCode ?? "en";
            var referenceDatetime = DateTime.Now.Date;

            if (date == referenceDatetime)
                return context.Resources.GetString(Resource.String.date_today);
            if (date == referenceDatetime.AddDays(-1))
                return context.Resources.GetString(Resource.String.date_yesterday);

            if (date == referenceDatetime.AddDays(-2))
            {
                // Only "sw" gets its own label for two days ago; any other code gets the
                // untranslated English weekday name.
                if (languageCode == "sw")
                    return context.Resources.GetString(Resource.String.date_day_before_yesterday);

                return date.DayOfWeek.ToString();
            }

            if (date > referenceDatetime.AddDays(-7))
                return Translate(date.DayOfWeek.ToString(), languageCode);

            return date.ToLongDateString();
        }

        /// <summary>
        /// Any code other than null or "en" maps English weekday names to the "sw" names; all other
        /// strings come back unchanged.
        /// </summary>
        public static string Translate(this string translate, string languageCode = "en")
        {
            if ((languageCode == null) || (languageCode == "en"))
                return translate;

            if (translate == "Monday")
                return "Jumatatu";

            if (translate == "Tuesday")
                return "Jumanne";

            if (translate == "Wednesday")
                return "Jumatano";

            if (translate == "Thursday")
                return "Alhamisi";

            if (translate == "Friday")
                return "Ijumaa";

            if (translate == "Saturday")
                return "Jumamosi";

            if (translate == "Sunday")
                return "Jumapili";

            return translate;
        }

        /// <summary>
        /// A C# null, a JSON null, an empty array or object, or a zero-length string counts as
        /// empty. A whitespace string, 0 or false does not.
        /// </summary>
        public static bool IsNullOrEmpty(this JToken token)
        {
            return (token == null) ||
                   (token.Type == JTokenType.Array && !token.HasValues) ||
                   (token.Type == JTokenType.Object && !token.HasValues) ||
                   (token.Type == JTokenType.String && token.ToString() == String.Empty) ||
                   (token.Type == JTokenType.Null);
        }

        /// <summary>
        /// Each item is upserted and awaited one at a time, outside any transaction, so a failure
        /// part-way keeps the rows already written. Null items does nothing.
        /// </summary>
        public static async Task InsertOrReplaceAllAsync<T>(this SQLiteAsyncConnection database, IEnumerable<T> items)
        {
            if (items != null)
            {
                foreach (var i in items)
                {
                    await database.InsertOrReplaceAsync(i);
                }
            }
        }
    }
}
