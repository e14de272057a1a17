/*
 * Holds one order line as plain settable properties; texts start empty and Rabat starts as the
 * text "0", so a new line carries no null text, and both ArrayList collections start empty, ready
 * for items to be added.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace calbetro.Core.web
{
    /// <summary>
    /// One line of a shop order (dok.Linie): the product, its prices, VAT, discount (Rabat, as
    /// text) and its features (Cechy, dok_cecha) and bundles (Zestawy, Zestaw).
    /// </summary>
    [Serializable]
    public partial class dok_line
    {
        public int Id { get; set; }
        public int Dokument { get; set; }
        public int Produkt { get; set; }
        public int ERP_ID { get; set; }
        public int Emo_source { get; set; }
        public string Symbol { get; set; } = string.Empty;
        public string EAN { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public string ShortDescription { get; set; } = string.Empty;
        public string Producent { get; set; } = string.Empty;
        public string Dystrybutor { get; set; } = string.Empty;
        public string Aukcja { get; set; } = string.Empty;
        public int JM { get; set; }
        public string Jms { get; set; } = string.Empty;
        public decimal Ilosc { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal Wartosc { get; set; }
        public int Vat { get; set; }
        public string VatS { get; set; } = string.Empty;
        public decimal VatW { get; set; }
        /// <summary>
        /// Kept as text, unlike the decimal RabatKwotowy beside it; the default "0" lets an
        /// untouched line read as no discount.
        /// </summary>
        public string Rabat { get; set; } = "0";
        public decimal RabatKwotowy { get; set; }
        public bool CzyUsluga { get; set; }
        public bool CzyUslugaJednorazowa { get; set; }
        public bool Pomin { get; set; }

        /// <summary>
        /// The XmlSerializer writes this list as a cechy element with one cecha element per item,
        /// and its items must be dok_cecha, the one type declared for it.
        /// </summary>
        [XmlArray("cechy")]
        [XmlArrayItem("cecha", typeof(dok_cecha))]
        public ArrayList Cechy { get; set; } = new ArrayList();

        /// <summary>
        /// Written as zestawy with one Zestaw element per item of type Zestaw.
        /// </summary>
        [XmlArray("zestawy")]
        [XmlArrayItem("Zestaw", typeof(Zestaw))]
        public ArrayList Zestawy { get; set; } = new ArrayList();
    }
}
