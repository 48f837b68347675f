/*
 * Turns the time between a given DateTime and the local clock into a rough English phrase, picking
 * the largest unit that applies: years, then months, days, hours and minutes.
 */
namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for converting datetime to English timestring.
    /// </summary>
    public static class TimeSpanString
    {
        /// <summary>
        /// Length of a month in days for the month bucket; 45 days gives 45 / 30 = 1, "about a
        /// month ago".
        /// </summary>
        static int MonthDays = 30; //helper to make it easier to change

        /// <summary>
        /// Returns a string of time since given DateTime.
        /// </summary>
        /// <param name="performed">When happened.</param>
        /// <returns>String of the time since.</returns>
        public static string AgoString(DateTime performed)
        {
            string ago = "";
            DateTime now = DateTime.Now;

            // DateTime.MinValue is treated as an unset value and gets a fixed phrase instead of an
            // elapsed time.
            if (performed == DateTime.MinValue)
            {
                ago = "timey-wimey";
            }
            else
            {

                // A future date gives a negative span, so every check below fails and the result
                // is "less than a minute ago".
                TimeSpan diff = now.Subtract(performed);

                // Strictly over 365 days, so exactly 365 falls to months: 365 / 30 = 12 gives
                // "over 12 months ago".
                if (diff.Days > 365)
                {
                    // Integer division rounds down: 800 days gives 2 years.
                    var yrs = diff.Days / 365;
                    if (yrs == 1)
                    {
                        ago = "over a year ago";
                    }
                    else
                    {
                        ago = string.Format("over {0} years ago",yrs);
                    }
                }
                else if (diff.Days / MonthDays > 0)
                {
                    var months = diff.Days / MonthDays;
                    if (months == 1)
                    {
                        ago = "about a month ago";
                    }
                    else
                    {
                        ago = string.Format("over {0} months ago",months);
                    }
                }
                else if (diff.Days > 0)
                {
                    if (diff.Days == 1)
                    {
                        ago = "yesterday";
                    }
                    else
                    {
                        ago = string.Format("{0} days ago", diff.Days);
                    }

                }
                else if (diff.Hours > 0)
                {
                    // Hours and Minutes are components, not totals; 90 minutes has Hours of 1,
                    // giving "about an hour ago".
                    if (diff.Hours == 1)
                    {
                        ago = "about an hour ago";
                    }
                    else
                    {
                        ago = string.Format("about {0} hours ago", diff.Hours);
                    }
                }
                else if (diff.Minutes > 0)
                {
                    if (diff.Minutes == 1)
                    {
                        ago = "about a minute ago";
                    }
                    else
                    {
                        ago = string.Format("about {0} minutes ago", diff.Minutes);
                    }
                }
                else
                {
                    ago = "less than a minute ago";
                }

            }

            return ago;
        }
    }
}
