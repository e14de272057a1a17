/*
 * Holds the export settings of one shop link as public fields, along with one shared helper. Every
 * string field starts empty and every sub-object or list is created with the instance, so readers
 * can set or read nested values such as Pola.Nazwa without null checks. Bools start false and ints
 * start at 0, so any switch left unset is off. Pomoc.WybierzCzas turns a period unit name from the
 * settings into a T-SQL DATEADD datepart.
 */
using System.Collections.Generic;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Export settings of one shop link, read by the product readers (IProdukty) while they build
    /// their SQL: field mapping (Pola), price lists (Cenniki), query parameters (SQLParam), the
    /// warehouse/company choice (W2S) and the switches and SQL fragments the readers fill.
    /// </summary>
    public partial class Properties
    {
        /// <summary>
        /// These are public and not readonly, so a caller can replace a whole group as well as fill
        /// its fields.
        /// </summary>
        public PolaProduktu Pola = new PolaProduktu();
        public CennikiProduktu Cenniki = new CennikiProduktu();
        public ParametrySQL SQLParam = new ParametrySQL();
        public UstawieniaW2S W2S = new UstawieniaW2S();
        /// <summary>
        /// Starts as an empty list, so enumerating it with no warehouses configured yields nothing
        /// rather than throwing.
        /// </summary>
        public List<calbetro.Context.magazyny_kolejnosc> Magazyny = new List<calbetro.Context.magazyny_kolejnosc>();

        /// <summary>
        /// Starting strings empty rather than null lets string methods such as Trim or Length run
        /// on them without a check.
        /// </summary>
        public string EmoStan = string.Empty;
        public string PaczkaAktualizowanych = string.Empty;
        public bool DisableModel;
        /// <summary>
        /// Like every bool here, this is false until set, so the feature it names stays off by
        /// default.
        /// </summary>
        public bool IndeksProducentaJakoLokalizacja;
        public bool MistralDesc;
        public bool PoliczSkladnikizeWszystkichMagazynow;
        public bool PowiazanieAtrybutowPoIdArtykulu;
        public bool ProduktRoznica;
        public string ProduktRoznicaJednostka = string.Empty;
        /// <summary>
        /// 0 when unset; its unit name is kept separately in ProduktRoznicaJednostka as plain text.
        /// </summary>
        public int ProduktyRoznicaCzas;
        public bool QtyProductDecimal;
        public bool ReserveForComponents;
        /// <summary>
        /// Fields with a leading underscore are public like the rest; the prefix does not limit
        /// access.
        /// </summary>
        public string _dostepnoscOpis = string.Empty;
        public string _dostepnoscOpisSQL = string.Empty;
        public bool _filtrDostawca;
        public bool _filtrGrupa;
        public bool _filtrProducent;
        public string _filtrSQL = string.Empty;
        public bool _innyProducent;
        public bool _sello;
        public string _selloDB = string.Empty;
        public string _selloSQL = string.Empty;
        public string _stringProducent = string.Empty;
        public string innerPW = string.Empty;
        public string jakieBazyStan = string.Empty;
        public string jakieMagazyny = string.Empty;
        public string jakieRezerwacje = string.Empty;
        public bool obslugaSklepu;
        public bool opis_IMPE_ART_EXTRA;
        public bool promocjaHurt;
        public bool promocjaSubiekt;
        public string sklepCecha = string.Empty;
        public string sklepCechaWartosc = string.Empty;
        public bool stanBezRezerwacji;
        public bool stanBezRezerwacjiZUwzglednieniemOdbiorcow;
        public bool stanWieleBaz;
        public string wyborZnacznika = string.Empty;

        /// <summary>ERP fields (column expressions) the shop's product fields are read from.</summary>
        public partial class PolaProduktu
        {
            /// <summary>
            /// Each column expression is empty until the shop link maps it, so an unmapped field is
            /// distinguishable as "".
            /// </summary>
            public string Bestseller = string.Empty, DomyslnaJednostka = string.Empty, Dostawa = string.Empty, Gabaryt = string.Empty,
                Glebokosc = string.Empty, Lokalizacja = string.Empty, Minimalna = string.Empty, Nazwa = string.Empty, Negocjacja = string.Empty,
                Nowosc = string.Empty, Opis = string.Empty, OpisSkrocony = string.Empty, PoleDodatkowe1 = string.Empty, PoleDodatkowe2 = string.Empty,
                PoleDodatkowe3 = string.Empty, PoleDodatkowe4 = string.Empty, PoleOpis = string.Empty, Promocja = string.Empty, Spedytor = string.Empty,
                Start = string.Empty, Symbol = string.Empty, Szerokosc = string.Empty, Waga = string.Empty, Wyprzedaz = string.Empty,
                Wysokosc = string.Empty, Zapowiedz = string.Empty, innePole = string.Empty;
        }

        /// <summary>ERP price levels mapped to the shop's prices.</summary>
        public partial class CennikiProduktu
        {
            /// <summary>
            /// Price levels the link does not map stay as empty strings.
            /// </summary>
            public string CenaPromo = string.Empty, Detal = string.Empty, Hurt = string.Empty, Poziom3 = string.Empty, Poziom4 = string.Empty,
                Poziom5 = string.Empty, Poziom6 = string.Empty, Poziom7 = string.Empty, Poziom8 = string.Empty, Poziom9 = string.Empty, SRP = string.Empty;
        }

        /// <summary>Values passed to the export query as its positional parameters.</summary>
        public partial class ParametrySQL
        {
            /// <summary>
            /// 0 when no settings row has been chosen.
            /// </summary>
            public int IdUstawienia;
            public bool tylkoZaktualizowane;
            public bool aktTylkoZdjecia;
            public bool exportAtrybutu;
            /// <summary>
            /// Empty by default, meaning no separator text is set.
            /// </summary>
            public string separatorAtrybutu = string.Empty;
            public bool ExpAtrybutWaga;
            public bool bezZestawu;
            public bool RabatWcennikuPromocja;
            public bool StanMinimalny;
        }

        /// <summary>Company, warehouses and filters of the export.</summary>
        public partial class UstawieniaW2S
        {
            /// <summary>
            /// Both stay 0 until a warehouse and company are chosen.
            /// </summary>
            public int MagDoSklepu;
            public int FirmaId;
            public string JakieMagazyny = string.Empty;
            public string FiltrCena = string.Empty;
            public string FiltrDostepnosc = string.Empty;
            public bool MapujKategorieAsortymentowe;
            public string OpisW2S = string.Empty;
            public bool PrzeliczajOdBrutto;
        }
    }

    /// <summary>Helpers the product readers share.</summary>
    public static partial class Pomoc
    {
        /// <summary>DATEADD unit for a period unit chosen in the settings.</summary>
        public static string WybierzCzas(string jednostka)
        {
            // The match is exact and case-sensitive. "dnie", "Miesiace" without the diacritic,
            // null and "" all fall to "yy", i.e. years.
            switch (jednostka)
            {
                // The results are the DATEADD dateparts for day, week, month and year.
                case "Dnie": return "dd";
                case "Tygodnie": return "wk";
                case "Miesiące": return "mm";
                default: return "yy";
            }
        }
    }
}
