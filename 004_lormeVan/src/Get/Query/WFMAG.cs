/*
 * Supplies the SQL text behind the IQuery members: each method builds a string and returns it, the
 * class keeps no state, and the caller runs the text with parameters bound by the names inside it,
 * such as @id_towaru, @tw_idext or @id_kategorii. Members that return string.Empty give the caller
 * no SQL. Some return literal SQL, and some return whatever tE1kD1vbB yields for an integer worked
 * out from constants. The stock members from StanyPoleWlasne2 through SklepiIlosc return fragments
 * with {0}, {1} and {2} placeholders for string.Format, which are pasted into a larger query. The
 * one required order is faktury_zamowienia before faktury_zamowienia_linie: the first fills the
 * session temporary table #DEKRET through SELECT INTO and the second reads it, so both must run in
 * the same session.
 */
namespace lormeVan.Get.Query
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls in any order; apart from the
    /// #DEKRET pair, no member depends on another having run first.
    /// </summary>
    class WFMAG : IQuery
    {
        public string MiejsceDostawy()
        {
            // An empty string stands for a query this class does not define, and every other
            // member ending in string.Empty behaves the same way, so a caller has to treat an
            // empty result as no query rather than execute it.
            return string.Empty;
        }

        public string FlagaAll()
        {
            return string.Empty;
        }

        public string OrderFields()
        {
            return string.Empty;
        }

        public string emoStan()
        {
            // Available quantity is the stock less the reserved and the ordered amounts: TW_Stan
            // 10, TW_StanRezerwacji 3 and TW_StanZlecenia 2 give stan 5, and a larger reservation
            // can make it negative. The id is bound as @id_towaru; an unknown id returns no row at
            // all rather than zero, and a NULL in any of the three columns makes stan NULL.
            return @"
SELECT      TW_Stan - TW_StanRezerwacji - TW_StanZlecenia AS stan 
FROM        [CDN].[Towary] 
WHERE       TW_IdTowar=@id_towaru";
        }

        public string StawkaVAT()
        {
            // Finds the article by tw_idext in dbo.tw__Towar, then takes every CDN.StawkiVAT row
            // whose SD_IDTOWAR equals its tw_id. The inner join drops articles with no rate, and
            // an article with several rate rows returns one row for each, so a caller reading a
            // single value gets whichever row comes first.
            return @"
SELECT     sd.SD_Stawka 
FROM       dbo.tw__Towar tt INNER JOIN 
                    CDN.StawkiVAT sd ON sd.SD_IDTOWAR=tt.tw_id
WHERE      tt.tw_idext=@tw_idext";
        }

        public string StawkaVAT2()
        {
            // Same lookup as StawkaVAT but through the columns Stw_Stawka and Stw_TowId, so each
            // of the two fits a different table layout; both take @tw_idext and return the rate in
            // the first column.
            return @"
SELECT     sd.Stw_Stawka 
FROM       dbo.tw__Towar tt INNER JOIN 
                    cdn.StawkiVat sd ON sd.Stw_TowId=tt.tw_id
WHERE      tt.tw_idext=@tw_idext";
        }

        public string Panstwa()
        {
            // Takes no parameters and returns every country as panstwoID and Nazwa, smallest id
            // first.
            return @"SELECT panstwoID, Nazwa FROM CDN.Panstwa ORDER BY panstwoID ASC";
        }

        public string SearchParameters()
        {
            return string.Empty;
        }

        public string listyPrzewozoweUwagi()
        {
            return string.Empty;
        }


        public string UrzadzeniaFiskalne()
        {
            return string.Empty;
        }

        public string szukajCechyDeleteNotExists()
        {
            return string.Empty;
        }

        public string GetErpOrders()
        {
            return string.Empty;
        }

        public string Shipping()
        {
            // The three-part name [Konfig].[Subiekt].[Dostawa] reads the delivery table from the
            // Konfig database whatever database the connection is on, and the aliases ID and Name
            // are the column names the result exposes.
            return "SELECT Dos_Id AS ID, Dos_Kod AS Name FROM [Konfig].[Subiekt].[Dostawa]";
        }
        public string AtrybutPoleWlasneNazwa()
        {
            return string.Empty;
        }

        public string AtrybutPoleWlasne()
        {
            return string.Empty;
        }

        public string AtrybutPoleWlasnePole()
        {
            return string.Empty;
        }

        public string NowePromo()
        {
            return string.Empty;
        }

        public string Seller()
        {
            return string.Empty;
        }

        public string tabelaKursow()
        {
            return string.Empty;
        }

        public string tabelaKursowCheck()
        {
            return string.Empty;
        }

        public string tabelaKursowOstatni()
        {
            return string.Empty;
        }

        public string zdjecia()
        {
            // Returns the TrK_NrKol numbers (as NrKol) of CDN.TwrKarty rows of kind 301 for the
            // article bound as @tw_idext, leaving out rows whose number is 0; there is no ORDER
            // BY, so the order of the numbers is not fixed.
            return "SELECT TrK_NrKol AS NrKol FROM CDN.TwrKarty WHERE TrK_rodzaj=301 AND TrK_tKod=@tw_idext AND TrK_NrKol<>0";
        }

        public string zdjecia2()
        {
            // The \r\n breaks inside the text are plain whitespace to SQL Server. Both tables
            // carry the (nolock) hint, so no shared locks are taken and rows of uncommitted
            // transactions can be read. Only pictures with tz_Wyswietlaj = 1 for @tw_idext are
            // kept, ordered by tz_Zrodlo, and SELECT * returns the columns of both tables, so a
            // column name present in both appears twice.
            return "SELECT \r\n* \r\nFROM dbo.tw_Zdjecie (nolock)\r\nINNER JOIN dbo.tw__Towar (nolock) ON dbo.tw_Zdjecie.tw_idtowar = dbo.tw__Towar.tw_id \r\nWHERE tw_idext = @tw_idext AND tz_Wyswietlaj = 1 ORDER BY tz_Zrodlo\r\n";
        }

        public string zdjecia3()
        {
            // Looks up tz_URL by tz_idext, with the value bound under the name @url, so callers
            // must pass the picture's external id as that parameter.
            return "SELECT tz_URL FROM dbo.tw_Zdjecie WHERE tz_idext=@url";
        }

        public string zdjeciaEksport()
        {
            // The inner SELECT turns @TW_IDWLASNY into a tw_id. If it finds no article, the
            // comparison is made with NULL and no rows return. If it finds more than one, SQL
            // Server raises an error because = expects a single value. Only pictures with
            // TZ_ATRYBUT = 0 are listed, in TZ_OrderNum order.
            return "SELECT TZ_ID FROM CDN.TowarZdjecia WHERE TZ_TwrID=(SELECT tw_id FROM CDN.Towary WHERE TW_IDWLASNY=@TW_IDWLASNY) AND TZ_ATRYBUT=0 ORDER BY TZ_OrderNum ASC";
        }

        /// <summary>
        /// Builds, for every category, its path up through its ancestors. Six UNION ALL blocks
        /// self-join dbo.sl_Kategoria through kt_KtId one to six levels deep, so each category
        /// appears in six rows, one per depth, with columns id, Nazwa and Name; the later blocks
        /// take the first block's column names. Slashes inside names become underscores so that ' /
        /// ' is the only separator, and ISNULL turns a missing ancestor into an empty segment.
        /// Ancestors beyond six levels are never shown.
        /// </summary>
        public string kategorie()
        {
            // Example: category 'Buty' whose parent is 'Odziez' and which has no grandparent
            // yields Name 'Buty / Odziez' from the first block, 'Buty / Odziez / ' from the
            // second, 'Buty / Odziez /  / ' from the third, and so on, while a name 'A/B' is
            // written 'A_B'. A caller that wants one row per category has to choose among the six
            // rows.
            return @"
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') AS Name
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID) AS x
UNION ALL
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk2.kt_Nazwa, '/', '_'), '') 
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk2 ON pk2.kt_ID = pk1.kt_KtId) AS x
UNION ALL
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk2.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk3.kt_Nazwa, '/', '_'), '') 
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk2 ON pk2.kt_ID = pk1.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk3 ON pk3.kt_ID = pk2.kt_KtId) AS x
UNION ALL
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk2.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk3.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk4.kt_Nazwa, '/', '_'), '') 
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk2 ON pk2.kt_ID = pk1.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk3 ON pk3.kt_ID = pk2.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk4 ON pk4.kt_ID = pk3.kt_KtId) AS x
UNION ALL
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk2.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk3.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk4.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk5.kt_Nazwa, '/', '_'), '') 
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk2 ON pk2.kt_ID = pk1.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk3 ON pk3.kt_ID = pk2.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk4 ON pk4.kt_ID = pk3.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk5 ON pk5.kt_ID = pk4.kt_KtId) AS x
UNION ALL
SELECT * FROM 
(SELECT        dbo.sl_Kategoria.kt_ID AS id, REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_') AS Nazwa, ISNULL(REPLACE(dbo.sl_Kategoria.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk1.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk2.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk3.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk4.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk5.kt_Nazwa, '/', '_'), '') + ' / ' + ISNULL(REPLACE(pk6.kt_Nazwa, '/', '_'), '') 
                          FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk2 ON pk2.kt_ID = pk1.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk3 ON pk3.kt_ID = pk2.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk4 ON pk4.kt_ID = pk3.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk5 ON pk5.kt_ID = pk4.kt_KtId LEFT OUTER JOIN
                          dbo.sl_Kategoria AS pk6 ON pk6.kt_ID = pk5.kt_KtId) AS x";
        }

        public string kategorieWatek()
        {
            return string.Empty;
        }

        public string kategoriaNowa()
        {
            return string.Empty;
        }

        public string kategoriaNowaWatek()
        {
            return string.Empty;
        }

        public string kategorie2()
        {
            // Returns id and Nazwa of every category with names unchanged; unlike kategorie,
            // slashes are kept. The LEFT JOIN to the parent adds no columns: it keeps categories
            // without a parent, and it repeats a category once for each row whose kt_ID equals
            // that category's kt_KtId.
            return
@"SELECT        dbo.sl_Kategoria.kt_ID as id,
dbo.sl_Kategoria.kt_Nazwa as Nazwa
FROM            dbo.sl_Kategoria LEFT OUTER JOIN
                        dbo.sl_Kategoria AS pk1 ON dbo.sl_Kategoria.kt_KtId = pk1.kt_ID";
        }

        public string kategorie2cechy()
        {
            return string.Empty;
        }

        public string kategorie2Watek()
        {
            return string.Empty;
        }

        public string rozmiary()
        {
            return string.Empty;
        }

        public string rozmiarySzybko()
        {
            return string.Empty;
        }

        public string rozmiarySzybkoWatek()
        {
            // Lists the feature ids linked to the article @tw_id in dbo.tw_cecha_wartosc, one row
            // per stored link, in no set order.
            return "SELECT tw_id_cecha FROM dbo.tw_cecha_wartosc WHERE tw_id=@tw_id";
        }
        public string wirtualne()
        {
            // Virtual products are articles of tw_Typ 2 whose tw_Uwagi contains the marker
            // ##WIRTUALNY##, and dbo.tw_Powiazania links each one (tw_ID1) to its components
            // (tw_ID2). The nested joins bind inside out, and Produkty joins Wirtualna on the same
            // id, so id and tw_ID hold equal values. Each row is one component of one virtual
            // product with Stan = SUM(component tw_Stan * virtual tw_StanMin): a component stock
            // of 12 and a tw_StanMin of 2 give 24, and a link stored twice doubles that to 48.
            return @"
SELECT Produkty.tw_id AS id, SUM(Komponenty.tw_Stan * Wirtualna.tw_StanMin) AS Stan, Wirtualna.tw_ID, Komponenty.tw_id AS tw_KompId
FROM  dbo.tw__Towar AS Komponenty 
        INNER JOIN dbo.tw_Powiazania
        INNER JOIN dbo.tw__Towar AS Wirtualna 
            INNER JOIN dbo.tw__Towar AS Produkty ON Wirtualna.tw_ID = Produkty.tw_ID ON dbo.tw_Powiazania.tw_ID1 = Wirtualna.tw_ID 
            ON Komponenty.tw_ID = dbo.tw_Powiazania.tw_ID2
WHERE (Wirtualna.tw_Uwagi like '%##WIRTUALNY##%') AND (Wirtualna.tw_Typ = 2)
GROUP BY Produkty.tw_id, Wirtualna.tw_ID, Komponenty.tw_id
ORDER BY Produkty.tw_Id, Komponenty.tw_id
";
        }

        public string zamowienia()
        {
            return string.Empty;
        }

        public string statusy_zam()
        {
            return string.Empty;
        }

        /// <summary>
        /// symbol_magazynu takes one sz_IdentyfikatorGniazda from dbo.sl_StanowiskaParagon for the
        /// document's dt_giid. It is NULL when nothing matches, and with no ORDER BY the row taken
        /// among several matches is not defined. VatPozKsiegowa adds dvp_TaxCurrNetV and
        /// dvp_TaxSettNetV. nip_platnika is cast to NVARCHAR(25), dtl_dvp_Lp and dtl_DokPozLp both
        /// copy dvp_LpSlownika, and dtl_IdExt carries the article's tw_idext.
        /// </summary>
        public string faktury_zamowienia()
        {
            // Runs as SELECT INTO, so it returns no result set. It creates the session temporary
            // table #DEKRET from the order payment lines matching @id_zam and @id_zam_poz, and a
            // second run in the same session fails while #DEKRET still exists. INNER JOINs on the
            // columns of the LEFT-joined KRS_Dekret and KRS_PozDekret follow those joins, so only
            // rows that found a document line, an article and a payer survive. IntRodz is 0 when
            // dt_GIID as text starts with 5402 (for example 540217) and 1 otherwise (for example
            // 123).
            return @"SELECT        
                        SUM(dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_Wartosc) AS sumaPrzedplat, 
                        CAST(CASE WHEN CAST(dt_GIID AS NVARCHAR(max)) LIKE '5402%' THEN 0 ELSE 1 END as int) AS [IntRodz],
						(SELECT TOP 1 sz_IdentyfikatorGniazda FROM dbo.sl_StanowiskaParagon WHERE sz_GIIDFormMag=dt_giid) as symbol_magazynu,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDDyspozycjaEMagNaglowek, 
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDDyspozycjaEMagPozycja, 
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDZrodloNaglowek,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDZrodloPozycja,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDFaktura,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDFakturaPozycja,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDOrder,
                        dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDOrderPozycja,                        
                        dbo.KRS_Dekret.dt_GIIDTyp AS sysTyp, 
                        dbo.KRS_Dekret.dt_GIDNumer AS sysNr, 
                        dbo.KRS_Dekret.dt_GIDLp AS sysL, 
                        dbo.KRS_Dekret.dt_GIDNumerPelny AS sysPelnyNumer, 
                        dbo.KRS_Dekret.dt_GIDTyp, 
                        dbo.KRS_Dekret.dt_RodzajKorekty, 
                        dbo.KRS_Dekret.dt_NumerKorekty,
                        dbo.KRS_Dekret.dt_RodzajDokumentu, 
                        dbo.KRS_Dekret.dt_Waluta, 
                        dbo.KRS_Dekret.dt_KursWaluty, 
                        dbo.KRS_Dekret.dt_WWRodzaj, 
                        dbo.KRS_Dekret.dt_WWLp, 
                        dbo.KRS_Dekret.dt_Magazyn_Zewn, 
                        dbo.KRS_Dekret.dt_giTyp, 
                        dbo.KRS_Dekret.dt_giNumer, 
                        dbo.KRS_Dekret.dt_giLp, 
                        dbo.KRS_Dekret.dt_SeriaNumeracji, 
                        dbo.KRS_Dekret.dt_Magazyn, 
                        dbo.KRS_Dekret.dt_stawkaVATmc, 
                        dbo.KRS_Dekret.dt_RodzajTransakcjiKB, 
                        dbo.KRS_Dekret.dt_Zwrot_VAT, 
                        dbo.KRS_Dekret.dt_Zapisz_pliki, 
                        dbo.KRS_Dekret.dt_cennikId, 

						dbo.KRS_Dekret.dt_PlatnikId,
                        dbo.KRS_Dekret.dt_idPlatnika, 
						pla.Symbol AS symbol_platnika,
						CAST(pla.Adr_NIP AS NVARCHAR(25)) AS nip_platnika,
						pla.Adr_Adres AS adres_platnika,
						pla.Adr_Miejscowosc AS miasto_platnika,
						pla.Adr_Kod AS kod_pocztowy_platnika,
						pla.Adr_Poczta AS miasto_poczty_platnika,
						pla.Adr_Kraj AS kraj_platnika,
						pla.Adr_TerminPlatnosci AS termin_platnosci,
						CAST(pla.Adr_Id as int) as id_platnika,
						
						dbo.KRS_Dekret.dt_OdbiorcaId, 
                        dbo.KRS_Dekret.dt_idOdbiorcy, 
                        dbo.KRS_Dekret.dt_nazwa1, 
                        dbo.KRS_Dekret.dt_nazwa2, 
                        dbo.KRS_Dekret.dt_nazwa3, 
                        dbo.KRS_Dekret.dt_DataWystawienia, 
                        dbo.KRS_Dekret.dt_DataSprzedazy, 
                        dbo.KRS_Dekret.dt_DataNGtयुज, 
                        dbo.KRS_Dekret.dt_UNieplatne,
                        dbo.KRS_Dekret.dt_Uwagi, 
                        dbo.KRS_Dekret.dt_idDokumentu,

                        dbo.KRS_PozDekret.dvp_LpSlownika AS dtl_dvp_Lp, 
                        dbo.KRS_PozDekret.dvp_LpSlownika AS dtl_DokPozLp, 
                        dbo.KRS_PozDekret.dvp_IdTwr AS dtl_IdTowaru, 
                        dbo.KRS_PozDekret.dvp_Opis AS dtl_Opis, 
                        dbo.KRS_PozDekret.dvp_UIlosc AS dtl_Ilosc, 
                        dbo.KRS_PozDekret.dvp_UCenaNetto AS dtl_CenaNetto, 
                        dbo.KRS_PozDekret.dvp_UCenaBrutto AS dtl_CenaBrutto,
                        dbo.KRS_PozDekret.dvp_RodzajCenyTwr AS dtl_RodzajCenyTwr,  
                        dbo.KRS_PozDekret.dvp_UMarza AS dtl_Marza, 
                        dbo.KRS_PozDekret.dvp_Rabat AS dtl_Rabat, 
                        dbo.KRS_PozDekret.dvp_EwidencjaVAT AS dtl_EwidencjaVAT, 
                        dbo.KRS_PozDekret.dvp_StawkaVAT AS dtl_StawkaVAT, 
                        dbo.KRS_PozDekret.dvp_TaxCurrNetV + dbo.KRS_PozDekret.dvp_TaxSettNetV AS VatPozKsiegowa, 
                        dbo.KRS_PozDekret.dvp_wiersz_id AS dtl_WierszId,
						tt.tw_idext AS dtl_IdExt

INTO		#DEKRET	
FROM            dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci LEFT OUTER JOIN dbo.KRS_Dekret ON dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloNaglowek = dbo.KRS_Dekret.dt_GIDNumer 
                              AND dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloTyp = dbo.KRS_Dekret.dt_GIDTyp 
                              AND dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloRodzajKorekty = dbo.KRS_Dekret.dt_RodzajKorekty 
                              AND dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloNumerKorekty = dbo.KRS_Dekret.dt_NumerKorekty 
                              AND dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloWWLp = dbo.KRS_Dekret.dt_WWLp 
                              AND dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_ZrodloWWTyp = dbo.KRS_Dekret.dt_WWRodzaj 
						LEFT OUTER JOIN 
						dbo.KRS_PozDekret ON DBO.KRS_Dekret.dt_RODZAJDOKUMENTU=dbo.KRS_PozDekret.dt_RODZAJDOKUMENTU AND DBO.KRS_Dekret.dt_ZIDZRODLO=DBO.KRS_PozDekret.dt_ZIDZRODLO
						INNER JOIN dbo.tw__Towar AS tt ON dbo.KRS_PozDekret.dvp_IdTwr = tt.tw_Id
						INNER JOIN dbo.kh__Kontrahent AS pla ON dbo.KRS_Dekret.dt_PlatnikId = pla.kh_Id

WHERE (dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDOrder=@id_zam)
		AND (dbo.zs_ZamowieniaSprzedazyPozycjePlatnosci.zsp_OIDOrderPozycja=@id_zam_poz)


--SELECT * FROM #DEKRET WHERE dtl_IdExt=N'202150797238' ORDER BY dvp_Lp DESC --sysPelnyNumer, dtl_DokPozLp";
        }

        public string faktury_zamowieniaId()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reads #DEKRET, so it only works in the session that ran faktury_zamowienia, after that
        /// call and while the table still exists.
        /// </summary>
        public string faktury_zamowienia_linie()
        {
            // DISTINCT drops repeated rows copied from #DEKRET, and the two TOP (1) subqueries add
            // the title symbols of the recipient and the payer from CDN.KntTytulySkroty, NULL when
            // the contractor or its title is missing. The filter dt_idDokumentu <> 0 also drops
            // rows where that column is NULL, since NULL <> 0 is not true. Rows are ordered by
            // full document number and then by line number, so the lines of one invoice come
            // together.
            return @"SELECT DISTINCT tt.*,
(SELECT	TOP (1) Symbol	FROM CDN.KntTytulySkroty where TR_TrsID=kh.Adr_TytulSkid) as odbiorca_tytul,
(SELECT	TOP (1) Symbol	FROM CDN.KntTytulySkroty where TR_TrsID=pla.Adr_TytulSkid) as platnik_tytul
FROM 
(SELECT * FROM #DEKRET) tt
LEFT JOIN CDN.KntKontrahenci kh ON tt.dt_OdbiorcaId=kh.Knt_KntId
LEFT JOIN CDN.KntKontrahenci pla ON tt.dt_PlatnikId=pla.Knt_KntId
WHERE tt.dt_idDokumentu<>0
ORDER BY tt.sysPelnyNumer, tt.dtl_DokPozLp";
        }


        public string faktury_zamowienia_linieId()
        {
            return string.Empty;
        }

        public string platnosci()
        {
            return string.Empty;
        }

        public string stany_magazynowe()
        {
            // The leading semicolon ends any statement placed before this text, because a WITH
            // clause must start its own statement in SQL Server. Quantities below pass through
            // ROUND(x, 6), which keeps six decimal places.
            return @"
;WITH towar_all AS
(SELECT s.of_ofid, s.DM_DMId,s.dmp_IdTowaru,s.dmp_Zaalokowano AS sum_dmp_Wydano                                  
    ,(s.dmp_Wydano - s.dmp_Zaalokowano) AS dmp_Wydano
    ,s.dmp_TwrNazwa,dm_Status                                   
    ,dm_DokumentObcy 
	,s.dmp_CenaNetto
	,s.dmp_TowarNumerWOpakowaniu
	,s.dmp_TowarPaletowyNumerWOpakowaniu
	,(s.dmp_Wydano - s.dmp_Zaalokowano)*s.dmp_TowarPaletowyNumerWOpakowaniu AS dmp_WydanoPalet
	,s.dmp_TowarPaletowy 
	,s.orderType
	,s.dmp_GidLp AS Lp
FROM (
    SELECT rez.of_ofid, poz.DM_DMId,poz.dmp_IdTowaru,SUM(poz.dmp_Wydano) AS dmp_Wydano                                  
		,MAX(poz.dmp_Zaalokowano) AS dmp_Zaalokowano                                   
		,poz.dmp_TwrNazwa,dm_Status                                   
		,dm_DokumentObcy 
		,MAX(poz.dmp_CenaNetto) AS dmp_CenaNetto
		,poz.dmp_TowarNumerWOpakowaniu
		,poz.dmp_TowarPaletowyNumerWOpakowaniu
		,poz.dmp_TowarPaletowy 
		,typ.orderType
		,dmp_GidLp
	FROM cdn.dokumenty_magazynowe dok                                   
	JOIN CDN.dokumenty_magazynowe_pozycje poz ON poz.DM_DMId = dok.DM_DMId                                   
	join CDN.DokumentyModyfikacje rez on rez.OF_DMIDWZ = POZ.DM_DMId --and poz.dmp_IdOfPoz = rez.OF_DMIDWZPoz       
				--AND ((rez.OF_ID2Ext <> 0 and poz.dmp_IdOfPoz = rez.OF_ID2Ext) OR (rez.OF_ID2Ext = 0 AND poz.dmp_IdTowaru = rez.OF_ID2Ext) OR (rez.OF_ID2 <> 0 and poz.dmp_IdOfPoz = rez.OF_ID2))                          
	LEFT JOIN ( SELECT tw_id --AS TWID                         
					,CASE WHEN tw_TypUslugi = 8 THEN 4                         
					WHEN tw_typuslugi = 3 THEN 3                         
					WHEN tw_typuslugi = 4 THEN 2                         
					ELSE CASE WHEN tw_IloscJmZ = 0.000000 THEN 0 ELSE 1 END END AS orderType                         
				FROM cdn.towary                     
		) TYP ON TYP.tw_id = poz.dmp_IdTowaru      
	JOIN CDN.Towary tow ON TOW.TW_ID = poz.dmp_IdTowaru                  
	WHERE dok.dm_status IN (2, 4, 5)       
		AND rez.of_status = 1 AND rez.OF_ID1 = 0                                   
		AND typ.orderType IN (0, 1)                                   
		AND tow.TW_TOWAR = 1                                   
		AND tow.TW_USLUGA = 0                                   
		AND dok.dm_magtyp = 1  
		--* STANY MAGAZYNOWE                          
	 GROUP BY rez.of_ofid 
	,poz.DM_DMId ,poz.dmp_IdTowaru                                                     
	,poz.dmp_TwrNazwa,dm_Status,dm_DokumentObcy                                   
	,poz.dmp_TowarNumerWOpakowaniu ,poz.dmp_TowarPaletowyNumerWOpakowaniu ,poz.dmp_TowarPaletowy                                   
	,typ.orderType , dmp_GidLp ) s
)

select roztab.*,Dokumenty.sysTyp,Dokumenty.sysNr,
    Dokumenty.sysL,Dokumenty.sysPelnyNumer,Dokumenty.dt_GIDTyp,
    Dokumenty.dt_RodzajKorekty,Dokumenty.dt_NumerKorekty,
    Dokumenty.dt_RodzajDokumentu,Dokumenty.dt_Waluta,
    Dokumenty.dt_KursWaluty,Dokumenty.dt_WWRodzaj,
    Dokumenty.dt_WWLp,Dokumenty.dt_Magazyn_Zewn,
    Dokumenty.dt_giTyp,Dokumenty.dt_giNumer,
    Dokumenty.dt_giLp,Dokumenty.dt_SeriaNumeracji,
    Dokumenty.dt_Magazyn,Dokumenty.dt_stawkaVATmc,
    Dokumenty.dt_RodzajTransakcjiKB,Dokumenty.dt_Zwrot_VAT,
    Dokumenty.dt_Zapisz_pliki,Dokumenty.dt_cennikId,
    Dokumenty.dt_PlatnikId,Dokumenty.dt_idPlatnika,
    Dokumenty.dt_OdbiorcaId,Dokumenty.dt_idOdbiorcy,
    Dokumenty.dt_DataWystawienia,Dokumenty.dt_DataSprzedazy,
    Dokumenty.dt_DataNGtयुज,Dokumenty.dt_Uwagi,
    Dokumenty.dt_idDokumentu,Dokumenty.dt_TerminRealizacji ,
    Dokumenty.dt_TerminPlatnosci,
 Dokumenty.dt_NrPelnyOryginalny, 
	PlaKon.[Symbol] AS symbol_platnika
	,CAST(PlaKon.Adr_NIP AS NVARCHAR(25)) AS nip_platnika
	,PlaKon.Adr_Adres AS adres_platnika
	,PlaKon.Adr_Miejscowosc AS miasto_platnika
	,PlaKon.Adr_Kod AS kod_pocztowy_platnika
	,PlaKon.Adr_Poczta AS miasto_poczty_platnika
	,PlaKon.Adr_Kraj AS kraj_platnika
	,PlaKon.Adr_TerminPlatnosci AS termin_platnosci
	,CAST(PlaKon.Adr_Id as int) as id_platnika
	,Dokumenty.dt_Ulica AS ulica,Dokumenty.dt_KorektaMarzy
	,Dokumenty.dt_NrPelnyOryginalny AS dt_NrPelnyOryginalny
	, Dokumenty.idZadania AS Adr_IdZadania
	, towar.magazyn, towar.ilosc, towar.dmp_WydanoPalet, towar.ilosc - towar.dmp_WydanoPalet AS dmp_WydanoSzt, towar.TW_TowId,towar.symbol, (towar.ilosc - towar.dmp_WydanoPalet) * planowanaWysylka AS dmp_PrzeliczMiaryTowaru, towar.dokRez, towar.[dmp_TowarNumerWOpakowaniu], towar.[lp], dmp_TowarPaletowy, dmp_CenaNetto, symbolTw.tw_IdExt
-- , Dokumenty.dt_Stawka AS dmp_KodStawkiVAT
	
from 
((SELECT	dok.DM_MagId AS magazyn,
			ROUND(dok.DM_Ilosc - ISNULL(rerm.of_LinkedItemQty,0),6) AS dostepne,
			ROUND(ABS(CASE WHEN men.tw_miara_zerototal = -1 THEN towar.tw_Stan - tw_StanRezerwacji - tw_StanZlecenia - tw_StanMin ELSE 0 END),6) AS ilosc,
			CASE WHEN dok.DM_MagId = (SELECT wym.wartosc FROM db_ini.dbo.ini_wym wym WHERE wym.parametr = N'MG_Kod') 
				THEN CASE WHEN KonfigAdm.dbo.UBS_IsPaletyModuleEnabled('', 2) = 1 AND KonfigAdm.dbo.UBS_ArePaletsEnabled('', 2, 0) = 1 AND KonfigAdm.dbo.UBS_IsPaletyModuleEnabledForTow('', 2, 0) = 1
							THEN ROUND(CASE WHEN towar.tw_TypUslugi NOT IN (3, 4, 8) THEN towar.tw_Stan ELSE 0 END,6)
						ELSE ROUND(CASE WHEN towar.tw_TypUslugi NOT IN (3, 4, 8) THEN towar.tw_Stan - tw_StanRezerwacji - tw_StanZlecenia ELSE 0 END,6) END                         
				ELSE ROUND(ABS(CASE WHEN ISNULL(StDok.ro_Shared, 0) = 0 
									THEN CASE WHEN RTRIM(ISNULL(dok.DM_MagId, N'')) = RTRIM(ISNULL(men.tw_KodMag, N'')) THEN dok.DM_Ilosc
										ELSE tw_Stan END
								ELSE tw_Stan END),6)
			END AS stan
       , ISNULL(roz.TW_KomunikatWMagazynie, '') AS Uwagi
	   , tw.tw_Symbol AS symbol
		, towar.tw_Id AS TW_TowId	   
	FROM cdn.Magazyny dok
	LEFT JOIN cdn.Towary towar ON towar.TW_IDWLASNY=@id_produktu
	LEFT JOIN cdn.TwrKarty tw ON towar.tw_Id=tw.TrK_TwrID
	LEFT JOIN (SELECT of_TwrID, SUM(of_Ilosc) - COALESCE(trwale.Wykonana, 0) AS of_Wykonana
					FROM cdn.Zlecenia zle 
					LEFT JOIN (SELECT ght_ZleId, SUM(ght_Ilosc) + SUM(ght_StanKomplet) AS Wykonana
									FROM cdn.GaleriaHistoria WHERE ght_ZleId in ( select zl_id from cdn.Zlecenia where zl_Status = 3 )
									GROUP BY ght_ZleId
					) AS trwale ON trwale.ght_ZleId = zle.ZL_ID
					WHERE zle.ZL_Status = 3 GROUP BY zle.of_TwrID, trwale.Wykonana
			) of_tab ON (of_tab.of_TwrID = dok.DM_MagId AND of_TwrID=towar.TW_ID)
	LEFT JOIN ( SELECT itw_TwrId
						, itw_TwrNumer
						, itw_TwrTyp
						, itw_MagId
						FROM cdn.InneTwrRelacjeWlasc 
						WHERE itw_RodzajRelacji = 0 AND itw_ZamNumer = '' AND itw_SprNumer = ''
	) relrer ON relrer.itw_TwrId = towar.TW_TowId AND relrer.itw_MagId = dok.DM_MagId
	LEFT OUTER JOIN ( SELECT itw_TwrId
						, itw_TwrNumer
						, itw_TwrTyp
						, itw_MagId
					FROM cdn.InneTwrRelacjeWlasc 
					WHERE itw_RodzajRelacji in (0,3) AND itw_Numer = @id_produktu
						AND itw_Typ = 16
	) relrw ON relrw.itw_TwrId= towar.TW_TowId
	--LEFT OUTER JOIN cdn.Towary towar ON towar.TW_IDWLASNY = itw_Numer AND itw_Typ = 16 AND towar.TW_TowId = relrw.itw_TwrId
	LEFT OUTER JOIN cdn.TwrZasoby men ON men.tw_IdTowar = towar.TW_TowId AND men.tw_KodMag = dok.DM_MagId
	LEFT JOIN cdn.StanyWZakladce StDok WITH (NOLOCK) 
		ON ((StDok.ro_Tresc= towar.TW_KDTowaru) OR (StDok.ro_Tresc=towar.TW_Symbol)) AND ((StDok.ro_Idx= 5) OR (StDok.ro_Idx=20))
	LEFT OUTER JOIN cdn.TwrKarty roz ON towar.TW_TowId = roz.TrK_TwrId
	LEFT OUTER JOIN ( SELECT of_MagId, of_TwrID, SUM(of_LinkedItemQty) AS of_LinkedItemQty FROM cdn.Zlecenia zl1 WHERE zl1.ZL_ID IN ( SELECT of_ID1 FROM cdn.Zlecenia WHERE ZL_Status IN (2) AND of_TypOF IN (4, 5, 9) AND of_Status = 1 ) AND (zl1.ZL_Status IN (2, 3) OR (zl1.ZL_Status = 1 AND zl1.of_Status = 3)) AND zl1.of_TypOF IN (1, 4) AND zl1.of_Status = 1 GROUP BY of_MagId, of_TwrID
	) rerm ON towar.TW_TowId = rerm.of_TwrID AND dok.DM_MagId = rerm.of_MagId
	WHERE ((dok.DM_Ilosc <> 0) 
		AND (tw.TrK_Rezerwacja = 1)
		AND dok.DM_MagId = ISNULL((@id_magazynapi),(SELECT wym.wartosc FROM cdn.Wymiar wym WHERE wym.Parametr = N'MG_Kod')))
	GROUP BY dok.DM_MagId, dok.DM_Ilosc,rerm.of_LinkedItemQty,roz.TW_KomunikatWMagazynie,towar.tw_Stan,tw_StanRezerwacji,tw_StanZlecenia,tw_StanMin,tw.tw_Symbol,towar.tw_Id	   
)
 LEFT OUTER JOIN 
(	SELECT 
		poz.DM_Magid As Magazyn,
		poz.dmp_idtowaru as ktId,
		SUM(CASE WHEN rez.OF_ILOSC-SUM(dmp_wydano) < 0 THEN 0 ELSE rez.OF_ILOSC-SUM(dmp_wydano) END) dokRez
	FROM cdn.magazyny dok                                   
	LEFT JOIN CDN.magazyny_pozycje poz ON poz.DM_DMId = dok.DM_DMId                                   
	LEFT JOIN CDN.DokumentyModyfikacje rez ON rez.OF_DMIDWZ = POZ.DM_DMId and ((rez.OF_ID2Ext <> 0 and poz.dmp_IdOfPoz = rez.OF_ID2Ext) OR (rez.OF_ID2Ext = 0 AND poz.dmp_IdTowaru = rez.OF_ID2Ext) OR (rez.OF_ID2 <> 0 and poz.dmp_IdOfPoz = rez.OF_ID2))    
	WHERE dok.dm_status IN (2, 4, 5)                        
		AND rez.of_status = 1 
		AND rez.OF_ID1 = 0
	GROUP by  poz.dmp_IdTowaru,poz.DM_Magid, rez.OF_ILOSC 
) AS Dm
ON 	towar.TW_ToWID = Dm.ktid and towary.tw_Towar = '1' and towary.tw_Usluga = '0' 
LEFT JOIN CDN.Magazyny Kx ON Kx.Dm_MagId=ro_Tresc
LEFT JOIN CDN.TwrKarty AS tw ON towary.TW_Id = tw.TrK_TwrId  AND towary.TW_TowId = towar.dmp_IdTowaru  
LEFT JOIN cdn.Rejony rej ON tw.TrK_RejId = rej.Rj_RejId 
-- * STANY MAGAZYNOWE
LEFT JOIN towar_all rs ON towary.tw_TowId = rs.dmp_TowarId and Kx.Dm_MagId in (select DM_MagId from CDN.ZwiazkiMagazynow where ZKM_MagIdWlasny = rs.OF_ofid AND ZKM_UprDostWydania = 1)
LEFT OUTER JOIN cdn.InneTwrRelacjeWlasc relor ON relor.itw_TwrId = towar.TW_TowId
JOIN ( SELECT wartosc FROM db_ini.dbo.ini_wym WHERE parametr IN ('MG_Miara_1', 'MG_Miara_Jedn_Mag_Miara', 'GL_Miara')) ij ON Parametr=Wartosc 
-- * ZAPYTANIE O DOKUMENTY
LEFT JOIN ( SELECT s.dokobcy
AS dm_DokumentObcy
,dok_TreStatusu
,flg_spusty
,flg_koryguj
,(CASE WHEN s.DM1 IS NULL THEN ( CASE WHEN s.dm2 IS NULL THEN FZD_LiczbaJp_WDok
ELSE dmp_GidLp
END )
ELSE dmp_GidLp
END) dmp_GidLp
,dmp_TwrNazwa
,dmp_TwrKod
,dmp_TowarTyp
,dmp_TowarNumerWOpakowaniu
,dmp_TowarPaletowyNumerWOpakowaniu
,dmp_Wydano
,dmp_CenaNetto
,dmp_CenaBrutto
,dmp_TowarNumerWPaletach
,dmp_TowarPaletowyNumerWPaletach
,dmp_LiczbaPalet
,dmp_DZgodnieZKonCeny
,dmp_TowarPaletowy
,dmp_Zaalokowano
,MAX(TW_Symbol) Symbol
,SUM(DM_Ilosc) IloscJm
,SUM(DM_Ilosc) DM_Ilosc
,GIDTyp
,GIDNumer
,GIDLp
,MAX(DM_DMId) DM_DMId
,MAX(dmp_DMPId) dmp_DMPId
,dmp_PokazujNaDokumencie
,DM_Magid AS MG_Kod
FROM (SELECT dok.DM_Status dok_TreStatusu
    ,((CASE WHEN ( sh.shw_KodJm <> '' ) THEN TOP_Shw_MnoznikDlaCalosci
ELSE 1
END) * DM_Ilosc) TowarIlosc
    ,(CASE WHEN ( tw.TW_Typ = 4 ) THEN ( CASE WHEN ( tw.TW_TowarPow > 0 ) THEN 3
WHEN ( tw.TW_TowarTylkoWPow > 0 ) THEN 4
ELSE ( CASE WHEN ( tw.TW_Assemblacja  = 1 ) THEN 2
ELSE 1
END )
END )
ELSE 0
END) TowarTyp
    ,tw.TW_IdExt
	,tw.tw_Id
    ,mag.DM_Status mag_TreStatusu
    ,djm.DJ_Skrot mag_Jm
    ,mag.DM_MagId2 mag_SymbLok
    ,pk.PK_Kolejnosc
    ,pka.PKA_Wartosc
    ,pka.N_Id AS dodatkowa
    ,z1.GIDLp
    ,za2.o_oid
    ,(CASE WHEN dok.dma_magid != '000' THEN dok.dma_magid ELSE dok.DM_MagId END) as flg_spusty
	,(CASE WHEN dok.dm_idpldost>0 AND pod.PodID>0 AND CDN.UBS_WartoscParametruFormatLokalny(1,'MG_SprawdzajBlokadePodmiotu')>0 THEN 1 ELSE 0 END) flg_koryguj
    ,tw.TW_Symbol
    ,tw.TW_XML
	,dok.DM_Kod dokobcy
	,S.DM1,S.DM2
	,FZD_LiczbaJp_WDok
	,DM_MagId2
	,x.dmp_Wydano
	,xx.dmp_TwrNazwa
	,s.dmp_TwrKod
	,s.dmp_TowarTyp
	,s.dmp_TowarNumerWOpakowaniu
	,s.dmp_TowarPaletowyNumerWOpakowaniu
	,xx.dmp_CenaNetto
	,xx.dmp_CenaBrutto
	,xx.dmp_TowarNumerWPaletach
	,xx.dmp_TowarPaletowyNumerWPaletach
	,xx.dmp_LiczbaPalet
	,xx.dmp_DZgodnieZKonCeny
	,xx.dmp_TowarPaletowy
	,xx.dmp_Zaalokowano
	,xx.dmp_PokazujNaDokumencie
	,xx.DMP_DmpId AS dmp_DMPId
FROM (SELECT * FROM cdn.Magazyny dok) dok
JOIN cdn.ZwiazkiMagazynow zm ON zm.DM_DMId=dok.DM_DMId
JOIN cdn.Magazyny mag ON mag.DM_DMId=zm.ZKM_DMIdMag
LEFT JOIN KonfigAdm.GUI.Slownik sh (nolock) ON sh.shw_KodJm = mag.DM_MagId2 AND sh.shw_KodJm <> '' AND sh.shw_Grupa = 16528384
LEFT JOIN cdn.Waluty wl (nolock) ON wl.Wa_WaId=dok.Dm_WalIdWaluta
LEFT JOIN CDN.Podmioty pod (nolock) ON pod.PodGIDTyp=8 AND pod.PodGIDNumer=dok.DM_PMID AND pod.PodPodmiotSymbol=dok.DM_PodmiotSymbol
JOIN (SELECT * FROM cdn.Magazyny_pozycje) mpoz ON dok.DM_DMId = mpoz.DM_DMId 
JOIN CDN.Towary tw ON mpoz.dmp_IdTowaru = tw.TW_Id
LEFT JOIN ( SELECT MAG.DM_Magid AS DM1,MAG2.DM_MagId AS DM2, FZD_LiczbaJp_WDok,FZD_DMId 
FROM cdn.Magazyny MAG (nolock) LEFT JOIN KonfigAdm.MAG.TypDokumentu fzd (nolock) ON FZD_MTDId = MAG.DM_MTDId AND fzd.FZD_Typ2 = dok.DM_MTDId1
LEFT JOIN cdn.Magazyny MAG2 (nolock) ON MAG2.DM_DMId=MAG.DM_DMIdMagBaza) S ON S.FZD_DMId = dok.DM_MTDId
LEFT JOIN (SELECT atw.PKA_Wartosc ,atw.ADA_ObiTyp ,atw.ADA_ObiIdNag ,atw.ADA_ObiIdPoz FROM cdn.ProduktyKlienta_KWProduktu AS atw (nolock) WHERE atw.ADA_NazwaAtrybutu = 'zamawiano') f ON 
f.ADA_ObiIdNag = mag.DM_DMId
LEFT JOIN (SELECT DocData_Gidtyp,DocData_Gidnumer,shw_TrybMnWOpak TOP_Shw_TrybMnWOpak, shw_Mnoznik TOP_Shw_MnoznikDlaCalosci FROM konfigadm.gui.slownik) H
ON H.DocData_GidTyp = tw.TW_Stan AND H.DocData_Gidnumer = tw.TW_Typ
LEFT JOIN KonfigAdm.GUI.Slownik pk ON pk.shw_GrupaId= pk.SHW_SLOKod  AND mpoz.DMP_IdTowaru = pk.shw_KodId AND pk.shw_Grupa = 16528384
LEFT JOIN (SELECT atw.PKA_PkId ,atw.ADA_ObiTyp ,atw.ADA_ObiIdNag ,atw.ADA_ObiIdPoz , atw.N_Id FROM cdn.ProduktyKlienta_KWProduktu AS atw (nolock) WHERE atw.ADA_NazwaAtrybutu = 'zamówiono'
) para ON para.ADA_ObiIdNag = mpoz.DM_DMId AND pk.shw_Id = para.PKA_PkId
LEFT JOIN cdn.DokumentyModyfikacje AS za2 (nolock) ON za2.OF_DMIDWZ = mpoz.DM_DMId AND za2.of_ID2Ext = mpoz.DMP_IdOfPoz
LEFT JOIN (
    SELECT of_OfId, t1.GIDLp, t2.of_Idpoz FROM 
	(SELECT DISTINCT 
    GIDLp, of_OfId  
    FROM [cdn].[DokumentyModyfikacje] 
    WHERE of_Status = 0
    ) t1
	INNER JOIN cdn.Magazyny magi ON magi.Dm_DmId = t1.of_OfId 
	INNER JOIN 
	(SELECT of_Idpoz,
    of_OfID 
    FROM [cdn].[DokumentyModyfikacje]
    WHERE of_Status = 0
	) t2 ON t2.of_OfID = magi.DM_DMId
) z1 ON z1.GIDLp = za2.GIDLp
LEFT JOIN cdn.DokumentyModyfikacje AS za3 (nolock) ON za3.of_ofId = dok.DM_DMId AND za3.of_idpoz = mpoz.DMP_IdOfPoz
LEFT OUTER JOIN (SELECT SUM(dmp_Wydano) as dmp_Wydano,Dm_Magid AS MG_Kod FROM cdn.Magazyny_pozycje socdok WHERE dm_status<>0 GROUP BY Dm_Magid) AS X ON X.MG_Kod=mag.DM_MagId
LEFT JOIN 
(
--Zaalokowano kontrolowany przez modification
	SELECT SUM(mr.of_Ilosc) AS of_Ilosc, mr.of_DMIDWZ, mr.of_ID2Ext --600000 
	FROM cdn.Zlecenia z (NOLOCK)
	INNER JOIN cdn.DokumentyModyfikacje mr (NOLOCK) ON z.ZL_ID = mr.of_oFId
	LEFT JOIN cdn.Towary t (NOLOCK) ON z.of_TwrID = t.TW_TowID
	WHERE  z.of_Typof = 4 AND z.of_Status = 1 AND z.ZL_Status <> 1 AND t.TW_TowArchiwalny = 0
	GROUP BY mr.of_DMIDWZ, mr.of_ID2Ext
) WYM ON WYM.of_DMIDWZ=mpoz.DM_DMId AND WYM.of_ID2Ext = mpoz.DmP_IDTowaru
LEFT OUTER JOIN ( SELECT SUM(t1.dmp_Wydano) AS dmp_Wydano, SUM(t1.dmp_Zaalokowano) AS dmp_Zaalokowano, t1.dmp_TwrNazwa, t1.dmp_TwrKod, t1.DM_Magid, t1.dmp_TowarTyp, t1.dmp_TowarNumerWOpakowaniu, t1.dmp_TowarPaletowyNumerWOpakowaniu,t1.dmp_CenaNetto, t1.dmp_CenaBrutto, t1.dmp_TowarNumerWPaletach, t1.dmp_TowarPaletowyNumerWPaletach,t1.dmp_LiczbaPalet, t1.dmp_DZgodnieZKonCeny, t1.dmp_TowarPaletowy ,t1.dmp_PokazujNaDokumencie , t1.DmP_Id AS DMP_DmpId
FROM cdn.Magazyny t0 (nolock) JOIN cdn.Magazyny_pozycje t1 ON t0.DM_DMId = t1.DM_DMId
GROUP BY t1.dmp_TwrNazwa,  t1.dmp_TwrKod, t1.DM_Magid, t1.dmp_TowarTyp, t1.dmp_TowarNumerWOpakowaniu, t1.dmp_TowarPaletowyNumerWOpakowaniu,t1.dmp_CenaNetto, t1.dmp_CenaBrutto, t1.dmp_TowarNumerWPaletach, t1.dmp_TowarPaletowyNumerWPaletach,t1.dmp_LiczbaPalet, t1.dmp_DZgodnieZKonCeny, t1.dmp_TowarPaletowy ,t1.dmp_PokazujNaDokumencie , t1.DmP_Id
) xx
ON xx.DM_Magid = mag.DM_MagId AND xx.DMP_DmpId = mpoz.dmp_PrevDMPId
LEFT JOIN cdn.Zrodla za4 (nolock) ON ZR_Id = za3.of_zrId
WHERE zr_type = 16 
AND dok.dm_status > 0 
AND mag.DM_Status != 0 
AND (cdn.UBS_WartoscParametruFormatLokalny(DJ.DJ_TowId,'Kor.ZakladkaMag.TrybLiczenia') != '3' 
OR UPPER(@form_caption) LIKE UPPER('%'+@Multiline_Value11+'%')
OR NOT UPPER(@form_caption) LIKE UPPER('%'+@Multiline_Value10+'%'))
AND (DM_TwMUwagi NOT like N'%_tymczasowa_%' OR @form_caption NOT LIKE N'%Dokumenty WZ%' OR NOT @form_caption LIKE N'%Dokumenty RW%') ) S
JOIN (SELECT dmp_Id, dmp_Wydano, dmp_Zaalokowano, dmp_DZgodnieZKonCeny, dmp_GidLp
			FROM cdn.Magazyny_pozycje 
			WHERE dmp_IdTowaru = ISNULL(@towar_zalezny,dmp_IdTowaru)
			--AND (dmp_Idofpoz = @id_poz
			AND (dmp_Idofpoz = 0 OR @id_poz <> 0) 
		) REWSAVE ON REWSAVE.dmp_Id = S.dmp_DMPId
RIGHT JOIN (SELECT DM_Status AS dokument_status, DM_DMId FROM cdn.magazyny) As DOK ON DOK.DM_DMId = S.DM_DMId
WHERE S.TW_IdExt = @id_towaru
	AND ( ( dok_TreStatusu NOT IN (100,4) ) 
		AND ( (dokument_status =4 OR ISNULL(@form_caption,'') NOT LIKE N'Nowy dokument%') 
				AND ( mag_Jm = CASE WHEN FZD_LiczbaJp_WDok = 3 THEN  (SELECT wym.wartosc FROM db_ini.dbo.ini_wym wym WHERE wym.parametr = 'MG_Miara_1' OR wym.parametr = 'MG_Miara_Jedn_Mag_Miara') 
				ELSE CASE WHEN ( FZD_LiczbaJp_WDok = 4 ) THEN wym.wartosc ELSE mag_Jm END END ) 
		) 
			OR ( dokument_status = 100 AND UPPER(@form_caption) LIKE UPPER('%'+@Multiline_Value11+'%') 
				AND ( mag_Jm = CASE WHEN FZD_LiczbaJp_WDok = 3 THEN (SELECT wym.wartosc FROM db_ini.dbo.ini_wym wym WHERE wym.parametr = 'MG_Miara_1' OR wym.parametr = 'MG_Miara_Jedn_Mag_Miara') ELSE CASE WHEN ( FZD_LiczbaJp_WDok = '4' ) THEN wym.wartosc ELSE mag_Jm END END ) 
				)
			)
GROUP BY dok.DM_Status
	,S.DM1
    ,mag.DM_Status
	,flg_spusty
	,S.dokobcy
	,dmp_GidLp
	,dmp_TwrNazwa
	,dmp_TwrKod
	,dmp_TwrKod
	,dmp_TowarTyp
	,dmp_TowarNumerWOpakowaniu
	,dmp_TowarPaletowyNumerWOpakowaniu
	,dmp_Wydano
	,dmp_CenaNetto
	,dmp_CenaBrutto
	,dmp_TowarNumerWPaletach
	,dmp_TowarPaletowyNumerWPaletach
	,dmp_LiczbaPalet
	,dmp_DZgodnieZKonCeny
	,dmp_TowarPaletowy
	,dmp_Zaalokowano
	,dmp_PokazujNaDokumencie
	,dmp_DMPId
	,flg_koryguj
	,dmp_GidLp
	,flg_spusty
	,DM_MagId
	,dmp_TowarPaletowy
	,dmp_TowarNumerWOpakowaniu
	,dmp_TowarPaletowyNumerWOpakowaniu
	,dmp_TowarPaletowyNumerWPaletach
	,dmp_CenaBrutto
	,dmp_CenaNetto
	,xx.dmp_TwrNazwa
	,GIDTyp
    ,GIDNumer
    ,GIDLp
	) roztab ON (roztab.Mg_Kod = towar.dmp_IdTowaru 
				AND (((ISNULL(s.dmp_DZgodnieZKonCeny, @Value18) <> 0 
						AND roztab.mg_Jm = CASE WHEN dmp_TowarPaletowy = '1' THEN REPLACE((SELECT dmp_TowarPaletowyNumerWOpakowaniu FROM CDN.Magazyny_pozycje AS mg WHERE mg.dmp_id = roztab.dmp_DMPId),0,1) ELSE roztab.mg_Jm END) 
				OR (ISNULL(s.dmp_DZgodnieZKonCeny, @Value18) = 0 
						AND KonfigAdm.UBS_JmLikeA_JmKodowaB(roztab.mg_Jm,dmp_TowarNumerWOpakowaniu) = 1) 
						OR (dmp_TowarTyp = 1)
				) 
			)
where (ISNULL((@name),'')<>'Wszystko')
ORDER BY roztab.MG_Kod ASC";
        }

        public string stany_roznica()
        {
            return string.Empty;
        }

        public string stany_magazynowe_spr()
        {
            return string.Empty;
        }

        public string poleDodatkowe()
        {
            return string.Empty;
        }

        public string poleDodatkowe2()
        {
            return string.Empty;
        }

        public string poleDodatkowe3()
        {
            return string.Empty;
        }

        public string poleDodatkoweFakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe2Fakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe3Fakt()
        {
            return string.Empty;
        }

        public string listyPrzewozowe()
        {
            return string.Empty;
        }

        public string listyPrzewozoweFakt()
        {
            return string.Empty;
        }

        public string kontrahenci()
        {
            // Returns one customer for @id with the columns of its primary address (Adr_EntKod 1,
            // Adr_Ident 'adres_podstawowy'). The LEFT JOINs keep a customer who has no such
            // address, with NULL address columns. cdn.KntLimity adds no columns but repeats the
            // row once for each matching limit row.
            return "SELECT kh.kh_Id, kh.kh_Symbol, kh.kh_Mail, a.* FROM cdn.KntKontrahenci AS kh LEFT OUTER JOIN cdn.KntAdresy AS a on a.Adr_IdObiektu=kh.KnT_KntId AND a.Adr_EntKod=1 AND a.Adr_Ident = N'adres_podstawowy' LEFT OUTER JOIN cdn.KntLimity AS l ON kh.KnT_KntId=l.LMT_KntId WHERE kh_Id=@id;";
        }

        public string kontrahenci_pracownicy()
        {
            // Lists the contact persons attached to the address @id_adr, ordered by Kon_Id, with
            // every column of cdn.KntOsoby.
            return "SELECT * FROM cdn.KntOsoby WHERE Adr_id=@id_adr ORDER BY Kon_Id;";
        }

        public string kontrahenci_adresy()
        {
            // Complements kontrahenci by listing every address of @id except the primary one,
            // ordered by Adr_Id. Rows whose Adr_Ident is NULL are left out as well, because NULL
            // <> 'adres_podstawowy' is not true.
            return "SELECT * FROM cdn.KntAdresy WHERE Adr_IdObiektu = @id AND Adr_Ident<>'adres_podstawowy' ORDER BY Adr_Id;";
        }

        public string lista_grupy()
        {
            return string.Empty;
        }

        public string lista_cechy()
        {
            return string.Empty;
        }

        public string lista_mapa()
        {
            return string.Empty;
        }

        public string flagaZam()
        {
            return string.Empty;
        }

        public string flagaZamWszystko()
        {
            return string.Empty;
        }

        public string flagaZamUstawienia()
        {
            return string.Empty;
        }

        public string flagaTermin()
        {
            return string.Empty;
        }

        public string magazyn_cechy()
        {
            // In C#, >> binds tighter than ^, so the argument is (366690079 >> 2) ^ 90454275,
            // worked out at compile time; the method returns whatever tE1kD1vbB gives for that
            // int.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(366690079 >> 2 ^ 90454275);
        }

        public string magazyn_cechyWatek()
        {
            // Both constants are negative, so their sign bits cancel under XOR and the int passed
            // on is non-negative.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-553386074 ^ -552532152);
        }

        public string parametryProduktu()
        {
            return string.Empty;
        }

        public string parametryLista3()
        {
            return string.Empty;
        }

        public string parametryLista()
        {
            // Lists attribute names and values for the article whose tw_IDWLASNY is @tInfo. It
            // keeps only attributes with no cf_IdExt, not deleted, of a data type other than 4,
            // and with a non-empty value. In LIKE, _ matches any one character, so 'emo_%' leaves
            // out every name of four or more characters that starts with emo, such as emo_kolor or
            // emoX. The text opens with WITH and no leading semicolon, so it must be the first
            // statement of its batch or follow a statement ended by a semicolon.
            return @"
WITH cf AS                                                              
(                                                              
    SELECT cf_ID, (cf_Wartosc) AS cf_Wartosc                                                              
    FROM cdn.CechyWartosci cfw                                                               
)                                                              
SELECT Cechy.cf_NazwaAt                                                               
    , ctw.tw_Wartosc                                                                
FROM cdn.CechyDefinicje Cechy                                                              
INNER JOIN cdn.CechyTowary ctw ON ctw.tw_IdCecha = Cechy.cf_Id                                      
    AND Cechy.cf_IdExt IS NULL                                                               
    AND Cechy.CechaUsunieta = 0                                                              
    AND Cechy.cf_TypDanychId <> 4                                                               
    AND ctw.tw_Wartosc <> ''                                                              
INNER JOIN cdn.Towary Tw ON ctw.tw_IdTowar = Tw.TW_ID                                                               
    AND Tw.tw_IDWLASNY = @tInfo                                                             
WHERE cf_NazwaAt NOT LIKE 'emo_%';";
        }

        public string parametryLista4()
        {
            return string.Empty;
        }

        public string parametryLista2()
        {
            return string.Empty;
        }

        public string gradacjaCen()
        {
            return string.Empty;
        }

        public string szukajCechy()
        {
            return string.Empty;
        }

        public string komplet()
        {
            // Lists the components of the set @listId from dbo.tw_Komplet with their quantity and
            // price. Each component is matched to cdn.Towary by idext, then to dbo.tw__Towar by
            // tw_idextwer. The inner joins drop any component missing from either table, and a
            // tw_idextwer shared by several tw__Towar rows repeats the component. Rows follow
            // cdn.Towary.TW_Id.
            return @"SELECT tt2.*, ptt1.idext, ptt1.quantity, tt.tw_Symbol, tt.tw_KodSymbolu, tt.tw_KodKreskowy, ptt1.price, tt.tw_TypUslugi, tt.tw_IdWlasny
					FROM cdn.Towary tt INNER JOIN dbo.tw__Towar tt2 ON tt.tw_idextwer=tt2.tw_idextwer 
					INNER JOIN dbo.tw_Komplet ptt1 ON ptt1.idext=tt.tw_IdExt WHERE ptt1.towar_id=@listId ORDER BY tt.TW_Id
					";
        }

        public string kompletWatek()
        {
            return string.Empty;
        }

        public string powiazany()
        {
            return string.Empty;
        }

        public string powiazanyWatek()
        {
            return string.Empty;
        }

        public string powiazanyNavi()
        {
            return string.Empty;
        }

        public string powiazanyNaviWatek()
        {
            return string.Empty;
        }

        public string promocjaSubiekt()
        {
            return string.Empty;
        }

        public string promocjaSubiektWatek()
        {
            return string.Empty;
        }

        public string promocjaCena()
        {
            return string.Empty;
        }

        public string impProdukty()
        {
            return string.Empty;
        }

        public string impProduktyZam()
        {
            return string.Empty;
        }

        public string zamowieniaDostawcy()
        {
            return string.Empty;
        }

        public string cmdAtrybutID()
        {
            // unchecked lets any overflow in the constant subtraction wrap around instead of
            // stopping compilation; the difference is then XORed with -1605491854 and passed on.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(460309621 - 2064818605) ^ -1605491854);
        }

        public string cmdAtrybutMagazyn()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaWhere()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaSubiekt()
        {
            return string.Empty;
        }

        public string cmdMagazyn()
        {
            // >> on a negative int is an arithmetic shift that keeps the sign bit, so -1191679479
            // >> 5 is still negative when it reaches the XOR.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1191679479 >> 5 ^ -36386890);
        }

        public string forma_platnosci()
        {
            // Unary ~ binds tightest, so the bitwise complement of -1403198743 is taken first and
            // only then XORed with 1404049552.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1403198743 ^ 1404049552);
        }

        public string nazwaProduktu()
        {
            // Returns the sg_Nazwa for the id bound as @id_nazwy_produktu, and no row when that id
            // is unknown.
            return "SELECT sg_Nazwa FROM CDN.SlwIdx WHERE sg_Id=@id_nazwy_produktu";
        }

        public string pracownicy()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(279721919 ^ 280968779);
        }

        public string nazwyCen()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1840277433 ^ -1839426713);
        }

        public string sl_kategoria()
        {
            // ^ is left-associative, so the constants combine as (1174113804 ^ -537859921) ^
            // -1709675741; since XOR is associative and commutative, any grouping gives the same
            // int.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1174113804 ^ -537859921 ^ -1709675741);
        }

        public string parametry()
        {
            // Takes no parameters: the dictionary group is fixed by the shw_SlokId constant
            // written into the text, and every column of konfigadm.gui.slownik comes back.
            return "SELECT * FROM  konfigadm.gui.slownik WHERE shw_SlokId=366797730";
        }

        public string parowanieProduktow()
        {
            return string.Empty;
        }

        public string opisSkrocony()
        {
            return string.Empty;
        }

        public string CheckCechaTw()
        {
            return string.Empty;
        }

        public string wersja()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii()
        {
            // Lists the articles in category @id_kategorii by going from dbo.tw_Towar_Kategoria to
            // dbo.tw_Towar and then to cdn.Towary through tw_idext. The column named tw_stan here
            // is tw_stan + tw_stanzlecenia, so a stock of 5 with 2 on orders reads as 7. An
            // article linked to the category twice appears twice.
            return @"
SELECT 
tt.*, tt2.tw_Symbol, tt2.tw_Nazwa, tt2.tw_Cena_walBru, tt2.tw_CenaNarzut, tt2.tw_CenaNarzut_procent, tt2.Tw_Czas, tt2.tw_TypUslugi, 
tt2.tw_stan + tt2.tw_stanzlecenia AS tw_stan, tt2.tw_stanmin, tt2.tw_czyusluga, tt2.tw_idextwer, tt2.tw_IloscWOpakowaniu,
tt2.tw_IloscPalet, tt2.tw_StanMax, tt2.tw_idext, tt2.tw_IdWlasny, tt2.tw_CenaZakupu, tt2.tw_Marza
FROM 
cdn.Towary tt2 
INNER JOIN dbo.tw_Towar tt1 ON tt1.tw_idext=tt2.tw_idext
INNER JOIN dbo.tw_Towar_Kategoria ptt1 ON tt1.tw_id=ptt1.tw_idtowar
WHERE ptt1.tw_idkategoria=@id_kategorii";
        }

        public string pokazProduktywKategorii2()
        {
            // Uses the same category filter as pokazProduktywKategorii, but tw_stan comes back
            // unchanged with tw_stanRezerwacji beside it, tw_opis is renamed Opis, and tw_NazwaSeo
            // comes from dbo.tw_Towar. Because tt2.* is followed by columns of tt2 again, many
            // column names appear twice in the result.
            return @"
SELECT 
tt2.*, tt1.tw_NazwaSeo, tt2.tw_IdWlasny, tt2.tw_StanZlecenia, tt2.tw_StanMax, tt2.tw_StanMin, tt2.tw_IloscPalet, tt2.tw_IloscWOpakowaniu, 
tt2.tw_idextwer, tt2.tw_CzyUsluga, tt2.tw_Marza, tt2.tw_CenaZakupu, tt2.tw_Czas, tt2.tw_TypUslugi, tt2.tw_CenaNarzut_procent, tt2.tw_CenaNarzut, 
tt2.tw_Cena_walBru, tt2.tw_VAT, tt2.tw_Nazwa, tt2.tw_Symbol, tt2.tw_stanRezerwacji, tt2.tw_idext, tt2.tw_opis as Opis, tt2.tw_stan FROM cdn.Towary AS tt2 
                          INNER JOIN dbo.tw_Towar AS tt1 ON tt1.tw_idext = tt2.tw_idext INNER JOIN
                         dbo.tw_Towar_Kategoria AS ptt1 ON tt1.tw_id = ptt1.tw_idtowar
WHERE ptt1.tw_idkategoria=@id_kategorii";
        }

        public string InneZdjecia()
        {
            return string.Empty;
        }

        public string SzablonAukcje()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2092783821 ^ -2091794737);
        }

        public string Produkty()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1750538120 ^ -1749289115);
        }

        public string AllegroGrupy()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1227146261 >> 2 ^ -307934694);
        }

        public string AllegroGrupyTree()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-163359016 - 623118260) ^ -787690858);
        }

        public string wirtualneKomplety()
        {
            return string.Empty;
        }

        public string wirtualneSkladniki()
        {
            return string.Empty;
        }

        public string AllegroZaladujMape()
        {
            // Uses the same left constant as pracownicy, 279721919, with a different XOR mask, so
            // the two methods pass different ints.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(279721919 ^ 280997913);
        }

        public string AllegroZaladujMape2()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-397708126 >> 6 ^ -5070400);
        }

        public string SzablonyCenyNetto()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 552444521);
        }

        public string SzablonyCenyBrutto()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(806725086 + 598070917) ^ 1403578527);
        }

        public string JoinyCeny()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1175911101 ^ -1174758313);
        }

        public string JoinyCeny2()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1418645117 ^ -1419597727);
        }

        /// <summary>
        /// Stock of an article as a SQL expression: {0} the warehouse ids, {1} the stock counted in
        /// other databases (StanyWieleBaz), {2} the custom field holding the stock.
        /// </summary>
        public string StanyPoleWlasne2()
        {
            // ar_ArtId is not qualified, so it resolves to the article row of the outer query that
            // receives this fragment, and the fragment cannot run on its own. Each value of the
            // {2} column is cast to numeric(18,4) before summing, and ISNULL turns no stock rows
            // into 0. {1} is pasted right after the closing parenthesis, so it must be empty or
            // begin with an operator, like the ' + ...' text of StanyWieleBazDomyslne. Example:
            // {0} = '1,3' sums warehouses 1 and 3.
            return "ISNULL((SELECT SUM(CAST({2} AS numeric(18,4))) FROM dbo.STAN_MAGAZYNU WHERE sts_ArtId = ar_ArtId AND sts_MagId IN ({0})), 0){1}";
        }

        /// <summary>Stock without reservations: {0} the warehouse ids, {1} other databases.</summary>
        public string StanyBezRezerwacji()
        {
            // Each stock row counts sts_Stan + sts_StanPrzyjecia - sts_StanWydania, so a stock of
            // 10 with 4 incoming and 3 outgoing counts as 11. {0} goes inside IN (...), so it must
            // be a non-empty comma-separated list of warehouse ids.
            return "ISNULL((SELECT SUM(sts_Stan + sts_StanPrzyjecia - sts_StanWydania) FROM dbo.STAN_MAGAZYNU WHERE sts_ArtId = ar_ArtId AND sts_MagId IN ({0})), 0){1}";
        }

        /// <summary>
        /// Stock less the reservations of customers' orders only: {0} the warehouse ids, {1} other
        /// databases.
        /// </summary>
        public string StanyBezRezerwacjiOdbOfer()
        {
            // The same sum less sts_StanRezerwacjiOdb: a stock of 10 with 4 incoming, 3 outgoing
            // and 2 reserved for customers' orders gives 9.
            return "ISNULL((SELECT SUM(sts_Stan + sts_StanPrzyjecia - sts_StanWydania - sts_StanRezerwacjiOdb) FROM dbo.STAN_MAGAZYNU WHERE sts_ArtId = ar_ArtId AND sts_MagId IN ({0})), 0){1}";
        }

        /// <summary>
        /// Stock less all reservations: {0} the warehouse ids, {1} other databases, {2} the shop.
        /// </summary>
        public string StanyDomyslne()
        {
            // Takes sts_Stan - sts_StanRezerwacji per row, so a stock of 10 with 4 reserved gives
            // 6. The text uses only {0} and {1}, and string.Format ignores any extra arguments.
            return "ISNULL((SELECT SUM(sts_Stan - sts_StanRezerwacji) FROM dbo.STAN_MAGAZYNU WHERE sts_ArtId = ar_ArtId AND sts_MagId IN ({0})), 0){1}";
        }

        /// <summary>
        /// Stock of one warehouse of another database ({0} the warehouse, {1} the database, {2} the
        /// alias number), taken off the total.
        /// </summary>
        public string StanyWieleBazSubstract()
        {
            // Starts with ' - ' so that it can be appended as {1} of the fragments above. {2}
            // gives each database its own alias (2 gives s2), so several copies can sit in one
            // query, and {1} is a database name used as a three-part prefix. {0} is compared with
            // =, so it takes one warehouse id, not a list. Example: a total of 50 less 8 in the
            // other database gives 42.
            return " - ISNULL((SELECT SUM(s{2}.sts_Stan - s{2}.sts_StanRezerwacji) FROM {1}.dbo.STAN_MAGAZYNU s{2} WHERE s{2}.sts_ArtId = ar_ArtId AND s{2}.sts_MagId = {0}), 0)";
        }

        /// <summary>As StanyWieleBazSubstract, added and without reservations.</summary>
        public string StanyWieleBazBezRezerwacji()
        {
            // Adds another database's stock counted as in StanyBezRezerwacji: 10 in stock, 4
            // incoming and 3 outgoing there add 11 to the total.
            return " + ISNULL((SELECT SUM(s{2}.sts_Stan + s{2}.sts_StanPrzyjecia - s{2}.sts_StanWydania) FROM {1}.dbo.STAN_MAGAZYNU s{2} WHERE s{2}.sts_ArtId = ar_ArtId AND s{2}.sts_MagId = {0}), 0)";
        }

        /// <summary>As StanyWieleBazSubstract, added.</summary>
        public string StanyWieleBazDomyslne()
        {
            // Adds another database's stock with the same sts_Stan - sts_StanRezerwacji rule as
            // StanyDomyslne, so a local 6 plus 4 elsewhere reports 10.
            return " + ISNULL((SELECT SUM(s{2}.sts_Stan - s{2}.sts_StanRezerwacji) FROM {1}.dbo.STAN_MAGAZYNU s{2} WHERE s{2}.sts_ArtId = ar_ArtId AND s{2}.sts_MagId = {0}), 0)";
        }

        /// <summary>
        /// Quantity column of the shop: {0} the shop's warehouse (0 = none chosen), {1} the stock
        /// expression.
        /// </summary>
        public string SklepiIlosc()
        {
            // {1} sits inside parentheses, so any ' + ' or ' - ' parts appended to it stay within
            // the THEN branch. With {0} = 0 the column is 0 whatever the stock, and with {0} = 5
            // it takes the value of the stock expression. The alias quantity is fixed by this
            // text.
            return "CASE WHEN {0} > 0 THEN ({1}) ELSE 0 END AS quantity";
        }

        public string StanyPoleWlasne()
        {
            return string.Empty;
        }

        public string ColumnExists()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1525224474 >> 5 ^ -46453265);
        }

        public string JakieCeny()
        {
            // The two constants add up to more than int.MaxValue, so the sum only compiles inside
            // unchecked, where it wraps around to a negative int before the XOR.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1916505499 + 2099585981) ^ -277665072);
        }

        public string AllegroParowanie()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-607846661 ^ -606642083);
        }

        public string AllegroKategorieProdukty()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1514456967 ^ -1515677529);
        }

        public string AllegroZamowieniaPobrane()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866045595 ^ 864906531);
        }

        public string AllegroNazwyCen()
        {
            // Delegates to nazwyCen, so both members always return the same text, and any change
            // to nazwyCen changes this one too.
            return nazwyCen();
        }

        public string NowePowiazane()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-134987666 ^ -135796892);
        }

        public string SymbolPowiazane()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2135213850 >> 5 ^ -65640187);
        }

        public string InsertPowiazane()
        {
            return string.Empty;
        }

        public string ShowPowiazane()
        {
            // Uses the same shifted term as magazyn_cechy, 366690079 >> 2, with a different XOR
            // mask, so the two methods pass different ints.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(366690079 >> 2 ^ 90536591);
        }

        public string KontrahentPola()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-124579043 ^ -124222531);
        }

        public string RepairCompanySKU()
        {
            return string.Empty;
        }

        public string Oddzialy()
        {
            return string.Empty;
        }

        public string lista_grupy_cechy()
        {
            return string.Empty;
        }

        public string PriorytetEmail_1()
        {
            return string.Empty;
        }

        public string PriorytetEmail_2()
        {
            return string.Empty;
        }

        public string PriorytetEmail_3()
        {
            return string.Empty;
        }

        public string Sprzedano()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1999259937 ^ -1999014315);
        }

        public string CenaZakupu()
        {
            // Shares the term unchecked(460309621 - 2064818605) with cmdAtrybutID and differs only
            // in the XOR mask.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(460309621 - 2064818605) ^ -1605246428);
        }

        public string UsrednionaCenaZakupu()
        {
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1403198743 ^ 1404034554);
        }

        public string SredniaArytmetycznaCenyZakupu()
        {
            // Shares the term -2135213850 >> 5 with SymbolPowiazane, and only the XOR mask
            // differs, so the int passed on differs too.
            return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2135213850 >> 5 ^ -66512715);
        }

        public string stany_magazynowe_roznica()
        {
            return string.Empty;
        }

        public string parametryGabaryt()
        {
            return string.Empty;
        }

        public string parametryStock()
        {
            return string.Empty;
        }
    }
}
