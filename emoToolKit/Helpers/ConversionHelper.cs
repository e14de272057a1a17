using System;

namespace emoToolKit.Helpers
{
    /// <summary>Net and gross prices of one VAT rate, rounded as the shop rounds them.</summary>
    public static partial class ConversionHelper
    {
        /// <summary>Net price of a gross one, to the grosz.</summary>
        public static decimal grossToNet(decimal brutto, int vat)
        {
            return Math.Round(brutto / (1 + vat / 100m), 2);
        }

        /// <summary>
        /// Gross price of a net one: up to the whole zloty with <paramref name="round"/>, one grosz
        /// below it with <paramref name="grosik"/> too, else to the grosz.
        /// </summary>
        public static decimal GrossRound(decimal netto, decimal vat, bool round, bool grosik)
        {
            decimal brutto = netto * (1 + vat / 100);
            if (round && !grosik)
                return Math.Ceiling(brutto);
            if (round && grosik)
                return Math.Ceiling(brutto) - 0.01M;
            return Math.Round(brutto, 2);
        }
    }
}
