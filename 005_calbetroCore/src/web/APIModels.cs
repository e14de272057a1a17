/*
 * Defines XML-serializable data shapes for an API exchange. A set (Zestaw) holds a quantity, a net
 * price and an array of ZestawProdukt lines. An envelope (zamowienia) holds a service field, an
 * error message and a list of dok documents. A UserRecord uses u_-prefixed element names.
 * Attributes fix the element names that XmlSerializer reads and writes, so renaming a property
 * that has no such attribute changes the XML it produces and expects. Constructors fill strings
 * with empty or fixed values, so a new object writes those elements instead of leaving them out,
 * as XmlSerializer does for null strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace calbetro.Core.web
{
    /// <summary>
    /// With no name in XmlRoot, the root element takes the class name Zestaw and sits in no
    /// namespace. The class has no constructor of its own, so Ilosc and CenaNetto start at the
    /// decimal default 0.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class Zestaw
    {
        private decimal iloscField;

        private decimal cenaNettoField;

        /// <summary>
        /// Stays null until assigned. A null array is left out of the XML, while an empty one
        /// writes an empty Produkty element.
        /// </summary>
        private ZestawProdukt[] produktyField;

        public decimal Ilosc
        {
            get
            {
                return this.iloscField;
            }
            set
            {
                this.iloscField = value;
            }
        }


        public decimal CenaNetto
        {
            get
            {
                return this.cenaNettoField;
            }
            set
            {
                this.cenaNettoField = value;
            }
        }

        /// <summary>
        /// Each entry is written as a Produkt element inside Produkty, and IsNullable = false means
        /// null entries get no xsi:nil element.
        /// </summary>
        [XmlArrayItem("Produkt", IsNullable = false)]
        public ZestawProdukt[] Produkty
        {
            get
            {
                return this.produktyField;
            }
            set
            {
                this.produktyField = value;
            }
        }
    }

    [XmlType(AnonymousType = true)]
    public class ZestawProdukt
    {

        private string lokalizacjaField;
        private string eanCode;
        private string symbolField;

        private string nazwaField;

        private string vatNazwaField;

        private string jmField;

        /// <summary>
        /// Nullable, so an unset value can be told apart from false, though the constructor starts
        /// it at false.
        /// </summary>
        private Nullable<bool> allowPriceZeroField;

        /// <summary>
        /// CenaNetto, CenaBrutto and VAT are stored independently. Nothing here computes the gross
        /// price from the net price and the rate, so a caller that changes one must set the others
        /// itself.
        /// </summary>
        private decimal cenaNettoField;

        private decimal cenaBruttoField;

        private decimal vATField;

        private decimal iloscField;

        public string Symbol
        {
            get
            {
                return symbolField;
            }
            set
            {
                symbolField = value;
            }
        }

        public string Lokalizacja
        {
            get
            {
                return lokalizacjaField;
            }
            set
            {
                lokalizacjaField = value;
            }
        }

        public string EAN
        {
            get
            {
                return eanCode;
            }
            set
            {
                eanCode = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        public string VATNazwa
        {
            get
            {
                return this.vatNazwaField;
            }
            set
            {
                this.vatNazwaField = value;
            }
        }

        public string JM
        {
            get
            {
                return this.jmField;
            }
            set
            {
                this.jmField = value;
            }
        }

        public Nullable<bool> AllowPriceZero
        {
            get
            {
                return this.allowPriceZeroField;
            }
            set
            {
                this.allowPriceZeroField = value;
            }
        }

        public decimal CenaNetto
        {
            get
            {
                return this.cenaNettoField;
            }
            set
            {
                this.cenaNettoField = value;
            }
        }

        public decimal CenaBrutto
        {
            get
            {
                return this.cenaBruttoField;
            }
            set
            {
                this.cenaBruttoField = value;
            }
        }

        public decimal VAT
        {
            get
            {
                return this.vATField;
            }
            set
            {
                this.vATField = value;
            }
        }

        public decimal Ilosc
        {
            get
            {
                return this.iloscField;
            }
            set
            {
                this.iloscField = value;
            }
        }

        /// <summary>
        /// Sets the defaults a caller then overrides: location, EAN and symbol start empty; name,
        /// VAT name and unit get fixed strings; AllowPriceZero is false; VAT is 23; and quantity is
        /// 1. Both prices stay at 0 until set.
        /// </summary>
        public ZestawProdukt()
        {
            lokalizacjaField = string.Empty;
            eanCode = string.Empty;
            symbolField = String.Empty;
            this.nazwaField = "fgn9IBzxFy6VIy9aS";
            this.vatNazwaField = "qgP";
            this.jmField = "fgn9IB";
            this.allowPriceZeroField = false;
            this.vATField = ((decimal)(23));
            this.iloscField = ((decimal)(1));
        }
    }

    /// <summary>
    /// The root element is named koperta instead of the class name, so renaming the class leaves
    /// the XML unchanged.
    /// </summary>
    [Serializable]
    [XmlRoot("koperta")]
    public class zamowienia
    {
        private string webserwis;

        private string errMsg;

        /// <summary>
        /// An untyped ArrayList. The XmlArrayItem on Dokumenty is what tells XmlSerializer that
        /// entries are dok, and an entry of any other type makes serialization throw.
        /// </summary>
        private ArrayList dokumenty;

        [XmlElement("webserwis")]
        public string Webserwis
        {
            get
            {
                return webserwis;
            }
            set
            {
                webserwis = value;
            }
        }

        /// <summary>
        /// Komunikat o błędzie w przypadku niepowodzenia po stronie API
        /// </summary>
        [XmlElement("ErrMsg")]
        public string ErrMsg
        {
            get
            {
                return errMsg;
            }
            set
            {
                errMsg = value;
            }
        }

        /// <summary>
        /// Written as a dokumenty element with one dokument child per entry; on reading, each
        /// dokument element becomes a dok.
        /// </summary>
        [XmlArray("dokumenty")]
        [XmlArrayItem("dokument", typeof(dok))]
        public ArrayList Dokumenty
        {
            get
            {
                return dokumenty;
            }
            // The setter replaces the existing list with the assigned one.
            set
            {
                dokumenty = value;
            }

        }

        /// <summary>
        /// Starts with empty strings and an empty list, so Dokumenty can be added to at once and an
        /// unfilled envelope still writes empty webserwis and ErrMsg elements.
        /// </summary>
        public zamowienia()
        {
            webserwis = string.Empty;
            errMsg = string.Empty;
            dokumenty = new ArrayList();
        }

    }


    /// <summary>
    /// Has no XmlRoot, so as a root it is written under the class name UserRecord. The XmlElement
    /// attributes map the u_-prefixed element names to plain property names.
    /// </summary>
    [Serializable]
    public class UserRecord
    {
        private int u_Id;

        private string u_User;

        private string u_Imie;

        private string u_Nazwisko;

        [XmlElement("u_Id")]
        public int Id
        {
            get
            {
                return this.u_Id;
            }
            set
            {
                this.u_Id = value;
            }
        }

        [XmlElement("u_User")]
        public string User
        {
            get
            {
                return this.u_User;
            }
            set
            {
                this.u_User = value;
            }
        }

        [XmlElement("u_Imie")]
        public string Imie
        {
            get
            {
                return this.u_Imie;
            }
            set
            {
                this.u_Imie = value;
            }
        }


        [XmlElement("u_Nazwisko")]
        public string Nazwisko
        {
            get
            {
                return this.u_Nazwisko;
            }
            set
            {
                this.u_Nazwisko = value;
            }
        }

        /// <summary>
        /// Id keeps its default of 0, and the three strings start empty, so they are null only if a
        /// caller assigns null.
        /// </summary>
        public UserRecord()
        {
            User = String.Empty;
            Imie = String.Empty;
            Nazwisko = String.Empty;
        }
    }
}
