/*
 * Parses strings to long, returning 0 or a caller-chosen fallback when the string is null or not a
 * valid integer, and never throws.
 */
namespace calbetro.Core.Helpers
{
    public class LongHelper
    {
        public static long ParseString(string str)
        {
            long resultLong = 0L;

            if (str != null)
                long.TryParse(str, out resultLong);

            return resultLong;
        }

        public static long ParseString(string str, long valueOnFail)
        {
            long resultLong = valueOnFail;

            if (str != null)
            {
                // TryParse writes 0 on failure, so the fallback is put back.
                if (!long.TryParse(str, out resultLong))
                    resultLong = valueOnFail;
            }

            return resultLong;
        }
    }
}
