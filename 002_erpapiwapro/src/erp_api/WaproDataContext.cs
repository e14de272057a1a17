// LINQ to SQL mapping of the WAPRO tables this library reads and writes: one class per table
// (ARTYKUL8 and ARTYKUL84: the article layouts of later versions, checked for before use).
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace erp_api
{
    [Database(Name = "WAPRO")]
    [Provider(typeof(System.Data.Linq.SqlClient.Sql2008Provider))]
    public partial class WaproDataContext : DataContext
    {
        /// <summary>
        /// A single AttributeMappingSource is shared by every context instance. It reads the Table
        /// and Column attributes below by reflection and caches the model it builds, so only the
        /// first context pays that cost. Creating a new MappingSource for each context would
        /// rebuild the model every time.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Runs its commands on a connection the caller has already created. Both constructors pass
        /// the same shared mapping source, so a context behaves the same whichever one built it.
        /// </summary>
        public WaproDataContext(IDbConnection connection) : base(connection, mappingSource) { }

        /// <summary>
        /// Accepts a connection string, or a server or database file name, and the context creates
        /// its own connection from it.
        /// </summary>
        public WaproDataContext(string connection) : base(connection, mappingSource) { }

        /// <summary>
        /// GetTable returns the table object the context keeps for each entity type, so reading
        /// these properties repeatedly is cheap. Queries built on them run only when enumerated.
        /// Rows read through any of them are tracked by this context unless ObjectTrackingEnabled
        /// is turned off.
        /// </summary>
        public Table<ARTYKUL> ARTYKULs => GetTable<ARTYKUL>();
        /// <summary>
        /// ARTYKUL, ARTYKUL8 and ARTYKUL84 are separate entity types on separate tables. A row read
        /// through one of them never appears in another's identity cache, and each SELECT lists
        /// every column mapped on its own class.
        /// </summary>
        public Table<ARTYKUL8> ARTYKUL8s => GetTable<ARTYKUL8>();
        public Table<ARTYKUL84> ARTYKUL84s => GetTable<ARTYKUL84>();
        public Table<JEDNOSTKA> JEDNOSTKAs => GetTable<JEDNOSTKA>();
        public Table<MAGAZYN> MAGAZYNs => GetTable<MAGAZYN>();
        /// <summary>
        /// KONTRAHENT, MIEJSCE_DOSTAWY and KONTAKT all carry an ID_KONTRAHENTA column. These
        /// classes declare no Association attributes, so combining the three sets takes an explicit
        /// join or a second query on that value.
        /// </summary>
        public Table<KONTRAHENT> KONTRAHENTs => GetTable<KONTRAHENT>();
        public Table<MIEJSCE_DOSTAWY> MIEJSCE_DOSTAWies => GetTable<MIEJSCE_DOSTAWY>();
        public Table<KONTAKT> KONTAKTs => GetTable<KONTAKT>();
        /// <summary>
        /// The three order classes map three tables with overlapping columns. A query on one of
        /// them never reads rows from the others.
        /// </summary>
        public Table<ZAMOWIENIE> ZAMOWIENIEs => GetTable<ZAMOWIENIE>();
        public Table<ZAMOWIENIE8> ZAMOWIENIE8s => GetTable<ZAMOWIENIE8>();
        public Table<ZAMOWIENIE80> ZAMOWIENIE80s => GetTable<ZAMOWIENIE80>();
        /// <summary>
        /// Order lines carry ID_ZAMOWIENIA and ID_ARTYKULU as plain values. Fetching the matching
        /// header or ARTYKUL row means joining on those columns.
        /// </summary>
        public Table<POZYCJA_ZAMOWIENIA> POZYCJA_ZAMOWIENIAs => GetTable<POZYCJA_ZAMOWIENIA>();
        public Table<DOSTAWA> DOSTAWAs => GetTable<DOSTAWA>();
        public Table<CENA> CENAs => GetTable<CENA>();
        /// <summary>
        /// CENA_ARTYKULU rows pair an ID_ARTYKULU with an ID_CENY. Reading a price means filtering
        /// on both values.
        /// </summary>
        public Table<CENA_ARTYKULU> CENA_ARTYKULUs => GetTable<CENA_ARTYKULU>();
        public Table<ARTYKUL_BLOB> ARTYKUL_BLOBs => GetTable<ARTYKUL_BLOB>();
        public Table<KRAJE> KRAJEs => GetTable<KRAJE>();
        public Table<KATEGORIA_ARTYKULU> KATEGORIA_ARTYKULUs => GetTable<KATEGORIA_ARTYKULU>();
        public Table<KATEGORIA_ARTYKULU_TREE> KATEGORIA_ARTYKULU_TREEs => GetTable<KATEGORIA_ARTYKULU_TREE>();
        /// <summary>
        /// NUMERACJA is the only table here whose key spans several columns besides KOD_KRESKOWY.
        /// See its class for how that key is matched.
        /// </summary>
        public Table<NUMERACJA> NUMERACJAs => GetTable<NUMERACJA>();
        public Table<STAWKA_VAT> STAWKA_VATs => GetTable<STAWKA_VAT>();
        public Table<FORMA_DOSTAWY> FORMA_DOSTAWies => GetTable<FORMA_DOSTAWY>();
        public Table<KOD_KRESKOWY> KOD_KRESKOWies => GetTable<KOD_KRESKOWY>();
        public Table<TYP_DOKUMENTU_MAGAZYNOWEGO> TYP_DOKUMENTU_MAGAZYNOWEGOs => GetTable<TYP_DOKUMENTU_MAGAZYNOWEGO>();
        public Table<FORMA_PLATNOSCI> FORMA_PLATNOSCIs => GetTable<FORMA_PLATNOSCI>();
        /// <summary>
        /// MAG_OPERATOR_PRZESYLKI, like MAGAZYN, DOSTAWA and FORMA_DOSTAWY, has a key generated by
        /// the database. See those classes.
        /// </summary>
        public Table<MAG_OPERATOR_PRZESYLKI> MAG_OPERATOR_PRZESYLKIs => GetTable<MAG_OPERATOR_PRZESYLKI>();
    }

    [Table(Name = "dbo.ARTYKUL")]
    public partial class ARTYKUL
    {
        /// <summary>
        /// IsPrimaryKey makes ID_ARTYKULU the identity the context tracks: reading the same key
        /// twice returns the same object, and UPDATE and DELETE find the row by it. The key is not
        /// IsDbGenerated, so an inserted ARTYKUL is sent with whatever value the property holds,
        /// which is 0 if it was never set.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ARTYKULU { get; set; }
        /// <summary>
        /// A Column without a Name maps to the database column spelled like the property, so
        /// renaming a property changes the column the SQL asks for. No column sets UpdateCheck, so
        /// on update or delete every mapped column's original value goes into the WHERE clause. If
        /// the row changed since it was read, a ChangeConflictException is raised.
        /// </summary>
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_ARTYKULU_PROD { get; set; }
        [Column] public decimal? ID_KATEGORII { get; set; }
        [Column] public decimal? ID_KATEGORII_TREE { get; set; }
        [Column] public decimal? ID_CENY_DOM { get; set; }
        [Column] public decimal? ID_JEDNOSTKI { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_ZAK { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_SPRZ { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_REF { get; set; }
        [Column] public decimal? ID_DOSTAWCY_PREFEROWANEGO { get; set; }
        [Column] public decimal? ID_PRODUCENTA { get; set; }
        /// <summary>
        /// A quantity stored as NULL reads as null, not 0. C# lifted arithmetic keeps it null, so
        /// STAN null plus 5 gives null unless the value is coalesced first.
        /// </summary>
        [Column] public decimal? ILOSC_EDYTOWANA { get; set; }
        [Column] public decimal? ZAMOWIONO { get; set; }
        [Column] public decimal? DO_REZERWACJI { get; set; }
        [Column] public decimal? ZAREZERWOWANO { get; set; }
        [Column] public decimal? OD_DOSTAWCOW { get; set; }
        [Column] public decimal? DO_ODBIORCOW { get; set; }
        [Column] public int? PLU { get; set; }
        [Column] public string OPIS { get; set; }
        [Column] public decimal? STAN_MINIMALNY { get; set; }
        [Column] public decimal? STAN_MAKSYMALNY { get; set; }
        /// <summary>
        /// The byte? columns come back as raw tinyint numbers. Nothing in this class turns them
        /// into bool, and a NULL stays null.
        /// </summary>
        [Column] public byte? CERTYFIKAT { get; set; }
        /// <summary>
        /// Dates such as DATA_CERTYFIKATU, PROMOCJA_OD and PROMOCJA_DO are stored as int?. The
        /// class does no conversion to DateTime, so the code that reads them has to interpret the
        /// number.
        /// </summary>
        [Column] public int? DATA_CERTYFIKATU { get; set; }
        [Column] public byte? POKAZUJ_OSTRZEZENIE { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
        [Column] public decimal? PRZELICZNIK_PROD { get; set; }
        [Column] public decimal? ILOSC_PROD { get; set; }
        [Column] public decimal? WAGA { get; set; }
        [Column] public decimal? WYMIAR_G { get; set; }
        [Column] public decimal? WYMIAR_S { get; set; }
        [Column] public decimal? WYMIAR_W { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string NAZWA2 { get; set; }
        [Column] public string NAZWA_ORYG { get; set; }
        [Column] public decimal? STAN { get; set; }
        [Column] public string RODZAJ { get; set; }
        [Column] public string VAT_ZAKUPU { get; set; }
        [Column] public string VAT_SPRZEDAZY { get; set; }
        [Column] public string INDEKS_KATALOGOWY { get; set; }
        [Column] public string INDEKS_HANDLOWY { get; set; }
        [Column] public decimal? CENA_ZAKUPU_NETTO { get; set; }
        [Column] public decimal? CENA_ZAKUPU_BRUTTO { get; set; }
        [Column] public decimal? C_ZAKUPU_NETTO_WAL { get; set; }
        [Column] public decimal? C_ZAKUPU_BRUTTO_WAL { get; set; }
        [Column] public byte? AKT_CEN_PRZY_DOSTAWIE { get; set; }
        [Column] public byte? PODLEGA_RABATOWANIU { get; set; }
        /// <summary>
        /// A null PROMOCJA_OD or PROMOCJA_DO fails every comparison in a translated filter, so rows
        /// with NULL drop out of range queries unless the filter tests for null explicitly.
        /// </summary>
        [Column] public int? PROMOCJA_DO { get; set; }
        [Column] public int? PROMOCJA_OD { get; set; }
        [Column] public decimal? PROMOCJA_RABAT { get; set; }
        [Column] public byte? ZABLOKOWANY { get; set; }
        [Column] public string WYLACZ_CENY_IND { get; set; }
        [Column] public decimal? ID_OPAKOWANIA_REF { get; set; }
        [Column] public decimal? CENA_B_KGO { get; set; }
        [Column] public decimal? CENA_N_KGO { get; set; }
        [Column] public byte? JEST_ZDJECIE { get; set; }
        /// <summary>
        /// AKTYWNY_DLA_SYS_ZEW is a non-nullable byte. A new ARTYKUL inserts 0 unless the property
        /// is set. A NULL in the database makes materializing the row throw instead of reading as
        /// null.
        /// </summary>
        [Column(CanBeNull = false)] public byte AKTYWNY_DLA_SYS_ZEW { get; set; }
        [Column] public decimal? MIN_NARZUT { get; set; }
        [Column] public byte? WYMUSZAJ_DOSTAWY { get; set; }
        [Column] public decimal? ID_FPROM { get; set; }
        /// <summary>
        /// Inside this class the name KOD_KRESKOWY means this string property, so code in the class
        /// that needs the KOD_KRESKOWY table type must qualify it as erp_api.KOD_KRESKOWY. Nothing
        /// here keeps this column in step with rows of that table.
        /// </summary>
        [Column] public string KOD_KRESKOWY { get; set; }
        [Column] public string NAZWA_INTRASTAT { get; set; }
        /// <summary>
        /// A Guid? left null is inserted as NULL. No GUID is generated on the client.
        /// </summary>
        [Column] public System.Guid? GUID_ARTYKUL { get; set; }
        [Column] public string WYROZNIK { get; set; }
        [Column] public string SWWKU { get; set; }
        [Column] public string PKWIU { get; set; }
        [Column] public byte? MARZOWY { get; set; }
        [Column] public decimal? CENA_PROMOCJI_B { get; set; }
        [Column] public decimal? CENA_PROMOCJI_N { get; set; }
        [Column] public string KRAJ_POCHODZENIA { get; set; }
        [Column] public string PRODUCENT { get; set; }
        /// <summary>
        /// POLE1 to POLE10 map as plain strings. This class assigns them no format.
        /// </summary>
        [Column] public string POLE1 { get; set; }
        [Column] public string POLE2 { get; set; }
        [Column] public string POLE3 { get; set; }
        [Column] public string POLE4 { get; set; }
        [Column] public string POLE5 { get; set; }
        [Column] public string POLE6 { get; set; }
        [Column] public string POLE7 { get; set; }
        [Column] public string POLE8 { get; set; }
        [Column] public string POLE9 { get; set; }
        [Column] public string POLE10 { get; set; }
    }

    [Table(Name = "dbo.ARTYKUL8")]
    public partial class ARTYKUL8
    {
        /// <summary>
        /// ARTYKUL8 repeats the ARTYKUL column list property by property. A column edited in one
        /// article class stays unchanged in the other two.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ARTYKULU { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_ARTYKULU_PROD { get; set; }
        [Column] public decimal? ID_KATEGORII { get; set; }
        [Column] public decimal? ID_KATEGORII_TREE { get; set; }
        [Column] public decimal? ID_CENY_DOM { get; set; }
        [Column] public decimal? ID_JEDNOSTKI { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_ZAK { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_SPRZ { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_REF { get; set; }
        [Column] public decimal? ID_DOSTAWCY_PREFEROWANEGO { get; set; }
        [Column] public decimal? ID_PRODUCENTA { get; set; }
        [Column] public decimal? ILOSC_EDYTOWANA { get; set; }
        [Column] public decimal? ZAMOWIONO { get; set; }
        [Column] public decimal? DO_REZERWACJI { get; set; }
        [Column] public decimal? ZAREZERWOWANO { get; set; }
        [Column] public decimal? OD_DOSTAWCOW { get; set; }
        [Column] public decimal? DO_ODBIORCOW { get; set; }
        [Column] public int? PLU { get; set; }
        [Column] public string OPIS { get; set; }
        [Column] public decimal? STAN_MINIMALNY { get; set; }
        [Column] public decimal? STAN_MAKSYMALNY { get; set; }
        [Column] public byte? CERTYFIKAT { get; set; }
        [Column] public int? DATA_CERTYFIKATU { get; set; }
        [Column] public byte? POKAZUJ_OSTRZEZENIE { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
        [Column] public decimal? PRZELICZNIK_PROD { get; set; }
        [Column] public decimal? ILOSC_PROD { get; set; }
        [Column] public decimal? WAGA { get; set; }
        [Column] public decimal? WYMIAR_G { get; set; }
        [Column] public decimal? WYMIAR_S { get; set; }
        [Column] public decimal? WYMIAR_W { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string NAZWA2 { get; set; }
        [Column] public string NAZWA_ORYG { get; set; }
        [Column] public decimal? STAN { get; set; }
        [Column] public string RODZAJ { get; set; }
        [Column] public string VAT_ZAKUPU { get; set; }
        [Column] public string VAT_SPRZEDAZY { get; set; }
        [Column] public string INDEKS_KATALOGOWY { get; set; }
        [Column] public string INDEKS_HANDLOWY { get; set; }
        [Column] public decimal? CENA_ZAKUPU_NETTO { get; set; }
        [Column] public decimal? CENA_ZAKUPU_BRUTTO { get; set; }
        [Column] public decimal? C_ZAKUPU_NETTO_WAL { get; set; }
        [Column] public decimal? C_ZAKUPU_BRUTTO_WAL { get; set; }
        [Column] public byte? AKT_CEN_PRZY_DOSTAWIE { get; set; }
        [Column] public byte? PODLEGA_RABATOWANIU { get; set; }
        [Column] public int? PROMOCJA_DO { get; set; }
        [Column] public int? PROMOCJA_OD { get; set; }
        [Column] public decimal? PROMOCJA_RABAT { get; set; }
        [Column] public byte? ZABLOKOWANY { get; set; }
        [Column] public string WYLACZ_CENY_IND { get; set; }
        [Column] public decimal? ID_OPAKOWANIA_REF { get; set; }
        [Column] public decimal? CENA_B_KGO { get; set; }
        [Column] public decimal? CENA_N_KGO { get; set; }
        [Column] public byte? JEST_ZDJECIE { get; set; }
        [Column(CanBeNull = false)] public byte AKTYWNY_DLA_SYS_ZEW { get; set; }
        [Column] public decimal? MIN_NARZUT { get; set; }
        [Column] public byte? WYMUSZAJ_DOSTAWY { get; set; }
        [Column] public decimal? ID_FPROM { get; set; }
        [Column] public string KOD_KRESKOWY { get; set; }
        [Column] public string NAZWA_INTRASTAT { get; set; }
        [Column] public System.Guid? GUID_ARTYKUL { get; set; }
        [Column] public string WYROZNIK { get; set; }
        [Column] public string SWWKU { get; set; }
        [Column] public string PKWIU { get; set; }
        [Column] public byte? MARZOWY { get; set; }
        [Column] public decimal? CENA_PROMOCJI_B { get; set; }
        [Column] public decimal? CENA_PROMOCJI_N { get; set; }
        [Column] public string KRAJ_POCHODZENIA { get; set; }
        [Column] public string PRODUCENT { get; set; }
        [Column] public string POLE1 { get; set; }
        [Column] public string POLE2 { get; set; }
        [Column] public string POLE3 { get; set; }
        [Column] public string POLE4 { get; set; }
        [Column] public string POLE5 { get; set; }
        [Column] public string POLE6 { get; set; }
        [Column] public string POLE7 { get; set; }
        [Column] public string POLE8 { get; set; }
        [Column] public string POLE9 { get; set; }
        [Column] public string POLE10 { get; set; }
        /// <summary>
        /// PRG_ILOSC and PRG_LOJAL appear only in ARTYKUL8 and ARTYKUL84. Because every mapped
        /// column is selected, a query on a table that lacks them fails when it runs, with a
        /// SqlException naming the column.
        /// </summary>
        [Column] public byte? PRG_ILOSC { get; set; }
        [Column] public byte? PRG_LOJAL { get; set; }
    }

    [Table(Name = "dbo.ARTYKUL84")]
    public partial class ARTYKUL84
    {
        /// <summary>
        /// ARTYKUL84 holds every ARTYKUL8 column plus two more at its end. Data moves between the
        /// two classes only by copying properties by hand.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ARTYKULU { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_ARTYKULU_PROD { get; set; }
        [Column] public decimal? ID_KATEGORII { get; set; }
        [Column] public decimal? ID_KATEGORII_TREE { get; set; }
        [Column] public decimal? ID_CENY_DOM { get; set; }
        [Column] public decimal? ID_JEDNOSTKI { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_ZAK { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_SPRZ { get; set; }
        [Column] public decimal? ID_JEDNOSTKI_REF { get; set; }
        [Column] public decimal? ID_DOSTAWCY_PREFEROWANEGO { get; set; }
        [Column] public decimal? ID_PRODUCENTA { get; set; }
        [Column] public decimal? ILOSC_EDYTOWANA { get; set; }
        [Column] public decimal? ZAMOWIONO { get; set; }
        [Column] public decimal? DO_REZERWACJI { get; set; }
        [Column] public decimal? ZAREZERWOWANO { get; set; }
        [Column] public decimal? OD_DOSTAWCOW { get; set; }
        [Column] public decimal? DO_ODBIORCOW { get; set; }
        [Column] public int? PLU { get; set; }
        [Column] public string OPIS { get; set; }
        [Column] public decimal? STAN_MINIMALNY { get; set; }
        [Column] public decimal? STAN_MAKSYMALNY { get; set; }
        [Column] public byte? CERTYFIKAT { get; set; }
        [Column] public int? DATA_CERTYFIKATU { get; set; }
        [Column] public byte? POKAZUJ_OSTRZEZENIE { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
        [Column] public decimal? PRZELICZNIK_PROD { get; set; }
        [Column] public decimal? ILOSC_PROD { get; set; }
        [Column] public decimal? WAGA { get; set; }
        [Column] public decimal? WYMIAR_G { get; set; }
        [Column] public decimal? WYMIAR_S { get; set; }
        [Column] public decimal? WYMIAR_W { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string NAZWA2 { get; set; }
        [Column] public string NAZWA_ORYG { get; set; }
        [Column] public decimal? STAN { get; set; }
        [Column] public string RODZAJ { get; set; }
        [Column] public string VAT_ZAKUPU { get; set; }
        [Column] public string VAT_SPRZEDAZY { get; set; }
        [Column] public string INDEKS_KATALOGOWY { get; set; }
        [Column] public string INDEKS_HANDLOWY { get; set; }
        [Column] public decimal? CENA_ZAKUPU_NETTO { get; set; }
        [Column] public decimal? CENA_ZAKUPU_BRUTTO { get; set; }
        [Column] public decimal? C_ZAKUPU_NETTO_WAL { get; set; }
        [Column] public decimal? C_ZAKUPU_BRUTTO_WAL { get; set; }
        [Column] public byte? AKT_CEN_PRZY_DOSTAWIE { get; set; }
        [Column] public byte? PODLEGA_RABATOWANIU { get; set; }
        [Column] public int? PROMOCJA_DO { get; set; }
        [Column] public int? PROMOCJA_OD { get; set; }
        [Column] public decimal? PROMOCJA_RABAT { get; set; }
        [Column] public byte? ZABLOKOWANY { get; set; }
        [Column] public string WYLACZ_CENY_IND { get; set; }
        [Column] public decimal? ID_OPAKOWANIA_REF { get; set; }
        [Column] public decimal? CENA_B_KGO { get; set; }
        [Column] public decimal? CENA_N_KGO { get; set; }
        [Column] public byte? JEST_ZDJECIE { get; set; }
        [Column(CanBeNull = false)] public byte AKTYWNY_DLA_SYS_ZEW { get; set; }
        [Column] public decimal? MIN_NARZUT { get; set; }
        [Column] public byte? WYMUSZAJ_DOSTAWY { get; set; }
        [Column] public decimal? ID_FPROM { get; set; }
        [Column] public string KOD_KRESKOWY { get; set; }
        [Column] public string NAZWA_INTRASTAT { get; set; }
        [Column] public System.Guid? GUID_ARTYKUL { get; set; }
        [Column] public string WYROZNIK { get; set; }
        [Column] public string SWWKU { get; set; }
        [Column] public string PKWIU { get; set; }
        [Column] public byte? MARZOWY { get; set; }
        [Column] public decimal? CENA_PROMOCJI_B { get; set; }
        [Column] public decimal? CENA_PROMOCJI_N { get; set; }
        [Column] public string KRAJ_POCHODZENIA { get; set; }
        [Column] public string PRODUCENT { get; set; }
        [Column] public string POLE1 { get; set; }
        [Column] public string POLE2 { get; set; }
        [Column] public string POLE3 { get; set; }
        [Column] public string POLE4 { get; set; }
        [Column] public string POLE5 { get; set; }
        [Column] public string POLE6 { get; set; }
        [Column] public string POLE7 { get; set; }
        [Column] public string POLE8 { get; set; }
        [Column] public string POLE9 { get; set; }
        [Column] public string POLE10 { get; set; }
        [Column] public byte? PRG_ILOSC { get; set; }
        [Column] public byte? PRG_LOJAL { get; set; }
        /// <summary>
        /// INDEKS_PRODUCENTA and KOD_CN exist only in this class. A query through ARTYKUL84s needs
        /// both columns to exist in dbo.ARTYKUL84.
        /// </summary>
        [Column] public string INDEKS_PRODUCENTA { get; set; }
        [Column] public string KOD_CN { get; set; }
    }

    [Table(Name = "dbo.JEDNOSTKA")]
    public partial class JEDNOSTKA
    {
        /// <summary>
        /// The key is supplied by the caller on insert. ARTYKUL, KOD_KRESKOWY and the ARTYKUL
        /// variants have columns of the same name, ID_JEDNOSTKI or prefixed variants, whose values
        /// a join compares with it.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_JEDNOSTKI { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string SKROT { get; set; }
        [Column] public string NAZWA { get; set; }
        /// <summary>
        /// PRZELICZNIK is only stored. No arithmetic with it happens in the mapping.
        /// </summary>
        [Column] public decimal? PRZELICZNIK { get; set; }
    }

    [Table(Name = "dbo.MAGAZYN")]
    public partial class MAGAZYN
    {
        /// <summary>
        /// ID_MAGAZYNU here is an int and IsDbGenerated: inserts leave it out, and SubmitChanges
        /// reads the new value back into the property. Other classes store ID_MAGAZYNU as decimal?,
        /// so comparing them in C# implicitly widens this int to decimal.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)] public int ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string SYMBOL { get; set; }
        [Column] public string OPIS { get; set; }
        [Column] public string STAN_MAGAZYNU { get; set; }
        [Column] public decimal? ID_RACHUNKU { get; set; }
        [Column] public byte? REMANENT_CZASTKOWY { get; set; }
        [Column] public byte? WSPOLNA_NUM_INDEKSOW { get; set; }
        [Column] public string WYROZNIK_SYNCHRONIZACJI { get; set; }
    }

    [Table(Name = "dbo.KONTRAHENT")]
    public partial class KONTRAHENT
    {
        /// <summary>
        /// ID_KONTRAHENTA is not generated by the database, so an inserted KONTRAHENT carries
        /// whatever value the caller sets, 0 by default.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_KONTRAHENTA { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string NAZWA_PELNA { get; set; }
        [Column] public string NIP { get; set; }
        [Column] public string TELEFON_FIRMOWY { get; set; }
        [Column] public string ADRES_EMAIL { get; set; }
        [Column] public string IMIE { get; set; }
        [Column] public string NAZWISKO { get; set; }
        [Column] public byte? OSOBA_FIZYCZNA { get; set; }
        [Column] public byte? ODBIORCA_DETALICZNY { get; set; }
        [Column] public byte? PLATNIK_VAT { get; set; }
        [Column] public byte? PRODUCENT { get; set; }
        /// <summary>
        /// RODZAJ is int? here but string on the article classes. The same column name has a
        /// different type per table, so values don't compare directly.
        /// </summary>
        [Column] public int? RODZAJ { get; set; }
        [Column] public byte? ADRES_DOSTAWY { get; set; }
        [Column] public decimal? ID_CENY { get; set; }
        [Column] public decimal? ID_FORMY_PLATNOSCI { get; set; }
        [Column] public decimal? ID_RABATU { get; set; }
        [Column] public decimal? ID_GRUPY { get; set; }
        [Column] public string OSOBA_KONTAKTOWA { get; set; }
        [Column] public string PRACOWNIK { get; set; }
        [Column] public string SYM_WALUTY { get; set; }
        [Column] public string LOGIN_ALLEGRO { get; set; }
        [Column] public string POLE1 { get; set; }
        [Column] public string POLE2 { get; set; }
        [Column] public string POLE3 { get; set; }
        [Column] public string POLE4 { get; set; }
        [Column] public string POLE5 { get; set; }
        [Column] public string POLE6 { get; set; }
        [Column] public string POLE7 { get; set; }
        [Column] public string POLE8 { get; set; }
        [Column] public string POLE9 { get; set; }
        [Column] public string POLE10 { get; set; }
        [Column] public string ULICA_LOKAL { get; set; }
        [Column] public string KOD_POCZTOWY { get; set; }
        [Column] public string MIEJSCOWOSC { get; set; }
        /// <summary>
        /// SYM_KRAJU is a string matching the key column name of KRAJE. Looking up the country name
        /// takes a join on it.
        /// </summary>
        [Column] public string SYM_KRAJU { get; set; }
        /// <summary>
        /// The address is held both as ULICA_LOKAL and as ULICA, NR_DOMU and NR_LOKALU. Nothing
        /// here derives one form from the other, so setting only one form leaves the other
        /// unchanged, or NULL on insert.
        /// </summary>
        [Column] public string ULICA { get; set; }
        [Column] public string NR_DOMU { get; set; }
        [Column] public string NR_LOKALU { get; set; }
    }

    [Table(Name = "dbo.MIEJSCE_DOSTAWY")]
    public partial class MIEJSCE_DOSTAWY
    {
        /// <summary>
        /// The key is supplied by the caller. ID_KONTRAHENTA is nullable, so a row may point at no
        /// KONTRAHENT.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_MIEJSCA_DOSTAWY { get; set; }
        /// <summary>
        /// The address columns mirror those on KONTRAHENT, with the same split between ULICA_LOKAL
        /// and the separate parts.
        /// </summary>
        [Column] public decimal? ID_KONTRAHENTA { get; set; }
        [Column] public string FIRMA { get; set; }
        [Column] public string FIRMA_PELNA { get; set; }
        [Column] public string ODBIORCA { get; set; }
        [Column] public string TELEFON { get; set; }
        [Column] public string NIP { get; set; }
        [Column] public string SYMBOL { get; set; }
        [Column] public string PUNKT_ODBIORU { get; set; }
        [Column] public string ULICA_LOKAL { get; set; }
        [Column] public string KOD_POCZTOWY { get; set; }
        [Column] public string MIEJSCOWOSC { get; set; }
        [Column] public string SYM_KRAJU { get; set; }
        [Column] public string ULICA { get; set; }
        [Column] public string NR_DOMU { get; set; }
        [Column] public string NR_LOKALU { get; set; }
    }

    [Table(Name = "dbo.KONTAKT")]
    public partial class KONTAKT
    {
        /// <summary>
        /// The key is supplied by the caller on insert. ID_KONTRAHENTA and ID_FIRMY are nullable
        /// references stored as plain values.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_KONTAKTU { get; set; }
        [Column] public decimal? ID_KONTRAHENTA { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string IMIE { get; set; }
        [Column] public string NAZWISKO { get; set; }
        [Column] public string TELEFON { get; set; }
        [Column] public string TEL_KOMORKOWY { get; set; }
        [Column] public string E_MAIL { get; set; }
    }

    [Table(Name = "dbo.ZAMOWIENIE")]
    public partial class ZAMOWIENIE
    {
        /// <summary>
        /// The order key is not database generated, so each insert sends the caller's ID_ZAMOWIENIA
        /// value.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_KONTRAHENTA { get; set; }
        [Column] public decimal? ID_UZYTKOWNIKA { get; set; }
        [Column] public string NUMER { get; set; }
        [Column] public string NR_ZAMOWIENIA_KLIENTA { get; set; }
        /// <summary>
        /// DATA is an int?, not a DateTime. Interpreting it is left to the caller.
        /// </summary>
        [Column] public int? DATA { get; set; }
        [Column] public string OBLICZANIE_WG_CEN { get; set; }
        [Column] public string STAN_REALIZ { get; set; }
        [Column] public string STATUS_ZAM { get; set; }
        [Column] public byte? TYP { get; set; }
        /// <summary>
        /// AUTONUMER is an ordinary column in this mapping. It is written on insert like any other,
        /// and SubmitChanges does not read it back.
        /// </summary>
        [Column] public int? AUTONUMER { get; set; }
        [Column] public byte? SEMAFOR { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
    }

    [Table(Name = "dbo.ZAMOWIENIE8")]
    public partial class ZAMOWIENIE8
    {
        /// <summary>
        /// ZAMOWIENIE8 has every ZAMOWIENIE column plus FORMA_PLATNOSCI and DNI_PLATNOSCI.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_KONTRAHENTA { get; set; }
        [Column] public decimal? ID_UZYTKOWNIKA { get; set; }
        [Column] public string NUMER { get; set; }
        [Column] public string NR_ZAMOWIENIA_KLIENTA { get; set; }
        [Column] public int? DATA { get; set; }
        [Column] public string OBLICZANIE_WG_CEN { get; set; }
        [Column] public string STAN_REALIZ { get; set; }
        [Column] public string STATUS_ZAM { get; set; }
        [Column] public byte? TYP { get; set; }
        [Column] public int? AUTONUMER { get; set; }
        [Column] public byte? SEMAFOR { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
        /// <summary>
        /// FORMA_PLATNOSCI is stored as a string, while the FORMA_PLATNOSCI table keys its rows by
        /// decimal ID_FORMY. Inside this class the name means the property, so the table type must
        /// be written erp_api.FORMA_PLATNOSCI.
        /// </summary>
        [Column] public string FORMA_PLATNOSCI { get; set; }
        [Column] public int? DNI_PLATNOSCI { get; set; }
    }

    [Table(Name = "dbo.ZAMOWIENIE80")]
    public partial class ZAMOWIENIE80
    {
        /// <summary>
        /// ZAMOWIENIE80 has exactly the columns of ZAMOWIENIE8 but maps dbo.ZAMOWIENIE80. The two
        /// stay distinct types with separate identity caches.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_KONTRAHENTA { get; set; }
        [Column] public decimal? ID_UZYTKOWNIKA { get; set; }
        [Column] public string NUMER { get; set; }
        [Column] public string NR_ZAMOWIENIA_KLIENTA { get; set; }
        [Column] public int? DATA { get; set; }
        [Column] public string OBLICZANIE_WG_CEN { get; set; }
        [Column] public string STAN_REALIZ { get; set; }
        [Column] public string STATUS_ZAM { get; set; }
        [Column] public byte? TYP { get; set; }
        [Column] public int? AUTONUMER { get; set; }
        [Column] public byte? SEMAFOR { get; set; }
        [Column] public byte? FLAGA_STANU { get; set; }
        [Column] public string FORMA_PLATNOSCI { get; set; }
        [Column] public int? DNI_PLATNOSCI { get; set; }
    }

    [Table(Name = "dbo.POZYCJA_ZAMOWIENIA")]
    public partial class POZYCJA_ZAMOWIENIA
    {
        /// <summary>
        /// The line key is supplied by the caller on insert. LP and LP_MAG are stored as given;
        /// nothing here numbers lines.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_POZYCJI_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_ARTYKULU { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? ID_DOKUMENTU_HANDLOWEGO { get; set; }
        [Column] public int? LP { get; set; }
        [Column] public int? LP_MAG { get; set; }
        [Column] public int? ZNAK { get; set; }
        [Column] public int? RODZAJ_ARTYKULU { get; set; }
        /// <summary>
        /// ILOSC, ILOSC_MAG and PRZELICZNIK are stored independently. This class computes none of
        /// them from the others.
        /// </summary>
        [Column] public decimal? ILOSC { get; set; }
        [Column] public decimal? ILOSC_MAG { get; set; }
        [Column] public decimal? PRZELICZNIK { get; set; }
        /// <summary>
        /// Inside this class, JEDNOSTKA and STAWKA_VAT name string and decimal properties, which
        /// hide the table types of the same names. Code here reaches those types only through
        /// erp_api.
        /// </summary>
        [Column] public string JEDNOSTKA { get; set; }
        [Column] public string OPIS { get; set; }
        /// <summary>
        /// Prices and the RABAT value are stored exactly as assigned. No rounding or currency
        /// conversion happens in the mapping.
        /// </summary>
        [Column] public decimal? CENA_NETTO { get; set; }
        [Column] public decimal? CENA_BRUTTO { get; set; }
        [Column] public decimal? CENA_WALUTA { get; set; }
        [Column] public decimal? RABAT { get; set; }
        /// <summary>
        /// WARTOSC_NETTO, WARTOSC_BRUTTO and WARTOSC_VAT are stored, not computed. An update sends
        /// whatever values the properties hold.
        /// </summary>
        [Column] public decimal? WARTOSC_NETTO { get; set; }
        [Column] public decimal? WARTOSC_BRUTTO { get; set; }
        [Column] public decimal? WARTOSC_VAT { get; set; }
        [Column] public string KOD_VAT { get; set; }
        [Column] public decimal? STAWKA_VAT { get; set; }
        [Column] public decimal? DO_REZERWACJI { get; set; }
        /// <summary>
        /// DATA_DODANIA is an int? with no DateTime conversion, like the date columns of the order
        /// header.
        /// </summary>
        [Column] public int? DATA_DODANIA { get; set; }
        [Column] public string WALUTA { get; set; }
        [Column] public string TRANSAKCJA { get; set; }
    }

    [Table(Name = "dbo.DOSTAWA")]
    public partial class DOSTAWA
    {
        /// <summary>
        /// ID_DOSTAWY is IsDbGenerated: inserts leave it out, and SubmitChanges fills the property
        /// with the value the database assigned. Before that it is 0.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)] public decimal ID_DOSTAWY { get; set; }
        [Column] public decimal? ID_ZAMOWIENIA { get; set; }
        [Column] public decimal? ID_DOK_MAGAZYNOWEGO { get; set; }
        [Column] public decimal? ID_FORMY_DOSTAWY { get; set; }
        [Column] public decimal? ID_MIEJSCA_DOSTAWY { get; set; }
    }

    [Table(Name = "dbo.CENA")]
    public partial class CENA
    {
        /// <summary>
        /// The key is supplied by the caller on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_CENY { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        /// <summary>
        /// KOLEJNOSC gives no ordering by itself. Queries need an explicit OrderBy, and in an
        /// ascending SQL Server sort any NULL values come first.
        /// </summary>
        [Column] public int? KOLEJNOSC { get; set; }
        [Column] public string NAZWA { get; set; }
    }

    [Table(Name = "dbo.CENA_ARTYKULU")]
    public partial class CENA_ARTYKULU
    {
        /// <summary>
        /// The key is supplied by the caller. ID_ARTYKULU and ID_CENY are nullable, so a row may
        /// lack either reference.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_CENA_ARTYKULU { get; set; }
        [Column] public decimal? ID_ARTYKULU { get; set; }
        [Column] public decimal? ID_CENY { get; set; }
        [Column] public decimal? CENA_NETTO { get; set; }
        [Column] public decimal? CENA_BRUTTO { get; set; }
    }

    [Table(Name = "dbo.ARTYKUL_BLOB")]
    public partial class ARTYKUL_BLOB
    {
        /// <summary>
        /// The key is supplied by the caller on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_BLOBA { get; set; }
        [Column] public decimal? ID_ARTYKULU { get; set; }
        [Column] public string NAZWA { get; set; }
        /// <summary>
        /// BLOB is not delay-loaded, so every query returning whole ARTYKUL_BLOB entities reads all
        /// the bytes of every row. Projecting only the other columns avoids that.
        /// </summary>
        [Column] public byte[] BLOB { get; set; }
        /// <summary>
        /// CRC is stored as given. Nothing in this class computes it from BLOB.
        /// </summary>
        [Column] public decimal? CRC { get; set; }
        [Column] public byte? DOMYSLNE { get; set; }
    }

    [Table(Name = "dbo.KRAJE")]
    public partial class KRAJE
    {
        /// <summary>
        /// The key is a string, and CanBeNull is left at its default. Identity tracking matches
        /// rows by this string value.
        /// </summary>
        [Column(IsPrimaryKey = true)] public string SYM_KRAJU { get; set; }
        [Column] public string NAZWA { get; set; }
    }

    [Table(Name = "dbo.KATEGORIA_ARTYKULU")]
    public partial class KATEGORIA_ARTYKULU
    {
        /// <summary>
        /// The key is supplied by the caller. ID_MAGAZYNU is decimal?, unlike the int key of
        /// MAGAZYN.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_KATEGORII { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public string NAZWA { get; set; }
    }

    [Table(Name = "dbo.KATEGORIA_ARTYKULU_TREE")]
    public partial class KATEGORIA_ARTYKULU_TREE
    {
        /// <summary>
        /// No column in this class refers to another row of the same table. KOD_TREE and POZIOM are
        /// stored as given, and any tree structure is read from their values.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_KATEGORII_TREE { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        /// <summary>
        /// KOD_TREE is a plain string column. The mapping imposes no format on it.
        /// </summary>
        [Column] public string KOD_TREE { get; set; }
        [Column] public int? POZIOM { get; set; }
        [Column] public string NAZWA { get; set; }
    }

    [Table(Name = "dbo.NUMERACJA")]
    public partial class NUMERACJA
    {
        /// <summary>
        /// The key is the combination of ID_FIRMY, TYP_DOKUMENTU and OKRES, so all three must match
        /// for two reads to give the same tracked object. An update's WHERE clause checks the three
        /// keys plus LAST_ID's original value. Example: two contexts both read LAST_ID 41 and write
        /// 42. The first succeeds, and the second finds no row with 41 and raises
        /// ChangeConflictException.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_FIRMY { get; set; }
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal TYP_DOKUMENTU { get; set; }
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal OKRES { get; set; }
        /// <summary>
        /// LAST_ID is nullable, so a row may exist with no value yet. Arithmetic on a null LAST_ID
        /// yields null.
        /// </summary>
        [Column] public decimal? LAST_ID { get; set; }
    }

    [Table(Name = "dbo.STAWKA_VAT")]
    public partial class STAWKA_VAT
    {
        /// <summary>
        /// The key is supplied by the caller. STAWKA and KOD_VAT are separate stored columns with
        /// nothing linking them here.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_STAWKI_VAT { get; set; }
        [Column] public decimal? STAWKA { get; set; }
        [Column] public string KOD_VAT { get; set; }
        [Column] public byte? AKTYWNY { get; set; }
    }

    [Table(Name = "dbo.FORMA_DOSTAWY")]
    public partial class FORMA_DOSTAWY
    {
        /// <summary>
        /// ID_FORMY_DOSTAWY is IsDbGenerated. After SubmitChanges the property holds the value the
        /// database assigned to the new row.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)] public decimal ID_FORMY_DOSTAWY { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string NAZWA { get; set; }
    }

    [Table(Name = "dbo.KOD_KRESKOWY")]
    public partial class KOD_KRESKOWY
    {
        /// <summary>
        /// The key pairs ID_ARTYKULU with the code string, so one article can have several rows,
        /// and the same code can appear under different articles.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_ARTYKULU { get; set; }
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is called
        /// KOD_KRESKOWY1, and Name maps it back to the KOD_KRESKOWY column. LINQ queries must use
        /// KOD_KRESKOWY1.
        /// </summary>
        [Column(Name = "KOD_KRESKOWY", IsPrimaryKey = true)] public string KOD_KRESKOWY1 { get; set; }
        [Column] public decimal? ID_MAGAZYNU { get; set; }
        [Column] public decimal? DOM_ILOSC { get; set; }
        [Column] public decimal? ID_JEDNOSTKI { get; set; }
        [Column] public byte? PRZENOS_OPIS { get; set; }
    }

    [Table(Name = "dbo.TYP_DOKUMENTU_MAGAZYNOWEGO")]
    public partial class TYP_DOKUMENTU_MAGAZYNOWEGO
    {
        /// <summary>
        /// The key is supplied by the caller. SYGNATURA and KOD are plain strings.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_TYPU { get; set; }
        [Column] public decimal? ID_FIRMY { get; set; }
        [Column] public string SYGNATURA { get; set; }
        [Column] public string KOD { get; set; }
    }

    [Table(Name = "dbo.FORMA_PLATNOSCI")]
    public partial class FORMA_PLATNOSCI
    {
        /// <summary>
        /// The key is supplied by the caller. DNI_NALEZNOSCI is stored as an int?, which a null
        /// value leaves empty.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public decimal ID_FORMY { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public int? DNI_NALEZNOSCI { get; set; }
    }

    [Table(Name = "dbo.MAG_OPERATOR_PRZESYLKI")]
    public partial class MAG_OPERATOR_PRZESYLKI
    {
        /// <summary>
        /// ID_OPERATORA_PRZESYLKI is IsDbGenerated, so inserts leave it out and SubmitChanges reads
        /// the generated value back. URL_SLEDZENIE is stored as a plain string.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)] public decimal ID_OPERATORA_PRZESYLKI { get; set; }
        [Column] public decimal? ID_OPERATORA_AUKCJE { get; set; }
        [Column] public string NAZWA { get; set; }
        [Column] public string URL_SLEDZENIE { get; set; }
    }
}
