/*
 * Maps a product from the shared Produkt base, plus the Wapro-specific identifiers, prices and
 * texts held here, to one new article row. Dodaj writes that row through a WaproDataContext inside
 * the connection and transaction handed to the constructor. It splits a long name into two parts,
 * then chooses one of three article mappings by asking CheckColumn about the ARTYKUL84 and
 * ARTYKUL8 tables. It submits the row and reports success or failure through its return value and
 * ErrMsg. Callers set the properties before calling Dodaj, and they own the transaction, including
 * whether it commits.
 */
using System;
using System.Xml.Serialization;
using subiekt_api;
using subiekt_api.pro;
using System.Data.SqlClient;
using System.Data.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {
        /// <summary>
        /// Purchase prices net and gross, written as given to CENA_ZAKUPU_NETTO and
        /// CENA_ZAKUPU_BRUTTO; Dodaj never derives one from the other.
        /// </summary>
        private decimal tw_cena_zakupu_netto;
        private decimal tw_cena_zakupu_brutto;
        private string tw_ProducentNazwa;
        /// <summary>
        /// Identifiers of the category, category tree node, warehouse, domestic price and producer
        /// article, held as decimal and copied as they are to the ID_* columns of the new row.
        /// </summary>
        private decimal tw_IdKategorii;
        private decimal tw_IdKategoriiTree;
        private decimal tw_IdMagazynu;
        private decimal tw_IdCenyDom;
        /// <summary>
        /// Backing fields whose names differ from their public properties: unitId backs
        /// Tw_IdJednostki, which feeds ID_JEDNOSTKI, and distinguisher backs Tw_Wyroznki, which
        /// feeds WYROZNIK.
        /// </summary>
        private decimal unitId;
        private string distinguisher;
        private decimal tw_IdProd;
        /// <summary>
        /// Copied to RODZAJ; the constructor sets it to an empty string, so the column gets ""
        /// rather than null when it is never set.
        /// </summary>
        private string tw_RodzajSlownie;

        public decimal Tw_cena_zakupu_netto { get => tw_cena_zakupu_netto; set => tw_cena_zakupu_netto = value; }
        public decimal Tw_cena_zakupu_brutto { get => tw_cena_zakupu_brutto; set => tw_cena_zakupu_brutto = value; }
        public string Tw_ProducentNazwa { get => tw_ProducentNazwa; set => tw_ProducentNazwa = value; }
        public decimal Tw_IdKategorii { get => tw_IdKategorii; set => tw_IdKategorii = value; }
        public decimal Tw_IdKategoriiTree { get => tw_IdKategoriiTree; set => tw_IdKategoriiTree = value; }
        public decimal Tw_IdMagazynu { get => tw_IdMagazynu; set => tw_IdMagazynu = value; }
        public decimal Tw_IdCenyDom { get => tw_IdCenyDom; set => tw_IdCenyDom = value; }
        /// <summary>
        /// Property and backing field names differ here and in the next line, so a search for one
        /// name does not find the other.
        /// </summary>
        public decimal Tw_IdJednostki { get => unitId; set => unitId = value; }
        public string Tw_Wyroznki { get => distinguisher; set => distinguisher = value; }
        public decimal Tw_IdProd { get => tw_IdProd; set => tw_IdProd = value; }
        /// <summary>
        /// The property name is spelled RodziajSlownie while its field is tw_RodzajSlownie; both
        /// refer to the same value.
        /// </summary>
        public string Tw_RodziajSlownie { get => tw_RodzajSlownie; set => tw_RodzajSlownie = value; }

        /// <summary>
        /// Plain state exposed through the properties below; of these, Dodaj reads only
        /// producerIndex and writes only errorText.
        /// </summary>
        private string errorText;
        private bool copyToWarehouseFlag;
        private int companyKey;
        private string producerIndex;

        /// <summary>
        /// Kept so that Dodaj can build its own data context over the caller's open connection and
        /// enlist in the caller's transaction.
        /// </summary>
        private SqlConnection conn;
        private SqlTransaction trans;

        /// <summary>
        /// Mapped to AKTYWNY_DLA_SYS_ZEW as byte 1 when true and 0 when false in each of the three
        /// article variants.
        /// </summary>
        public bool AktywnyWSystemachZewnetrznych;

        /// <summary>
        /// Holds the exception message from the last failed Dodaj; a successful call does not clear
        /// it, so check the return value first.
        /// </summary>
        public string ErrMsg { get => errorText; set => errorText = value; }
        public bool KopiujNaMagazyn { get => copyToWarehouseFlag; set => copyToWarehouseFlag = value; }
        public int FirmaId { get => companyKey; set => companyKey = value; }
        /// <summary>
        /// Optional producer index, used only by the ARTYKUL84 mapping, where null falls back to
        /// Tw_symbol; an empty string is not null and is written as it is.
        /// </summary>
        public string INDEKS_PRODUCENTA { get => producerIndex; set => producerIndex = value; }

        /// <summary>
        /// The same connection and transaction are stored both here and on the base, so base
        /// members and Dodaj work on one session and one transaction.
        /// </summary>
        public produkty(SqlConnection conn, SqlTransaction trans) // konstruktor
        {
            // Strings start empty instead of null; RODZAJ and WYROZNIK are filled from two of
            // them.
            this.tw_ProducentNazwa = String.Empty;
            this.distinguisher = string.Empty;
            this.tw_RodzajSlownie = string.Empty;

            this.conn = conn;
            this.trans = trans;
            base.Conn = conn;
            base.Transaction = trans;
        }

        /// <summary>
        /// Inserts one article and returns true on success, or false with ErrMsg set if anything
        /// throws. Every exception is caught, including one from a null Tw_nazwa. Nothing is rolled
        /// back here, and the caller's transaction is left open in either case.
        /// </summary>
        public override bool Dodaj()
        {
            // The producer conversion factor is fixed at 1 for every inserted article.
            int PrzelicznikProd = 1;
            bool status = true;

            // podzial na nazwy chciany przez wapro ok. 40 znakow na nazwe a drugi na NazwaDrugaCzesc

            try
            {
                // The data context runs over the caller's connection rather than opening a new
                // one, so its commands share that session and its temp tables.
                using (WaproDataContext DB1 = new WaproDataContext(conn))
                {
                    // The transaction must be set before any command runs, because SqlClient
                    // rejects commands on a connection with a pending transaction unless they are
                    // enlisted in it. With it set, SubmitChanges uses this transaction and does
                    // not commit it.
                    DB1.Transaction = trans;

                    // Drops any #AKSIAZKA temp table left in this session before the insert; the
                    // same statement runs again after SubmitChanges.
                    DB1.ExecuteCommand("IF OBJECT_ID('tempdb..#AKSIAZKA') IS NOT NULL DROP TABLE #AKSIAZKA", new object[] {});

                    // nazwa2 stays empty when the name fits in 40 characters.
                    string nazwa1 = String.Empty;
                    string nazwa2 = String.Empty;

                    // podzial na dwie czesci
                    if (base.Tw_nazwa.Length > 40)
                    {
                        // pierwsza czesc
                        int c = 0;

                        // Splitting only the first 40 characters means the last token is either
                        // the word cut at position 40 or an empty string when character 40 follows
                        // a space. The loop below drops that token, so nazwa1 keeps only whole
                        // words and is never longer than 40 characters.
                        string[] n = base.Tw_nazwa.Substring(0,40).Split(' ');
                        // The full name is split the same way. Its first tokens line up one for
                        // one with the prefix tokens, so c can be used as an index into both
                        // arrays.
                        string[] n2 = base.Tw_nazwa.Split(' ');

                        // Example: for eight 9-letter words separated by single spaces, the
                        // 40-character prefix ends with a space. That gives 5 tokens, the last one
                        // empty, so nazwa1 holds words 1 to 4, each followed by a space, and c
                        // ends at 4. If the prefix holds no space at all, nazwa1 stays empty and c
                        // stays 0.
                        for (int i = 0; i < n.Length - 1; i++)
                        {
                            nazwa1 += String.Format("{0} ", n[i]);
                            c++;
                        }

                        //tworzenie nazwa2
                        for (int i = 0;  i< n2.Length; i++)
                        {
                            // Takes every token from index c onward, each followed by a space. In
                            // the example above, that puts words 5 to 8 in nazwa2, and in the
                            // no-space case it puts the whole name in nazwa2. Both parts keep a
                            // trailing space.
                            if(i >= c)
                            {
                                nazwa2 += String.Format("{0} ", n2[i]);
                            }
                        }
                    }
                    else
                    {
                        // A name of exactly 40 characters or fewer is used whole, with no trailing
                        // space added.
                        nazwa1 = base.Tw_nazwa;
                    }

                    // The first variant for which CheckColumn returns true is used: ARTYKUL84,
                    // then ARTYKUL8, and the plain ARTYKUL otherwise. Only one row is inserted per
                    // call.
                    if(CheckColumn("ARTYKUL84", "ID_ARTYKULU"))
                    {
                        // Fields that have no matching input are zero or fixed constants. Both
                        // catalogue and trade index take Tw_symbol, and the country of origin is
                        // fixed to "PL". Only this variant sets INDEKS_PRODUCENTA, which falls
                        // back to Tw_symbol when the property is null.
                        ARTYKUL84 art = new ARTYKUL84
                        {

                            ID_ARTYKULU = base.Tw_id,
                            ID_MAGAZYNU = Tw_IdMagazynu,
                            ID_ARTYKULU_PROD = tw_IdProd,
                            ID_KATEGORII = tw_IdKategorii,
                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                            ID_CENY_DOM = tw_IdCenyDom,
                            ID_JEDNOSTKI = unitId,
                            ILOSC_EDYTOWANA = 0,
                            ZAMOWIONO = 0,
                            DO_REZERWACJI = 0,
                            ZAREZERWOWANO = 0,
                            OD_DOSTAWCOW = 0,
                            DO_ODBIORCOW = 0,
                            PLU = 0,
                            OPIS = base.Tw_charakter,
                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = PrzelicznikProd,
                            ILOSC_PROD = 0,
                            WAGA = Tw_masa,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = nazwa1,
                            NAZWA2 = nazwa2,
                            NAZWA_ORYG = base.Tw_nazwa,
                            STAN = 0,
                            RODZAJ = tw_RodzajSlownie,
                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                            INDEKS_KATALOGOWY = Tw_symbol,
                            INDEKS_HANDLOWY = Tw_symbol,
                            CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                            CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                            C_ZAKUPU_NETTO_WAL = 0,
                            C_ZAKUPU_BRUTTO_WAL = 0,
                            AKT_CEN_PRZY_DOSTAWIE = 1,  // wartosci stalo ustawiane jak w programie
                            PODLEGA_RABATOWANIU = 1,
                            PROMOCJA_DO = 0,
                            PROMOCJA_OD = 0,
                            PROMOCJA_RABAT = 0,
                            ZABLOKOWANY = 0,
                            WYLACZ_CENY_IND = "T",
                            ID_OPAKOWANIA_REF = 0,
                            CENA_B_KGO = 0,
                            CENA_N_KGO = 0,
                            JEST_ZDJECIE = 0,
                            AKTYWNY_DLA_SYS_ZEW = AktywnyWSystemachZewnetrznych == true ? (byte)1 : (byte)0,
                            MIN_NARZUT = 0,
                            WYMUSZAJ_DOSTAWY = 0,
                            ID_FPROM = 0,
                            PRG_ILOSC = 0,
                            PRG_LOJAL = 0,
                            KOD_KRESKOWY = base.Tw_kodtowaru,
                            NAZWA_INTRASTAT = base.Tw_nazwa,
                            GUID_ARTYKUL = Guid.NewGuid(),
                            WYROZNIK = distinguisher,
                            SWWKU = base.Tw_sww,
                            PKWIU = base.Tw_pkwiu,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = "PL",
                            INDEKS_PRODUCENTA = INDEKS_PRODUCENTA ?? base.Tw_symbol
                        };

                        // Only queues the insert; nothing reaches the database until SubmitChanges
                        // below.
                        DB1.ARTYKUL84s.InsertOnSubmit(art);
                    }
                    else if(CheckColumn("ARTYKUL8", "ID_ARTYKULU"))
                    {
                        // Same mapping as the ARTYKUL84 variant, minus INDEKS_PRODUCENTA, so the
                        // producer index property has no effect on this path.
                        ARTYKUL8 art = new ARTYKUL8
                        {
                            ID_ARTYKULU = base.Tw_id,
                            ID_MAGAZYNU = Tw_IdMagazynu,
                            ID_ARTYKULU_PROD = tw_IdProd,
                            ID_KATEGORII = tw_IdKategorii,
                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                            ID_CENY_DOM = tw_IdCenyDom,
                            ID_JEDNOSTKI = unitId,
                            ILOSC_EDYTOWANA = 0,
                            ZAMOWIONO = 0,
                            DO_REZERWACJI = 0,
                            ZAREZERWOWANO = 0,
                            OD_DOSTAWCOW = 0,
                            DO_ODBIORCOW = 0,
                            PLU = 0,
                            OPIS = base.Tw_charakter,
                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = PrzelicznikProd,
                            ILOSC_PROD = 0,
                            WAGA = Tw_masa,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = nazwa1,
                            NAZWA2 = nazwa2,
                            NAZWA_ORYG = base.Tw_nazwa,
                            STAN = 0,
                            RODZAJ = tw_RodzajSlownie,
                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                            INDEKS_KATALOGOWY = Tw_symbol,
                            INDEKS_HANDLOWY = Tw_symbol,
                            CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                            CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                            C_ZAKUPU_NETTO_WAL = 0,
                            C_ZAKUPU_BRUTTO_WAL = 0,
                            AKT_CEN_PRZY_DOSTAWIE = 1,  // wartosci stalo ustawiane jak w programie
                            PODLEGA_RABATOWANIU = 1,
                            PROMOCJA_DO = 0,
                            PROMOCJA_OD = 0,
                            PROMOCJA_RABAT = 0,
                            ZABLOKOWANY = 0,
                            WYLACZ_CENY_IND = "T",
                            ID_OPAKOWANIA_REF = 0,
                            CENA_B_KGO = 0,
                            CENA_N_KGO = 0,
                            JEST_ZDJECIE = 0,
                            AKTYWNY_DLA_SYS_ZEW = AktywnyWSystemachZewnetrznych == true ? (byte)1 : (byte)0,
                            MIN_NARZUT = 0,
                            WYMUSZAJ_DOSTAWY = 0,
                            ID_FPROM = 0,
                            PRG_ILOSC = 0,
                            PRG_LOJAL = 0,
                            KOD_KRESKOWY = base.Tw_kodtowaru,
                            NAZWA_INTRASTAT = base.Tw_nazwa,
                            GUID_ARTYKUL = Guid.NewGuid(),
                            WYROZNIK = distinguisher,
                            SWWKU = base.Tw_sww,
                            PKWIU = base.Tw_pkwiu,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = "PL",
                        };
                        // Queued like the other variants and sent by the single SubmitChanges
                        // call.
                        DB1.ARTYKUL8s.InsertOnSubmit(art);
                    }
                    else
                    {
                        // This variant also omits PRG_ILOSC and PRG_LOJAL, which both other
                        // variants set to 0.
                        ARTYKUL art = new ARTYKUL()
                        {
                            ID_ARTYKULU = base.Tw_id,
                            ID_MAGAZYNU = Tw_IdMagazynu,
                            ID_ARTYKULU_PROD = tw_IdProd,
                            ID_KATEGORII = tw_IdKategorii,
                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                            ID_CENY_DOM = tw_IdCenyDom,
                            ID_JEDNOSTKI = unitId,
                            ILOSC_EDYTOWANA = 0,
                            ZAMOWIONO = 0,
                            DO_REZERWACJI = 0,
                            ZAREZERWOWANO = 0,
                            OD_DOSTAWCOW = 0,
                            DO_ODBIORCOW = 0,
                            PLU = 0,
                            OPIS = base.Tw_charakter,
                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = PrzelicznikProd,
                            ILOSC_PROD = 0,
                            WAGA = Tw_masa,
                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,
                            NAZWA = nazwa1,
                            NAZWA2 = nazwa2,
                            NAZWA_ORYG = base.Tw_nazwa,
                            STAN = 0,
                            RODZAJ = tw_RodzajSlownie,
                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                            INDEKS_KATALOGOWY = Tw_symbol,
                            INDEKS_HANDLOWY = Tw_symbol,
                            CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                            CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                            C_ZAKUPU_NETTO_WAL = 0,
                            C_ZAKUPU_BRUTTO_WAL = 0,
                            AKT_CEN_PRZY_DOSTAWIE = 1,  // wartosci stalo ustawiane jak w programie
                            PODLEGA_RABATOWANIU = 1,
                            PROMOCJA_DO = 0,
                            PROMOCJA_OD = 0,
                            PROMOCJA_RABAT = 0,
                            ZABLOKOWANY = 0,
                            WYLACZ_CENY_IND = "T",
                            ID_OPAKOWANIA_REF = 0,
                            CENA_B_KGO = 0,
                            CENA_N_KGO = 0,
                            JEST_ZDJECIE = 0,
                            AKTYWNY_DLA_SYS_ZEW = AktywnyWSystemachZewnetrznych == true ? (byte)1 : (byte)0,
                            MIN_NARZUT = 0,
                            WYMUSZAJ_DOSTAWY = 0,
                            ID_FPROM = 0,
                            KOD_KRESKOWY = base.Tw_kodtowaru,
                            NAZWA_INTRASTAT = base.Tw_nazwa,
                            GUID_ARTYKUL = Guid.NewGuid(),
                            WYROZNIK = distinguisher,
                            SWWKU = base.Tw_sww,
                            PKWIU = base.Tw_pkwiu,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = "PL",
                        };
                        // Whichever branch ran, exactly one pending insert exists at this point.
                        DB1.ARTYKULs.InsertOnSubmit(art);
                    } 

                    // Sends the queued row inside the caller's transaction; a failure here throws
                    // into the catch below, and the second temp table drop is then skipped.
                    DB1.SubmitChanges();

                    // Drops #AKSIAZKA again so that later commands on the same connection and
                    // session do not find it.
                    DB1.ExecuteCommand("IF OBJECT_ID('tempdb..#AKSIAZKA') IS NOT NULL DROP TABLE #AKSIAZKA", new object[] { });

                }
            }
            catch (Exception ex)
            {

                // The exception is not rethrown; callers must check the returned flag and read
                // ErrMsg to learn why the insert failed.
                status = false;
                ErrMsg = ex.Message;
            }


            // True only if both drops and the submit finished without throwing.
            return status;
        }
    }
}
