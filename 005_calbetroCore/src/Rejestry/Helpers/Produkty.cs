/*
 * Holds one shop's product-exchange settings as typed properties and moves them between those
 * properties and the settings store. The constructor derives the section path from the program
 * name and keeps the connection string and shop id. It then hands these, with the Maps table and
 * the object itself, to HelperBase.Open. Save passes the same four values to HelperBase.Save, so
 * both calls address the same section and shop. Maps is the contract the two calls share: each
 * entry pairs a property of this class with its stored key and type.
 */
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;
using static calbetro.Core.Helpers.Program.StoresValues;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// Settings of the product exchange with the shop: which ERP price levels go to which shop
    /// price (SklepCena*, a level name or "Brak"), how prices are rounded and recalculated, what
    /// the description and export carry, and where errors are logged (errSystem, errDB). Loaded
    /// in the constructor and written back by Save, like the other settings sections.
    /// </summary>
    public partial class Produkty
    {
        /// <summary>
        /// These three are readonly and set only in the constructor, so every Save on an instance
        /// targets the same connection string, section path and shop id that the constructor used.
        /// </summary>
        readonly string ConnStr;
        readonly string Rejestry;
        readonly int IdUstawienia;

        /// <summary>
        /// All 49 entries use the property name itself as the stored key, and none is coded or
        /// keeps its spaces. TypeValue is Strings for the 7 text properties, Ints for the 4 int
        /// ones and Bools for the other 38. Each Name matches a property declared below with that
        /// type, so a new setting needs both a property and an entry here, spelled identically. The
        /// list is built anew for each instance and handed by reference to Open and Save.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>()
        {
            new MapRegistry() {Name = "SklepCenaDetal", DBName = "SklepCenaDetal", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "SklepCenaHurt", DBName = "SklepCenaHurt", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "SklepCenaNetto3", DBName = "SklepCenaNetto3", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "SklepCenaNetto4", DBName = "SklepCenaNetto4", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "SklepCenaNetto5", DBName = "SklepCenaNetto5", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "SklepCenaSRP", DBName = "SklepCenaSRP", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "AzymutKatalog", DBName = "AzymutKatalog", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Aktualizacja", DBName = "Aktualizacja", Koduj = false, WithOutTrim = false, TypeValue = Ints},
            new MapRegistry() {Name = "Link", DBName = "Link", Koduj = false, WithOutTrim = false, TypeValue = Ints},
            new MapRegistry() {Name = "Opis", DBName = "Opis", Koduj = false, WithOutTrim = false, TypeValue = Ints},
            new MapRegistry() {Name = "StanMini", DBName = "StanMini", Koduj = false, WithOutTrim = false, TypeValue = Ints},
            new MapRegistry() {Name = "PrzeliczBruttoNaNetto", DBName = "PrzeliczBruttoNaNetto", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "StanCena", DBName = "StanCena", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Dostepnosc", DBName = "Dostepnosc", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Wyprzedaz", DBName = "Wyprzedaz", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Niezaktualizowane", DBName = "Niezaktualizowane", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "TylkoZaktualizowane", DBName = "TylkoZaktualizowane", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "ZerujWirtualny", DBName = "ZerujWirtualny", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Zaokraglij", DBName = "Zaokraglij", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Grosik", DBName = "Grosik", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "OplataLarge", DBName = "OplataLarge", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "OpisParametr", DBName = "OpisParametr", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "OpisParametrMojaKonfiguracja", DBName = "OpisParametrMojaKonfiguracja", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "EksportParametr", DBName = "EksportParametr", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "BezParametrowJakoCech", DBName = "BezParametrowJakoCech", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "PorownajCeny", DBName = "PorownajCeny", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "OpisGwarancja", DBName = "OpisGwarancja", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "OpisW2S", DBName = "OpisW2S", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "Nazwa2opis", DBName = "Nazwa2opis", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "NieNaliczajMarz", DBName = "NieNaliczajMarz", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "DisableDescription", DBName = "DisableDescription", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "DostawcaJakoCecha", DBName = "DostawcaJakoCecha", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "ProducentGrupa", DBName = "ProducentGrupa", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "ProducentTowaruJakoDostawca", DBName = "ProducentTowaruJakoDostawca", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "ZamienSymbolNaKodKreskowy", DBName = "ZamienSymbolNaKodKreskowy", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "GreaterThan20Char", DBName = "GreaterThan20Char", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "UsunZdjeciaProduktuMagazyn", DBName = "UsunZdjeciaProduktuMagazyn", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "TylkoCenaZakupu", DBName = "TylkoCenaZakupu", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "TylkoCenaZakupuNarzut", DBName = "TylkoCenaZakupuNarzut", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "NieDodawajPrefiksuDoSymboluOdDystrybutora", DBName = "NieDodawajPrefiksuDoSymboluOdDystrybutora", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "PoSymboluPartNoDoSymboluDostawcy", DBName = "PoSymboluPartNoDoSymboluDostawcy", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "WyslijDodatkoweKodyDoProduktu", DBName = "WyslijDodatkoweKodyDoProduktu", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "PriceZeroWarehouseZero", DBName = "PriceZeroWarehouseZero", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "UpdatePriceWarehoseZero", DBName = "UpdatePriceWarehoseZero", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "EksportujDoPlikuZamiastDoSklepu", DBName = "EksportujDoPlikuZamiastDoSklepu", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "EksportujDoPlikuZamiastDoSklepuAlternatywa", DBName = "EksportujDoPlikuZamiastDoSklepuAlternatywa", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "SendMailRaport", DBName = "SendMailRaport", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "errSystem", DBName = "errSystem", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "errDB", DBName = "errDB", Koduj = false, WithOutTrim = false, TypeValue = Bools}
        };

        /// <summary>
        /// idUstawienia is the shop id that the store's rows are keyed by, and programName only
        /// feeds the section path.
        /// </summary>
        public Produkty(string connStr, string programName, int idUstawienia)
        {
            // GetRegistry joins the two parts with a single backslash: for example, program name
            // "P" gives the section path "P\Produkty".
            this.Rejestry = GetRegistry(programName, "Produkty");
            this.IdUstawienia = idUstawienia;
            this.ConnStr = connStr;

            // The three fields are assigned first because the Input below is built from them.
            // Property initializers have already run by this point, so errSystem and errDB are
            // true when Open is called.
            HelperBase.Open(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Save()
        {
            // Builds a fresh Input from the same fields as the constructor, and Maps is the same
            // list instance. Any change made to that list after construction therefore also shapes
            // what Save receives.
            HelperBase.Save(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Close2()
        {
            // Only asks the runtime not to run a finalizer for this object. No settings are
            // written and no property is changed.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The six SklepCena* texts and AzymutKatalog map to Strings entries and hold null until a
        /// value is assigned.
        /// </summary>
        public string SklepCenaDetal { get; set; }
        public string SklepCenaHurt { get; set; }
        public string SklepCenaNetto3 { get; set; }
        public string SklepCenaNetto4 { get; set; }
        public string SklepCenaNetto5 { get; set; }
        public string SklepCenaSRP { get; set; }
        public string AzymutKatalog { get; set; }
        /// <summary>
        /// The four int settings map to Ints entries and start at 0.
        /// </summary>
        public int Aktualizacja { get; set; }
        public int Link { get; set; }
        public int Opis { get; set; }
        public int StanMini { get; set; }
        /// <summary>
        /// The bool settings from here down map to Bools entries and start false, except the last
        /// two.
        /// </summary>
        public bool PrzeliczBruttoNaNetto { get; set; }
        public bool StanCena { get; set; }
        public bool Dostepnosc { get; set; }
        public bool Wyprzedaz { get; set; }
        public bool Niezaktualizowane { get; set; }
        public bool TylkoZaktualizowane { get; set; }
        public bool ZerujWirtualny { get; set; }
        public bool Zaokraglij { get; set; }
        public bool Grosik { get; set; }
        public bool OplataLarge { get; set; }
        public bool OpisParametr { get; set; }
        public bool OpisParametrMojaKonfiguracja { get; set; }
        public bool EksportParametr { get; set; }
        public bool BezParametrowJakoCech { get; set; }
        public bool PorownajCeny { get; set; }
        public bool OpisGwarancja { get; set; }
        public bool OpisW2S { get; set; }
        public bool Nazwa2opis { get; set; }
        public bool NieNaliczajMarz { get; set; }
        public bool DisableDescription { get; set; }
        public bool DostawcaJakoCecha { get; set; }
        public bool ProducentGrupa { get; set; }
        public bool ProducentTowaruJakoDostawca { get; set; }
        public bool ZamienSymbolNaKodKreskowy { get; set; }
        public bool GreaterThan20Char { get; set; }
        public bool UsunZdjeciaProduktuMagazyn { get; set; }
        public bool TylkoCenaZakupu { get; set; }
        public bool TylkoCenaZakupuNarzut { get; set; }
        public bool NieDodawajPrefiksuDoSymboluOdDystrybutora { get; set; }
        public bool PoSymboluPartNoDoSymboluDostawcy { get; set; }
        public bool WyslijDodatkoweKodyDoProduktu { get; set; }
        public bool PriceZeroWarehouseZero { get; set; }
        public bool UpdatePriceWarehoseZero { get; set; }
        public bool EksportujDoPlikuZamiastDoSklepu { get; set; }
        public bool EksportujDoPlikuZamiastDoSklepuAlternatywa { get; set; }
        public bool SendMailRaport { get; set; }
        /// <summary>
        /// Unlike every other bool here, errSystem and errDB default to true. Both logging targets
        /// are therefore on for an object whose values were never loaded or set.
        /// </summary>
        public bool errSystem { get; set; } = true;
        public bool errDB { get; set; } = true;
    }
}
