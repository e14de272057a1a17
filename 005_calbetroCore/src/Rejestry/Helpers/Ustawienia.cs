/*
 * Holds one record of named settings. It loads them when the object is constructed and writes them
 * back when Save is called, both through HelperBase. The constructor builds Maps, which lists each
 * setting's Name, DBName, Koduj flag, WithOutTrim flag and a one-letter type code. It then sets
 * two defaults and resolves Rejestry from the program name. Last, it calls HelperBase.Open with an
 * Input that bundles the connection string, the record id, Maps and Rejestry, and passes this
 * instance alongside it. Save sends an Input built from the same fields to HelperBase.Save, so
 * loading and saving use the same record id, connection string and Rejestry value.
 */
using System;
using System.Collections.Generic;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// There is no separate load call, because constructing an instance already runs
    /// HelperBase.Open. Callers read or change the public properties and then call Save to send
    /// them back through HelperBase.
    /// </summary>
    public class Ustawienia
    {
        // class private variables

        private readonly string ConnStr;

        /// <summary>
        /// Set once in the constructor from HelpersRejestry.GetRegistry and readonly after that.
        /// Open and Save therefore both receive the same value.
        /// </summary>
        private readonly string Rejestry;

        /// <summary>
        /// Identifies the settings record. It is readonly, so Save always passes the same id that
        /// the constructor passed to Open.
        /// </summary>
        private readonly int IdUstawienia;

        /// <summary>
        /// Internal and not readonly, so code in the same assembly can change or replace the list
        /// after construction. Save builds its Input from whatever list this field holds at the
        /// time of the call.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps;

        /// <summary>
        /// Every field that goes into the Input must be assigned before the Open call at the end.
        /// If Open ran first, Maps, ConnStr and Rejestry would still be null and IdUstawienia would
        /// still be 0.
        /// </summary>
        public Ustawienia(string connStr, string programName, int idUstawienia)
        {
            // Each entry's Name matches a property of this class if letter case is ignored, for
            // example czas and Czas, or SendTylkoZEAN and SENDTylkozEAN. The two exceptions are
            // FConnStr and FRejestry, which have no property here. DBName sometimes differs from
            // Name, as in AutorToProducent and AutorProducent, bezKategorii and Kategoria, or
            // nieUkrywajJezeliStan and NieUkrywajSieJezeliStan. TypeValue follows the property
            // type: "B" for bool, "S" for string and "N" for int. For example, cenySprzedazy is
            // "N" and CenySprzedazy is an int. Koduj is true only for ProductFieldForPriceList and
            // ProductSuffix, and WithOutTrim is false in every entry.
            this.Maps = new List<HelpersRejestry.MapRegistry>()
            {
                new HelpersRejestry.MapRegistry()
                {
                    // definicja PRIVATE obszaru TLOgo
                    Name = "AutorToProducent",           // TLOg
                    DBName = "AutorProducent",
                    Koduj = false,
                    WithOutTrim = false,
                    TypeValue = "B"                     // Boolean
                },

                new HelpersRejestry.MapRegistry()
                {
                    Name = "bezKategorii",           // TLOg
                    DBName = "Kategoria",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean
                },

                new HelpersRejestry.MapRegistry()
                {
                    Name = "NowaNazwa",           // TLOg
                    DBName = "nowaNazwa",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String
                },

                new HelpersRejestry.MapRegistry()
                {
                    Name = "czas",           // TLOg
                    DBName = "czas",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String

                },

                 new HelpersRejestry.MapRegistry()
                {
                    Name = "katalogZam",           // TLOg
                    DBName = "katalogZam",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String

                },

                  new HelpersRejestry.MapRegistry()
                {
                    Name = "poleDostepnosc",           // TLOg
                    DBName = "poleDostepnosc",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String

                },

                   new HelpersRejestry.MapRegistry()
                {
                    Name = "poleZakupMinimalny",           // TLOg
                    DBName = "poleZakupMinimalny",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String

                },

                     new HelpersRejestry.MapRegistry()
                {
                    Name = "poSymbolu",           // TLOg
                    DBName = "PoSymbolu",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "poPN",           // TLOg
                    DBName = "PoPN",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                      new HelpersRejestry.MapRegistry()
                {
                    Name = "poIndeksieProducenta",           // TLOg
                    DBName = "PoIndeksieProducenta",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "zerujStany",           // TLOg
                    DBName = "ZerujStany",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "netto2brutto",           // TLOg
                    DBName = "Netto2Brutto",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "nieJakIstnieje",           // TLOg
                    DBName = "NieJakIstnieje",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean


                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "wycofajSkutekMag",           // TLOg
                    DBName = "WycofajSkutekMag",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "symbolKontrahentaAutomatycznie",           // TLOg
                    DBName = "SymbolKontrahentaAutomatycznie",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },
                       new HelpersRejestry.MapRegistry()
                {
                    Name = "nieDodawajKontrahenta",           // TLOg
                    DBName = "NieDodawajKontrahenta",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean
                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "nieDodawaj",           // TLOg
                    DBName = "NieDodawaj",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "symbolAutomatycznie",           // TLOg
                    DBName = "SymbolAutomatycznie",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean


                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "imgNadpisz",           // TLOg
                    DBName = "ImgNadpisz",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "kategoriaProducent",           // TLOg
                    DBName = "KategoriaProducent",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "wagapoKategorii",           // TLOg
                    DBName = "WagapoKategorii",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },
                       new HelpersRejestry.MapRegistry()
                {
                    Name = "azymutNoweKat",           // TLOg
                    DBName = "AzymutNoweKat",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean


                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "zmienProdukt",           // TLOg
                    DBName = "ZmienProdukt",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "zmienVatProdukt",           // TLOg
                    DBName = "ZmienVatProdukt",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "SendTylkoZEAN",           // TLOg
                    DBName = "SENDTylkozEAN",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "zbudujOpisWithKrotkiOpis",           // TLOg
                    DBName = "ZbudujOpisWithKrotkiOpis",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean



                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "zmienEAN",           // TLOg
                    DBName = "ZmienEAN",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean


                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "zmienEAN2",           // TLOg
                    DBName = "ZmienEAN2",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "cenaZero",           // TLOg
                    DBName = "CenaZero",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean


                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "cenySprzedazy",           // TLOg
                    DBName = "CenySprzedazy",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "subMagazyn",           // TLOg
                    DBName = "SubMagazyn",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "aktualizacja",           // TLOg
                    DBName = "Aktualizacja",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric
                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "aktualizacjaKontrahenta",           // TLOg
                    DBName = "AktualizacjaKontrahenta",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric


                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "ukryjPoWapro",           // TLOg
                    DBName = "UkryjPoWapro",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "nieUkrywajJezeliStan",           // TLOg
                    DBName = "NieUkrywajSieJezeliStan",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Boolean

                },

                       new HelpersRejestry.MapRegistry()
                {
                    Name = "sprawdzajPoEan",           // TLOg
                    DBName = "SprawdzajPoEan",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "B"                      // Bolean

                },

                        new HelpersRejestry.MapRegistry()
                {
                    Name = "ProductFlagForNewProduct",           // TLOg
                    DBName = "ProductFlagForNewProduct",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "N"                      // Numeric

                },

                          new HelpersRejestry.MapRegistry()
                {
                    Name = "ProductFieldForPriceList",           // TLOg
                    DBName = "ProductFieldForPriceList",
                    Koduj=true,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String



                },


                          new HelpersRejestry.MapRegistry()
                {
                    Name = "ProductSuffix",           // TLOg
                    DBName = "ProductSuffix",
                    Koduj=true,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String

                },

                          new HelpersRejestry.MapRegistry()
                {
                    Name = "FConnStr",           // TLOg
                    DBName = "FConnString",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String
                },
                          new HelpersRejestry.MapRegistry()
                {
                    Name = "FRejestry",           // TLOg
                    DBName = "FRejestry",
                    Koduj=false,
                    WithOutTrim=false,
                    TypeValue = "S"                      // String
                } };

            // This default is assigned before Open runs. If Open writes this property, its value
            // replaces the one set here.
            this.ProductFieldForPriceList = "PriceListField";

            // Starts as an empty string rather than null, so the property has a string value even
            // before Open runs. As with the line above, any value Open assigns replaces it.
            this.ProductSuffix = string.Empty;

            // Combines the caller's programName with the fixed second argument "Harmonogram". Two
            // instances built with the same programName get the same Rejestry value.
            this.Rejestry = HelpersRejestry.GetRegistry(programName, "Harmonogram");

            // The id and the connection string are stored here and never changed. Save sends these
            // same values again later.
            this.IdUstawienia = idUstawienia;

            this.ConnStr = connStr;

            // Open receives the Input and also this instance itself. That gives it both the map
            // table and the object whose properties the maps refer to.
            Helpers.HelperBase.Open(
                new HelperBase.Input()
                { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry },
                this);
        }



        /// <summary>
        /// Builds a new Input from the same four fields that the constructor used. ConnStr,
        /// IdUstawienia and Rejestry are readonly, so only the Maps list and the property values
        /// can differ from what Open received. Calling Save more than once sends the current values
        /// each time.
        /// </summary>
        public void Save()
        {
            Helpers.HelperBase.Save(
                new HelperBase.Input()
                { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry },
                this);
        }

        /// <summary>
        /// The only step is to ask the runtime not to run a finalizer for this instance. It does
        /// not call Save, so property changes made after the last Save are not sent to HelperBase.
        /// </summary>
        public void Close2()
        {
            GC.SuppressFinalize(this);
        }

        #region "Properties"
        /// <summary>
        /// The settings kept as properties start here. Bool properties such as this one have "B"
        /// entries in Maps, with AutorToProducent as the first. Each one starts at false until
        /// something assigns it.
        /// </summary>
        public bool AutorToProducent { get; set; }
        public bool bezKategorii { get; set; }
        /// <summary>
        /// Like the other "S" settings, NowaNazwa, Czas, KatalogZam, poleDostepnosc and
        /// poleZakupMinimalny have no default in the constructor. They stay null unless Open or a
        /// caller assigns them.
        /// </summary>
        public string NowaNazwa { get; set; }
        public string Czas { get; set; }
        public string KatalogZam { get; set; }
        public string poleDostepnosc { get; set; }
        public string poleZakupMinimalny { get; set; }
        /// <summary>
        /// The block from PoSymbolu to CenaZero matches the "B" entries in Maps one for one, in the
        /// same order.
        /// </summary>
        public bool PoSymbolu { get; set; }
        public bool PoPN { get; set; }
        public bool PoIndeksieProducenta { get; set; }
        public bool ZerujStany { get; set; }
        public bool Netto2Brutto { get; set; }
        public bool NieJakIstnieje { get; set; }
        public bool WycofajSkutekMag { get; set; }
        public bool SymbolKontrahentaAutomatycznie { get; set; }
        public bool NieDodawajKontrahenta { get; set; }
        public bool NieDodawaj { get; set; }
        public bool SymbolAutomatycznie { get; set; }
        public bool ImgNadpisz { get; set; }
        public bool KategoriaProducent { get; set; }
        public bool WagapoKategorii { get; set; }
        public bool AzymutNoweKat { get; set; }
        public bool ZmienProdukt { get; set; }
        public bool ZmienVatProdukt { get; set; }
        /// <summary>
        /// The property name matches the DBName SENDTylkozEAN exactly, but matches the Name
        /// SendTylkoZEAN only if letter case is ignored.
        /// </summary>
        public bool SENDTylkozEAN { get; set; }
        public bool ZbudujOpisWithKrotkiOpis { get; set; }
        public bool ZmienEAN { get; set; }
        public bool ZmienEAN2 { get; set; }
        public bool CenaZero { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property has no entry in Maps. Nothing in the constructor or
        /// in Save refers to it by name.
        /// </summary>
        public bool CzyNowaInstalacja { get; set; }
        /// <summary>
        /// The int properties from CenySprzedazy to UkryjPoWapro match the "N" entries in Maps.
        /// Each one starts at 0 until something assigns it.
        /// </summary>
        public int CenySprzedazy { get; set; }
        public int SubMagazyn { get; set; }
        public int Aktualizacja { get; set; }
        public int AktualizacjaKontrahenta { get; set; }
        public int UkryjPoWapro { get; set; }
        /// <summary>
        /// These two bool properties come after the int block but still have "B" entries in Maps.
        /// Its own map entry uses the DBName NieUkrywajSieJezeliStan.
        /// </summary>
        public bool NieUkrywajJezeliStan { get; set; }
        public bool SprawdzajPoEan { get; set; }
        /// <summary>
        /// An int property with an "N" entry in Maps. Like the other ints, it starts at 0 until
        /// something assigns it.
        /// </summary>
        public int ProductFlagForNewProduct { get; set; }
        /// <summary>
        /// One of the only two settings whose map entry has Koduj set to true. The constructor
        /// gives it the default "PriceListField" before Open runs.
        /// </summary>
        public string ProductFieldForPriceList { get; set; }
        /// <summary>
        /// The other setting with Koduj set to true. The constructor sets its default to an empty
        /// string before Open runs.
        /// </summary>
        public string ProductSuffix { get; set; }

        #endregion "Properties"

    }
}
