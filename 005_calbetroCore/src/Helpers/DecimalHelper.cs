namespace calbetro.Core.Helpers
{
    public static class DecimalHelper
    {
        public static decimal ParseString(string str)
        {
            decimal result = 0.0M;

            if (str != null)
            {
                // Dots become commas so that "1.5" parses as 1,5 under a culture with a decimal
                // comma; under a culture with a dot separator this same replacement can make
                // parsing fail or give a different value.
                decimal.TryParse(str.Replace('.', ','), out result);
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
                if (!decimal.TryParse(str.Replace('.', ','), out result))
                {
                    result = valueOnFail;
                }
            }

            return result;
        }
    }
}
