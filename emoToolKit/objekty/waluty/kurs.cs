using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml.Linq;

namespace emoToolKit.objekty.waluty
{
    /// <summary>
    /// Average exchange rates of the National Bank of Poland (table A), read from its public
    /// XML service.
    /// </summary>
    public partial class kurs
    {
        public const string Adres = "https://api.nbp.pl/api/exchangerates/tables/A";

        public class waluty
        {
            public string Nazwa { get; set; }
            public string ISO { get; set; }
            public decimal Kurs { get; set; }
            public int Przelicznik { get; set; }
        }

        /// <summary>The rates of the table of the given day (yyyy-MM-dd); null or empty for the latest table.</summary>
        public static List<waluty> GetKursy(string dzien)
        {
            string url = Adres + (string.IsNullOrEmpty(dzien) ? string.Empty : "/" + dzien) + "?format=xml";
            using (WebClient client = new WebClient())
            {
                return Parsuj(client.DownloadString(url));
            }
        }

        /// <summary>Reads the rates from the service's XML answer (ArrayOfExchangeTable/ExchangeTable/Rates/Rate).</summary>
        public static List<waluty> Parsuj(string xml)
        {
            List<waluty> lista = new List<waluty>();
            foreach (XElement rate in XDocument.Parse(xml).Descendants("Rate"))
            {
                lista.Add(new waluty
                {
                    Nazwa = (string)rate.Element("Currency"),
                    ISO = (string)rate.Element("Code"),
                    Kurs = decimal.Parse((string)rate.Element("Mid"), CultureInfo.InvariantCulture),
                    Przelicznik = 1
                });
            }
            return lista;
        }
    }
}
