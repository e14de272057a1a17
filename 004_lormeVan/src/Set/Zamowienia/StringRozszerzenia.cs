using System.Globalization;

namespace lormeVan.Set.Zamowienia
{
    public static partial class StringRozszerzenia
    {
        /// <summary>
        /// The number in a shop's text with <paramref name="znacznik"/> (e.g. "%") and spaces
        /// removed; a comma is read as the decimal point. 0 when there is no number.
        /// </summary>
        public static decimal ToDecimal(this string tekst, string znacznik)
        {
            if (string.IsNullOrWhiteSpace(tekst))
                return 0m;
            string liczba = (string.IsNullOrEmpty(znacznik) ? tekst : tekst.Replace(znacznik, string.Empty)).Replace(" ", string.Empty).Replace(',', '.');
            decimal wynik;
            return decimal.TryParse(liczba, NumberStyles.Number, CultureInfo.InvariantCulture, out wynik) ? wynik : 0m;
        }
    }
}
