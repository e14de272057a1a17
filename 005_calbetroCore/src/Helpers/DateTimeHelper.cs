using System;

namespace calbetro.Core.Helpers
{
    public class DateTimeHelper
    {
        public static DateTime ParseString(string str)
        {
            // Null or unparsable text yields DateTime.MinValue.
            DateTime result = new DateTime();

            if (str != null)
            {
                DateTime.TryParse(str, out result);
            }

            return result;
        }

        public static DateTime ParseString(string str, DateTime valueOnFail)
        {
            DateTime result = valueOnFail;

            if (str != null)
            {
                // Parsing follows the current culture, so the same text can fail or give another
                // date elsewhere.
                if (!DateTime.TryParse(str, out result))
                {
                    result = valueOnFail;
                }
            }

            return result;
        }

        public static int DateTimeToUnixTimestamp(DateTime dateTime)
        {
            // Local input is converted to UTC first; any other Kind is treated as UTC. The result is
            // cut to whole seconds and overflows int after 2038.
            if (dateTime.Kind == DateTimeKind.Local)
            {
                dateTime = dateTime.ToUniversalTime();
            }
            return (int)dateTime.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static DateTime UnixTimestampToDateTime(int timestamp)
        {
            System.DateTime dtDateTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // Returned as local time; DateTimeToUnixTimestamp converts it back to UTC.
            dtDateTime = dtDateTime.AddSeconds(timestamp).ToLocalTime();

            return dtDateTime;
        }
    }
}
