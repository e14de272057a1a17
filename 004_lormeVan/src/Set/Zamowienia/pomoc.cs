using System;
using System.Collections.Generic;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>Helpers for order lines: product symbols and the kit-splitting exclusions.</summary>
    public static partial class pomoc
    {
        /// <summary>
        /// The model part of a product symbol: the text before the attribute separator, so
        /// that the attribute values can be appended after it.
        /// </summary>
        public static string CheckSymbol(string symbol, string separator)
        {
            if (string.IsNullOrEmpty(symbol) || string.IsNullOrEmpty(separator))
                return symbol;
            int i = symbol.IndexOf(separator, StringComparison.Ordinal);
            return i > 0 ? symbol.Substring(0, i) : symbol;
        }

        /// <summary>
        /// True when the product name matches none of the exclusions, so its kit may be split
        /// into components.
        /// </summary>
        public static bool CheckWyjatkiWykluczenia(string nazwa, IEnumerable<string> wyjatki)
        {
            if (wyjatki == null || string.IsNullOrEmpty(nazwa))
                return true;
            return !wyjatki.Select(w => w.Trim()).Where(w => w.Length > 0)
                .Any(w => nazwa.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    /// <summary>The texts of the kit-assembly messages.</summary>
    public static partial class MessageC
    {
        public const string MontazInformacja = "Montaż kompletów:";
        public const string OptDod = "wykonano dla zamówień, które go wymagały.";
        public const string ErrorConnection = "Nie udało się połączyć z programem ERP.";
    }

    /// <summary>The messages the order handlers report, by key.</summary>
    public static partial class lormeVanStrona
    {
        private static readonly Dictionary<string, string> teksty = new Dictionary<string, string>
        {
            { "DokNr", "Dokument nr " },
            { "errorCreateOrder", "Błąd tworzenia zamówienia." },
            { "ChangeFlagErr", "Błąd zmiany flagi dokumentu." },
        };

        public static string Dictionary(string klucz)
        {
            string tekst;
            return teksty.TryGetValue(klucz, out tekst) ? tekst : klucz;
        }
    }

    /// <summary>A custom field of the ERP: its id, name, unit and value.</summary>
    public partial class PolaWlasne
    {
        public string Id { get; set; }
        public string Nazwa { get; set; }
        public string Jednostka { get; set; }
        public string Wartosc { get; set; }
    }

    public partial class Nexo
    {
        /// <summary>The SQL texts of the nexo database the order handler reads directly.</summary>
        private static class Encoding
        {
            /// <summary>The custom fields of documents; {0} is 1 for the active ones.</summary>
            internal const string nexo = "SELECT CAST(Id AS varchar(20)) AS Id, Nazwa, '' AS Jednostka, '' AS Wartosc FROM ModelDanychContainer.DefinicjePolWlasnych WHERE Aktywne = {0}";
        }

        /// <summary>The stock of a product in a warehouse.</summary>
        public class Stany
        {
            public int Towar { get; set; }
            public int Magazyn { get; set; }
            public decimal Stan { get; set; }
        }
    }
}
