using System.Globalization;

namespace calbetro.Core.Helpers
{
    public static class DecimalHelper
    {
        public static decimal ParseString(string str)
        {
            decimal result = 0.0M;

            if (str != null)
            {
                // Commas become dots and the text is parsed with the invariant culture, so that
                // "1.5" and "1,5" both parse as 1.5 whatever the current culture is.
                decimal.TryParse(str.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out result);
            }

            return result;
        }

        public static decimal ParseString(string str, decimal valueOnFail)
        {
            decimal result = valueOnFail;

            if (str != null)
            {
                // The same replacement is applied as in the single-argument overload; on failure
                // valueOnFail is returned.
                if (!decimal.TryParse(str.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    result = valueOnFail;
                }
            }

            return result;
        }
    }
}
