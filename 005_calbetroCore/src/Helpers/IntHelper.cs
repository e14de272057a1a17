/*
 * Parses strings to int with a fallback instead of throwing, and rounds an int to the nearest
 * multiple of a step.
 */
using System;
using System.Globalization;

namespace calbetro.Core.Helpers
{
    public class IntHelper
    {
        public static int ParseString(string str)
        {
            int resultInt = 0;

            if (str != null)
                int.TryParse(str, out resultInt);

            return resultInt;
        }

        public static int ParseString(string str, int valueOnFail)
        {
            int resultInt = valueOnFail;

            if (str != null)
            {
                // TryParse sets resultInt to 0 on failure, so the fallback must be put back here.
                if (!int.TryParse(str, out resultInt))
                    resultInt = valueOnFail;
            }

            return resultInt;
        }

        public static int ParseString(string str, IFormatProvider format)
        {
            int resultInt = 0;

            // NumberStyles.Integer accepts surrounding whitespace and a leading sign written in
            // the given culture's symbols. Failure or a null string gives 0.
            if (str != null)
                int.TryParse(str, NumberStyles.Integer, format, out resultInt);

            return resultInt;
        }

        /// <summary>
        /// Rounds to the nearest multiple of interval, and halfway cases go up. For 17 and 5 the
        /// remainder is 2, and 4 &lt; 5, so the result is 15. For 10 and 4 the remainder is 2, and
        /// 4 is not &lt; 4, so the result is 12. A zero interval throws DivideByZeroException.
        /// </summary>
        public static int RoundOff (int number, int interval)
        {
            var remainder = number % interval;
            number += (remainder * 2 < interval) ? -remainder : (interval - remainder);
            return number;
        }
    }
}
