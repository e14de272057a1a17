/*
 * Loads the products for a web shop export from a WFMAG database, and builds the SQL script text
 * used for Allegro product data. Before calling Produkty, the caller sets Wlasciwosci (the
 * configuration) and an open Conn, and may set evLog. WczytajProdukty collects SQL fragments from
 * the helper methods for prices, stock, filters, availability and flags. It formats them into the
 * caller's query template and runs the result through a dcDataContext inside a read-uncommitted
 * transaction, which is rolled back after the try/catch. StanyWieleBaz and StanyQuery share
 * Wlasciwosci.W2S.JakieMagazyny: the first narrows it while stock SQL is built and the second puts
 * the saved value back. Failures are reported through ErrMsg, a null result and the event log
 * rather than by throwing out of Produkty.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Context;
using calbetro.Core.Helpers;
using lormeVan.Get.Query;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Configuration comes through properties, not the constructor: Wlasciwosci and Conn must be
    /// set before Produkty or Allegro is called, because almost every helper reads them directly.
    /// </summary>
    class WFMAG : IProdukty
    {
        /// <summary>
        /// Holds the last error text set by WczytajProdukty or CenyProduktow; nothing in this class
        /// clears it, so an earlier message survives a later successful call.
        /// </summary>
        string _errMsg;
        Properties _wlasciwosci;
        SqlConnection _conn = null;
        SqlTransaction _trans = null;
        /// <summary>
        /// Optional; every write goes through evLog?.WriteEntry, so leaving it null just turns
        /// logging off.
        /// </summary>
        EventLogHelper _evLog = null;

        /// <summary>
        /// Source of the SQL templates that the helpers fill with string.Format; the argument order
        /// at each call must match the placeholders of the template it uses.
        /// </summary>
        lormeVan.Get.Query.WFMAG WFMagQueries;

        public string ErrMsg
        {
            get
            {
                return _errMsg;
            }

            set
            {
                _errMsg = value;
            }
        }

        public Properties Wlasciwosci
        {
            get
            {
                return _wlasciwosci;
            }

            set
            {
                _wlasciwosci = value;
            }
        }

        public SqlConnection Conn
        {
            get
            {
                return _conn;
            }

            set
            {
                _conn = value;
            }
        }

        public SqlTransaction Trans
        {
            get
            {
                return _trans;
            }

            set
            {
                _trans = value;
            }
        }

        public EventLogHelper evLog
        {
            get
            {
                return _evLog;
            }

            set
            {
                _evLog = value;
            }
        }

        /// <summary>
        /// Konstruktor wyprowadzania produktów WFMAG.
        /// </summary>
        public WFMAG()
        {
            // One query-template object per instance, shared by every helper that needs a
            // template.
            WFMagQueries = new lormeVan.Get.Query.WFMAG();
        }

        /// <summary>
        /// Wczytuje produkty przeznaczone do sklepu internetowego
        /// </summary>
        /// <param name="Query">Podstawowa kwerenda definiująca wygląd eksportu</param>
        /// <returns></returns>
        List<ProductViewModel> WczytajProdukty(string Query)
        {
            List<ProductViewModel> produkty = new List<ProductViewModel>();
            // A zero warehouse only records a message in ErrMsg; the transaction and query below
            // still run.
            if (Wlasciwosci.W2S.MagDoSklepu == 0)
            {
                ErrMsg = "Podaj magazyn w konfiguracji DORVEDEX - nie można pobrać wartości.";
            }
            // BeginTransaction needs Conn to be open already. Every command below is given this
            // transaction, because SqlClient rejects commands on a connection with a pending local
            // transaction unless they carry it.
            SqlTransaction trans = Conn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
            try
            {
                string definicjaCen, joinyCen;
                // On failure CenyProduktow sets ErrMsg and returns whatever price columns and
                // joins it had built so far, and the load continues with them.
                CenyProduktow(out definicjaCen, out joinyCen, trans);

                DostepnoscSQL dostepnoscSQL = Dostepnosc();

                // The stock expression is used twice: as its own template argument and inside the
                // availability filter built by FiltryCenaDostepnoscSql.
                var stanQuery = StanyQuery(Wlasciwosci.SQLParam.IdUstawienia);
                var cenaNettoQuery = CenaNettoQuery();

                // Decides which column feeds the 1000001010 field below; AktywnoscProduktuQuery
                // runs the same column check again for the filter condition.
                bool exists = ColumnExists("ARTYKUL", "ar_Opublikowany", trans);

                string definicjaZestaw = string.Empty;

                // Arguments are positional, counted from {0} = MagDoSklepu. For example, {20}
                // receives stanQuery, {25} the price/stock filter, {26} the document condition,
                // {37} and {38} the price columns and joins, and {52} the catalogue index column.
                // Inserting or removing an argument shifts every later slot, and literal braces in
                // Query must be doubled. The Symbol fallback "XXX" applies only to an exact empty
                // string, unlike GetValueOrReplaceIfEmpyOrZero, which also treats null, whitespace
                // and "0" as empty.
                string Query2 = string.Format(Query,
                    Wlasciwosci.W2S.MagDoSklepu, string.Empty,
                    GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.innePole, ""), GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Nazwa, "Brak"),
                    Wlasciwosci.Cenniki.Detal, Wlasciwosci.Cenniki.Hurt, Wlasciwosci.Cenniki.CenaPromo, dostepnoscSQL.DostepnoscOpis,
                    dostepnoscSQL.DostepnoscOpisSql == string.Empty ? "Cast.STAN end as float), 0)" : dostepnoscSQL.DostepnoscOpisSql,
                    FiltryJoin(Wlasciwosci.SQLParam.IdUstawienia), ProducentColumnName(),
                    Wlasciwosci.Cenniki.Poziom3, Wlasciwosci.Cenniki.Poziom4, Wlasciwosci.Cenniki.Poziom5, Wlasciwosci.Cenniki.Poziom6, Wlasciwosci.Cenniki.Poziom7, Wlasciwosci.Cenniki.Poziom8,
                    Wlasciwosci.Cenniki.Poziom9, Wlasciwosci.Cenniki.SRP, GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Waga, ""), stanQuery, Wlasciwosci.W2S.FirmaId, KategorieJoin(),
                    AktywnoscProduktuQuery(trans), cenaNettoQuery, FiltryCenaDostepnoscSql(stanQuery, cenaNettoQuery), ProduktyRoznica(), SklepWarunek(), PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Nowosc),
                    PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Promocja), PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Start), PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Bestseller),
                    PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Zapowiedz), PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Dostawa), PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Minimalna),
                    PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Negocjacja), (Wlasciwosci.Pola.Symbol != string.Empty ? Wlasciwosci.Pola.Symbol : "XXX"), definicjaCen, joinyCen,
                    Wlasciwosci.opis_IMPE_ART_EXTRA ? "ISNULL(IMPE_DESC_VALUE, '') AS 1000001011" : GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Opis, "(sql:IF(DATALENGTH(XL.txt)>0,'','') FROM ARTYKUL"),
                    GenerujZapytanieDoPodanejCeny(Wlasciwosci.Cenniki.Detal), Wlasciwosci.Pola.DomyslnaJednostka, exists ? "ISNULL(CAST(ar_Opublikowany AS Integer), '') AS 1000001010" : "ISNULL(CAST(ar_Aktywny AS Integer), '') AS 1000001010",
                    PreparePoleIfNotEmptyAndNotZero2(Wlasciwosci.Pola.OpisSkrocony),
                    Wlasciwosci.W2S.JakieMagazyny, Wlasciwosci.opis_IMPE_ART_EXTRA ? ",(sql:ISNULL(IMPE_DESC_VALUE, '')) AS 1000001012" : string.Empty,
                    definicjaZestaw, Wlasciwosci.MistralDesc ? "ISNULL(m.[Table_tekstId1], '') AS Table_tekstId1" : string.Empty, Wlasciwosci.MistralDesc ? "ISNULL(m.[Table_tekstId2], '') AS Table_tekstId2" : string.Empty,
                    Wlasciwosci.PoliczSkladnikizeWszystkichMagazynow ? string.Empty : ", (CONVERT(numeric(18,4), CASE WHEN (SUM(MS.[sts_Stan])+SUM(MS.[sts_StanPrzyjecia])-SUM(MS.[sts_StanWydania])) > 0 THEN SUM(MS.[sts_Stan])+SUM(MS.[sts_StanPrzyjecia])-SUM(MS.[sts_StanWydania]) ELSE 0 END))/row_number() over(partition by ar_ArtId, ar_KodHandlowy order by (select sag_Id)) AS Stan_Minimalny_ne3t3raut",
                    Wlasciwosci.PoliczSkladnikizeWszystkichMagazynow ? string.Empty : ", CONVERT(numeric(18,4), CASE WHEN (SUM(MS.[sts_Stan])+SUM(MS.[sts_StanPrzyjecia])-SUM(MS.[sts_StanWydania])) > 0 THEN SUM(MS.[sts_Stan])+SUM(MS.[sts_StanPrzyjecia])-SUM(MS.[sts_StanWydania]) ELSE 0 END) AS Stan_Dostepny_ne3t3raut",
                    Wlasciwosci.PowiazanieAtrybutowPoIdArtykulu ? ", (sql:REPLACE(STUFF(( SELECT ',' + CAST(ATYB.atrb_AtkId AS NVARCHAR(500)) AS [text()] FROM [dbo].[ATRYBUTY] ATYB WHERE ATYB.atrb_TabId = 6 AND ATYB.atrb_ObiTyp = 'ART' AND ATYB.atrb_ObiId = CAST(ar_ArtID AS INT) FOR XML PATH('')), 1, 1, ''), '&lt;', '') AS AtkIds) AS atribArd" : string.Empty,
                    Wlasciwosci.IndeksProducentaJakoLokalizacja ? ",(sql:REPLACE(ar_indeksKatalogowy, '+', ' ')) as 1000001013" : string.Empty);

                // The data context wraps the same connection, so it must be joined to trans before
                // executing.
                using (calbetro.Context.dcDataContext dc = new calbetro.Context.dcDataContext(Conn))
                {
                    dc.Transaction = trans;
                    // A timeout of 0 is handed to the command, which for SqlClient means no time
                    // limit.
                    dc.CommandTimeout = 0;

                    // These replacements run on the whole formatted text, so they also rewrite
                    // tokens that arrived through configuration values such as Pola.Waga. Every
                    // "ar_Nazwa," anywhere in the text becomes "ar_NazwaEBAY,".
                    Query2 = Query2.Replace("#WAGA#", "ar_Masa")
                        .Replace("#IMPE_DESC_VALUE#", "IMPE_DESC")
                        .Replace("ar_Nazwa,", "ar_NazwaEBAY,")
                        .Replace("#STANMINIMALNY#", "CAST(ar_StanMin as float)")
                        .Replace("#STANDOSTEPNY#", "Cast((CASE WHEN(sts_Stan - sts_StanRezerwacji) >= 0 THEN(sts_Stan - sts_StanRezerwacji) ELSE 0 END) as float)");

                    // The five values after Query2 go to ExecuteQuery as parameters, not into the
                    // text. ToList materialises the rows before the context is disposed.
                    produkty = dc.ExecuteQuery<ProductViewModel>(Query2, Wlasciwosci.SQLParam.IdUstawienia,
                    Wlasciwosci.SQLParam.exportAtrybutu, string.Format("VALUES('{0}'),", Wlasciwosci.SQLParam.separatorAtrybutu), Wlasciwosci.SQLParam.separatorAtrybutu, Wlasciwosci.W2S.OpisW2S).ToList();
                }
            }
            catch (System.Exception ex)
            {
                // Callers must tell a null list (failure) apart from an empty list (no matching
                // products).
                produkty = null;
                ErrMsg = ex.Message;
                evLog?.WriteEntry("LORMEVAN: Nie udało się pobrać danych: " + ex.Message,
                        System.Diagnostics.EventLogEntryType.Error);
            }
            // Reached on both the success and the failure path; the load only reads, so nothing is
            // kept by rolling back.
            trans.Rollback();
            trans = null;
            return produkty;
        }

        /// <summary>
        /// Metoda występuje w przypadku atrybutów gdzie nazwa i kolejność także
        /// </summary>
        /// <param name="pole"></param>
        /// <returns></returns>
        string PreparePoleIfNotEmptyAndNotZero2(string pole)
        {
            // Treats null, whitespace and the literal "0" as "not set". For example, "0" gives ""
            // and "Kolumna" comes back unchanged, without the ",(sql:" prefix that
            // PreparePoleIfNotEmptyAndNotZero adds.
            if (!string.IsNullOrWhiteSpace(pole) && pole != "0")
            {
                return pole;
            }
            return string.Empty;
        }

        /// <summary>
        /// Zwraca wierswę SQL podstawiając pole jako dynamiczną nazwę kolumny.
        /// </summary>
        /// <param name="pole"></param>
        /// <returns></returns>
        string PreparePoleIfNotEmptyAndNotZero(string pole)
        {
            if (!string.IsNullOrWhiteSpace(pole) && pole != "0")
            {
                // Only the opening ",(sql:" is added; for example "ar_Pole2" becomes
                // ",(sql:ar_Pole2", and the text after it comes from the template.
                return ",(sql:" + pole;
            }
            return string.Empty;
        }

        string ProduktyRoznica()
        {
            // Default condition, also kept as the last clause when ProduktRoznica is enabled.
            string roznica = "TD.tDok_GIDTyp not in (2041,2001)";
            if (Wlasciwosci.ProduktRoznica)
            {
                roznica = "(((sql:tDok_Typ)<>7 AND (sql:tDok_Typ)<>13) or (sql:tDok_WartoscBruttoWal)<=0)";
                // Example: ProduktyRoznicaCzas 3 with unit "Tygodnie" appends " and
                // (sql:tDok_DataWyst)>DATEADD(wk, -3, GETDATE())". A value of 0 or less adds no
                // time window.
                if (Wlasciwosci.ProduktyRoznicaCzas > 0)
                    roznica += string.Format(" and (sql:tDok_DataWyst)>DATEADD({1}, -{0}, GETDATE())", Wlasciwosci.ProduktyRoznicaCzas, WybierzCzas(Wlasciwosci.ProduktRoznicaJednostka));
                roznica += ") and TD.tDok_GIDTyp not in (2041,2001)";
            }
            return roznica;
        }

        /// <summary>
        /// Zwraca miarę czasu
        /// </summary>
        /// <param name="jednostka"></param>
        /// <returns></returns>
        string WybierzCzas(string jednostka)
        {
            // Maps the configured unit name to a T-SQL DATEADD datepart: days dd, weeks wk, months
            // mm. Any other value, including null or an unknown spelling, falls to years.
            string czasMiara;
            switch (jednostka)
            {
                case "Dnie":
                    czasMiara = "dd";
                    break;
                case "Tygodnie":
                    czasMiara = "wk";
                    break;
                case "Miesiące":
                    czasMiara = "mm";
                    break;
                default:
                    czasMiara = "yy";
                    break;
            }
            return czasMiara;
        }

        string AktywnoscProduktuQuery(SqlTransaction trans)
        {
            string aktywnoscProduktu = string.Empty;
            // The filter is added only on databases whose ARTYKUL table has ar_Opublikowany;
            // elsewhere no publication condition is applied.
            if (ColumnExists("ARTYKUL", "ar_Opublikowany", trans))
            {
                aktywnoscProduktu = " AND ARTYKUL.ar_Opublikowany = 1";
            }
            return aktywnoscProduktu;
        }

        /// <summary>
        /// Sprawdza czy na tabeli 'tableName' istnieje kolumna 'columnName'
        /// </summary>
        /// <param name="tableName">Nazwa tabeli</param>
        /// <param name="columnName">Nazwa kolumny</param>
        /// <param name="trans">Bieżąca transakacja</param>
        /// <returns></returns>
        bool ColumnExists(string tableName, string columnName, SqlTransaction trans)
        {
            // Any error while checking, including a failed query, is logged and reported as
            // "column missing". A null scalar result also gives false.
            bool czyIstnieje = false;
            try
            {
                // Table and column names are formatted into the WFMagQueries.ColumnExists
                // template. Allegro passes a null transaction here.
                using (SqlCommand comm = new SqlCommand(string.Format(WFMagQueries.ColumnExists(), tableName, columnName), Conn, trans))
                {
                    var rowsAffected = comm.ExecuteScalar();
                    if (rowsAffected != null)
                    {
                        czyIstnieje = IntHelper.ParseString(rowsAffected.ToString()) > 0;
                    }
                }
            }
            catch (System.Exception ex)
            {
                evLog?.WriteEntry("LORMEVAN: Nie udało się pobrać danych: " + ex.Message,
                        System.Diagnostics.EventLogEntryType.Error);
            }
            return czyIstnieje;
        }



        /// <summary>
        /// Buduje sql filtrujący produkty według stanu i ceny.
        /// </summary>
        /// <param name="stanQuery"></param>
        /// <param name="cenaNettoQuery"></param>
        /// <returns></returns>
        string FiltryCenaDostepnoscSql(string stanQuery, string cenaNettoQuery)
        {
            // Builds zero, one or two AND conditions that are appended to the WHERE part through
            // template slot {25}.
            string filtry = string.Empty;

            int minDostepnosc = 0;
            int minCena = 0;
            if (!string.IsNullOrWhiteSpace(Wlasciwosci.W2S.FiltrDostepnosc))
            {
                // Only a whole number above 0 enables the stock filter, but the original
                // configuration text is what goes into the SQL. Example: "5" gives " AND
                // (<stanQuery>) >= 5"; "5.5" fails to parse and adds nothing.
                int.TryParse(Wlasciwosci.W2S.FiltrDostepnosc, out minDostepnosc);
                if (minDostepnosc > 0)
                {
                    filtry += string.Format(" AND ({0}) >= {1}", stanQuery, Wlasciwosci.W2S.FiltrDostepnosc);
                }
            }
            // A null FiltrCena throws here; the exception is caught by WczytajProdukty's handler
            // and the load returns null.
            string filtrCenaNetto = Wlasciwosci.W2S.FiltrCena.Replace("'", string.Empty);
            if (!string.IsNullOrWhiteSpace(filtrCenaNetto))
            {
                // The parse reads FiltrCena before the quotes are stripped, so a value that
                // contained quotes parses to 0 and adds no price filter.
                int.TryParse(Wlasciwosci.W2S.FiltrCena, out minCena);
                if (minCena > 0)
                {
                    // The format receives three arguments, so {0} is the retail price level and
                    // {1} is the net/gross column; filtrCenaNetto sits in slot {2}, the minimum
                    // that both prices are compared against.
                    filtry += string.Format(" AND (SELECT TOP(1) {0} AS _cena_netto FROM tmp_ceny_artykulow WHERE ap1.ap_ArtId = ar_ArtId AND ap1.ap_KodHandlowy = ar_KodHandlowy AND ap1.ap_FrmId = @firmaId) >= {2} AND (SELECT TOP(1) {0} AS _cena_netto FROM tmp_ceny_artykulow WHERE ap2.ap_ArtId = ar_ArtId AND ap2.ap_KodHandlowy = ar_KodHandlowy AND ap2.ap_FrmId = @firmaId) >= {2}", Wlasciwosci.Cenniki.Detal, cenaNettoQuery, filtrCenaNetto);
                }
            }
            return filtry;
        }

        string SklepWarunek()
        {
            string warunek = string.Empty;
            // The condition is added only when shop handling is on, a feature column is named (not
            // blank or "0") and at least one value is given.
            if (Wlasciwosci.obslugaSklepu && !string.IsNullOrWhiteSpace(Wlasciwosci.sklepCecha) && Wlasciwosci.sklepCecha != "0" && !string.IsNullOrWhiteSpace(Wlasciwosci.sklepCechaWartosc))
            {
                // The configured value (or comma-separated values) is passed in slot {1} as
                // quoted literals.
                warunek = string.Format(" AND ({0} IN ( {1} ))", Wlasciwosci.sklepCecha, string.Join(",", Wlasciwosci.sklepCechaWartosc.Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'")));
            }
            return warunek;
        }

        /// <summary>
        /// Zwraca czy wyliczyć na podstawie ceny brutto czy netto
        /// </summary>
        /// <returns></returns>
        string CenaNettoQuery()
        {
            string cenaNetto;
            // When PrzeliczajOdBrutto is set, the gross column is returned even though callers
            // treat the result as the net price; it feeds slot {24} and the price filter.
            if (Wlasciwosci.W2S.PrzeliczajOdBrutto)
            {
                cenaNetto = "AP.ap_Brutto";
            }
            else
            {
                cenaNetto = "AP.ap_Netto";
            }
            return cenaNetto;
        }

        /// <summary>
        /// Umożliwia zwrócenie wartości value lub zastąpienie jej wartością gdy puste valueIfEmptyOrZero lub gdy będzie równe 0;
        /// </summary>
        /// <param name="value">Wartość do sprawdzenia</param>
        /// <param name="valueIfEmptyOrZero">Zastępująca wartość</param>
        /// <returns></returns>
        string GetValueOrReplaceIfEmpyOrZero(string value, string valueIfEmptyOrZero)
        {
            // Example: Nazwa "0" or blank gives "Brak"; any other text, such as "ar_Nazwa", is
            // returned as it is.
            if (!string.IsNullOrWhiteSpace(value) && value != "0")
            {
                return value;
            }
            return valueIfEmptyOrZero;
        }

        /// <summary>
        /// Zapytanie o stan
        /// </summary>
        /// <param name="sklepId">Id sklepu</param>
        /// <returns></returns>
        string StanyQuery(int sklepId)
        {
            string query;
            // Saved before StanyWieleBaz runs, because that call removes warehouses counted from
            // other databases from W2S.JakieMagazyny.
            string jakieMagazyny = Wlasciwosci.W2S.JakieMagazyny;
            string bazaQuery = StanyWieleBaz();
            // A non-empty custom stock field takes priority over both reservation options.
            // Otherwise stanBezRezerwacji is checked before the recipient-offer variant, and only
            // the default template receives sklepId.
            string stanPoleWlasne = WFMagQueries.StanyPoleWlasne();
            if (stanPoleWlasne != string.Empty)
            {
                // Wlasciwosci.W2S.JakieMagazyny is read after StanyWieleBaz, so these templates
                // receive the reduced warehouse list.
                query = string.Format(WFMagQueries.StanyPoleWlasne2(), Wlasciwosci.W2S.JakieMagazyny, bazaQuery, stanPoleWlasne);
            }
            else
            {
                if (Wlasciwosci.stanBezRezerwacji)
                {
                    query = string.Format(WFMagQueries.StanyBezRezerwacji(), Wlasciwosci.W2S.JakieMagazyny, bazaQuery);
                }
                else if (Wlasciwosci.stanBezRezerwacjiZUwzglednieniemOdbiorcow)
                {
                    query = string.Format(WFMagQueries.StanyBezRezerwacjiOdbOfer(), Wlasciwosci.W2S.JakieMagazyny, bazaQuery);
                }
                else
                {
                    query = string.Format(WFMagQueries.StanyDomyslne(), Wlasciwosci.W2S.JakieMagazyny, bazaQuery, sklepId);
                }
            }
            // Puts the full list back, so later steps and later calls see the configured
            // warehouses again.
            Wlasciwosci.W2S.JakieMagazyny = jakieMagazyny;
            return query;
        }

        /// <summary>
        /// Adds up the UTF-16 code values of the name's characters. For example, "AB" gives 65 + 66
        /// = 131. A null name throws.
        /// </summary>
        int GetNumber(string dbName)
        {
            int suma = 0;
            foreach (char item in dbName.ToCharArray())
            {
                suma = suma + System.Convert.ToInt32(item);
            }

            return suma;
        }

        /// <summary>
        /// Builds extra stock subqueries for warehouses that are counted from other databases
        /// listed in jakieBazyStan. It removes those warehouses from W2S.JakieMagazyny, so the
        /// local stock of StanyQuery leaves them out; StanyQuery then puts the full list back.
        /// </summary>
        string StanyWieleBaz()
        {
            string stanyWieleBaz = string.Empty;
            string bazyStanowP = Wlasciwosci.jakieBazyStan;
            // Runs only when multi-database stock is enabled and at least one database name is
            // listed; otherwise it returns an empty string.
            if (Wlasciwosci.stanWieleBaz && !string.IsNullOrWhiteSpace(bazyStanowP))
            {
                int i = 0;
                // Names are split on commas without trimming, so spaces around a comma become part
                // of the database name.
                string[] bazy = bazyStanowP.Split(',');
                for (int p = 0; p < bazy.Length; p++)
                {
                    string bazaS = bazy[p];
                    // Example: for a database named "AB", bazKtor is 131 × 100000 = 13100000.
                    int bazKtor = GetNumber(bazaS) * 100000;
                    // A warehouse belongs to a database when its name contains "#" followed by
                    // that database name.
                    List<magazyny_kolejnosc> magazynyNaliczaneZBazyPom = Wlasciwosci.Magazyny
                        .Where(magazyn => magazyn.mag_NazwaMagazynu.Contains("#" + bazaS)).ToList();

                    // The list is re-read for each database, so warehouses removed while handling
                    // an earlier database are not seen again.
                    string[] magazyny = Wlasciwosci.W2S.JakieMagazyny.Split(',');
                    foreach (string mag in magazyny)
                    {
                        int magId = 0;
                        bool odejmujStan = false;
                        string MagazenSqlPom = string.Empty;
                        // Entries that are not numbers become id 0 and can only match a warehouse
                        // whose id is 0.
                        int.TryParse(mag.Trim(), out magId);
                        magazyny_kolejnosc magazynNalicznanyZBazy = magazynyNaliczaneZBazyPom.FirstOrDefault(magazyn => magazyn.mag_MagazynId == magId);
                        // Warehouses of the database Conn is already using are left in the local
                        // list and get no extra subquery.
                        if (Conn.Database != bazaS && magazynNalicznanyZBazy != null)
                        {
                            // Removes the text ",<id>"; for example, removing 7 from "5,7,9" gives
                            // "5,9".
                            Wlasciwosci.W2S.JakieMagazyny = Wlasciwosci.W2S.JakieMagazyny
                                .Replace(string.Format(",{0}", magId), string.Empty)
                                .Trim();
                            // Integer division. For example, magId 26200003 with bazKtor 13100000
                            // gives "2".
                            MagazenSqlPom = (magId / bazKtor).ToString();
                            odejmujStan = magazynNalicznanyZBazy.mag_Substract;

                            var bazaSPomD = bazaS;
                            // Plain names are bracketed, so "Sklep2" becomes "[Sklep2]" and "a.b"
                            // becomes "[a.b]". A bracketed name with exactly one dot gets the dbo
                            // schema inserted, so "[X].[Y]" becomes "[X].dbo.[Y]". Other bracketed
                            // names are used unchanged.
                            if (!bazaS.Contains("[") && !bazaS.Contains("]"))
                                bazaSPomD = string.Format("[{0}]", bazaS);
                            else if (bazaS.Contains("."))
                            {
                                var bazSplit = bazaS.Split('.');
                                if (bazSplit.Length == 2)
                                {
                                    bazaSPomD = string.Format("{0}.dbo.{1}", bazSplit[0], bazSplit[1]);
                                }
                            }
                            // The subtracting template wins over the reservation setting. Each
                            // template receives the warehouse value, the database reference and
                            // the counter i.
                            if (odejmujStan) stanyWieleBaz += string.Format(WFMagQueries.StanyWieleBazSubstract(), MagazenSqlPom, bazaSPomD, i);
                            else if (Wlasciwosci.stanBezRezerwacji) stanyWieleBaz += string.Format(WFMagQueries.StanyWieleBazBezRezerwacji(), MagazenSqlPom, bazaSPomD, i);
                            else stanyWieleBaz += string.Format(WFMagQueries.StanyWieleBazDomyslne(), MagazenSqlPom, bazaSPomD, i);
                        }
                        // Counts every warehouse entry of every database, matched or not, so each
                        // appended subquery gets a different number within one call.
                        i++;
                    }
                }
            }
            return stanyWieleBaz;
        }

        /// <summary>
        /// Buduje sql w zależności od parametrów ustawionych przez użytkownika w formularzu lub w configu.
        /// </summary>
        DostepnoscSQL Dostepnosc()
        {
            DostepnoscSQL dostepnoscSQL = new DostepnoscSQL();
            dostepnoscSQL.DostepnoscOpis = Wlasciwosci._dostepnoscOpis;
            dostepnoscSQL.DostepnoscOpisSql = string.Empty;

            // Three cases. Blank or "0" uses the earliest ap_Termin as text and leaves the SQL
            // part empty, so WczytajProdukty supplies its own default fragment. "Dostawa" uses the
            // same text plus a summed-stock fragment. Any other value, such as "ar_Pole3", is kept
            // as the description and also opened as "CAST(ar_Pole3" for slot {8}.
            if (dostepnoscSQL.DostepnoscOpis == "0" || string.IsNullOrWhiteSpace(dostepnoscSQL.DostepnoscOpis))
            {
                dostepnoscSQL.DostepnoscOpis = @"CAST(min(AP.ap_Termin) as varchar(10))";
            }
            else if (dostepnoscSQL.DostepnoscOpis == "Dostawa")
            {
                dostepnoscSQL.DostepnoscOpis = @"CAST(min(AP.ap_Termin) as varchar(10))";
                dostepnoscSQL.DostepnoscOpisSql = "SUM(ROUND(Cast(STAN";
            }
            else
            {
                dostepnoscSQL.DostepnoscOpisSql = "CAST(" + dostepnoscSQL.DostepnoscOpis;
            }

            return dostepnoscSQL;
        }

        string ProducentColumnName()
        {
            // The SKU column stays an empty literal unless a different producer code is
            // configured, which switches it to pp_Kod.
            string producentColumnName = "'' AS SKU";
            if (Wlasciwosci._innyProducent)
            {
                producentColumnName = "PP.pp_Kod AS SKU";
            }
            return producentColumnName;
        }

        string FiltryJoin(int idUstawien)
        {
            // Each enabled filter adds an INNER JOIN to the service's link table, so only products
            // whose producer, supplier or group is linked to this service id remain. The id is an
            // int, so it is inserted directly into the text.
            string filtryJoin = string.Empty;
            if (Wlasciwosci._filtrProducent)
            {
                filtryJoin = $"INNER JOIN [uslugaProducenci] (NOLOCK) AS UP ON (X1.ap_ProducentId=UP.up_ProducentID AND UP.up_UslugaId={idUstawien}) ";
            }
            if (Wlasciwosci._filtrDostawca)
            {
                filtryJoin = filtryJoin + $"INNER JOIN [uslugaDostawcy] (NOLOCK) AS UD ON (X1.ap_DostawcaID=UD.ud_DostawcaID AND UD.ud_UslugaId = {idUstawien})";
            }
            if (Wlasciwosci._filtrGrupa)
            {
                filtryJoin = filtryJoin + $"INNER JOIN [uslugaGrupy] (NOLOCK) AS UG ON (X1.ar_GrupaId = UG.ug_GrupaID AND UG.ug_UslugaId = {idUstawien}) ";
            }
            return filtryJoin;
        }

        string KategorieJoin()
        {
            string kategorie;
            // With assortment-category mapping, the group comes through grupyok_Artykuly;
            // otherwise it comes from the product's own ar_GrupaId.
            if (Wlasciwosci.W2S.MapujKategorieAsortymentowe)
            {
                kategorie = @"  LEFT JOIN (SELECT GOA.goa_ArtId, GOA.goa_GrupaId FROM grupyok_Artykuly AS GOA INNER JOIN grupawarunki gw ON gw.grw_GrupaId=GOA.goa_GrupaId) GOA ON GOA.goa_ArtId = AR.ar_ArtId
LEFT JOIN grupawarunki GW ON GOA.goa_GrupaId = GW.grw_GrupaId";
            }
            else
            {
                kategorie = @"LEFT JOIN grupawarunki GW ON AR.ar_GrupaId = GW.grw_GrupaId";
            }
            return kategorie;
        }

        /// <summary>
        /// Reads the price-type table once, then loops over the ten levels from GetPoziomyCenowe in
        /// order (Detal is index 0, SRP is index 9). For each level it appends a net column, a
        /// gross column, a flag column and one or two joins. Output names and aliases are numbered
        /// by indeks, so the order of levels fixes which column is which.
        /// </summary>
        void CenyProduktow(out string definicjaCen, out string joinyCen, SqlTransaction trans)
        {
            definicjaCen = string.Empty;
            joinyCen = string.Empty;
            try
            {
                using (System.Data.DataTable CenyTable = new System.Data.DataTable())
                {
                    using (SqlCommand commJakieCeny = new SqlCommand(WFMagQueries.JakieCeny(), Conn, trans))
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(commJakieCeny))
                        {
                            da.Fill(CenyTable);
                        }
                    }
                    int indeks = 0;
                    foreach (var cena in GetPoziomyCenowe())
                    {
                        int pomPoziom = 0;
                        string poziom;
                        // A level that is not a number, such as "Brak" or a blank, is looked up as
                        // "0".
                        if (int.TryParse(cena, out pomPoziom))
                        {
                            poziom = cena;
                        }
                        else
                        {
                            poziom = "0";
                        }
                        string ceny1 = @"IIF(ACC.CENA = 0
	AND ACN.CENA = 0
	AND CENA_PROMO.CENA = 0
	,1
	,2
	) AS Jakie_Ceny";

                        string ceny2 = @"ISNULL(CEN_STAL.WALUTA, 'PLN') AS WALUTA";
                        // From the second level on, the aliases get a suffix, for example
                        // Jakie_Ceny2 and WALUTA2, so repeated columns stay distinct.
                        if (indeks > 0)
                        {
                            ceny1 = @"IIF(ACC.CENA = 0
	AND ACN.CENA = 0
	AND CENA_PROMO.CENA = 0
	,1
	,2
	) AS Jakie_Ceny" + (indeks + 1);
                            ceny2 = @"ISNULL(CEN_STAL.WALUTA, 'PLN') AS WALUTA" + (indeks + 1);
                        }

                        string LocalCenaBrWal = "0";
                        string locWaluta = "0";
                        decimal cenaBrutto = 0;
                        decimal cenaNetto = 0;
                        int jakaCena = 0;
                        // DataTable filter on the level number. If several rows match, the last
                        // one wins. If none match, the values stay "0" and 0 and jakaCena remains
                        // 0.
                        foreach (DataRow row1 in CenyTable.Select("cenaid = " + poziom))
                        {
                            LocalCenaBrWal = row1["cena_brutto_wal"].ToString();
                            // The gross price is divided by 100; for example, a stored 2300
                            // becomes 23. A DBNull value turns into "" and throws in
                            // Convert.ToDecimal, which ends up in the catch below.
                            cenaBrutto = System.Convert.ToDecimal(row1["cena_brutto"].ToString()) / 100.0m;
                            cenaNetto = System.Convert.ToDecimal(row1["cena_netto"].ToString());
                            locWaluta = row1["waluta"].ToString();
                        }
                        // jakaCena is 0 when no currency level was found. Otherwise it is 1 for a
                        // positive gross price, 2 for a positive net price, or 3 when neither is
                        // positive.
                        if (LocalCenaBrWal != "0")
                        {
                            if (cenaBrutto > 0) jakaCena = 1;
                            else if (cenaNetto > 0) jakaCena = 2;
                            else jakaCena = 3;
                        }

                        // The decimals are formatted with the current culture, so a comma decimal
                        // separator is turned into a dot for SQL; for example, "23,50" becomes
                        // "23.50". The info marker is added only when the row points at a
                        // different level than the one requested.
                        definicjaCen = definicjaCen + string.Format(WFMagQueries.SzablonyCenyNetto(),
                            jakaCena > 0 ? LocalCenaBrWal : poziom, ceny1,
                            jakaCena, cenaBrutto.ToString().Replace(",", "."), cenaNetto.ToString().Replace(",", "."), locWaluta, indeks,
                            LocalCenaBrWal != "0" && poziom != LocalCenaBrWal ? "_x000A_Info:#WF-BRAK-POZIOMU-CENOWEGO{" + indeks + "}" : string.Empty
                            );
                        definicjaCen = definicjaCen + string.Format(WFMagQueries.SzablonyCenyBrutto(),
                        jakaCena > 0 ? LocalCenaBrWal : poziom, ceny2, jakaCena, cenaBrutto.ToString().Replace(",", "."), cenaNetto.ToString().Replace(",", "."), locWaluta, indeks,
                        LocalCenaBrWal != "0" && poziom != LocalCenaBrWal ? "_x000A_Info:#WF-BRAK-POZIOMU-CENOWEGO{" + indeks + "}" : string.Empty
                        );

                        // Gives "" for the first level and "2", "3", and so on after it, which
                        // matches the PoziomColumn alias names used below.
                        string sufiksIndeksu = indeks != 0 ? (indeks + 1).ToString() : string.Empty;
                        if (LocalCenaBrWal != "0" && poziom != LocalCenaBrWal)
                        {
                            // The tripled braces produce literal braces; for example, indeks 1
                            // gives '#WF-BRAK-POZIOMU-CENOWEGO{1}', PoziomColumn2 and alias
                            // FLAGA_1.
                            definicjaCen = definicjaCen + string.Format(",(sql:CASE ISNULL(PoziomColumn{1}, -9999) WHEN -9999 THEN '#WF-BRAK-POZIOMU-CENOWEGO{{{0}}}' ELSE '' END) FLAGA_{0}{2}", indeks, sufiksIndeksu, System.Environment.NewLine);
                        }
                        else
                        {
                            // Only {0} and {2} appear in this format, so the suffix argument is
                            // ignored and every level still gets a FLAGA_n column.
                            definicjaCen = definicjaCen + string.Format(",(sql:'') AS FLAGA_{0}{2}", indeks, sufiksIndeksu, System.Environment.NewLine);
                        }

                        // The join uses the same level choice as the column definitions above, so
                        // the aliases in both parts refer to the same rows.
                        joinyCen = joinyCen + string.Format(WFMagQueries.JoinyCeny(), jakaCena > 0 ? LocalCenaBrWal : poziom, indeks);
                        joinyCen += System.Environment.NewLine;
                        if (LocalCenaBrWal != "0" && poziom != LocalCenaBrWal)
                        {
                            // When the currency level differs, the originally requested level is
                            // joined as well.
                            joinyCen = joinyCen + string.Format(WFMagQueries.JoinyCeny2(), poziom, indeks);
                            joinyCen += System.Environment.NewLine;
                        }
                        indeks++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // If this fires partway through, definicjaCen and joinyCen keep the text built for
                // the earlier levels.
                ErrMsg = "LORMEVAN: Błąd pobierania cen" + ex.Message;
            }
        }

        string[] GetPoziomyCenowe()
        {
            // Poziom4 to Poziom9 map "Brak" to "0". Detal, Hurt, Poziom3 and SRP are passed as
            // they are and become "0" in CenyProduktow only if they are not numbers.
            return new string[]
            {
                Wlasciwosci.Cenniki.Detal,
                Wlasciwosci.Cenniki.Hurt,
                Wlasciwosci.Cenniki.Poziom3,
                Wlasciwosci.Cenniki.Poziom4 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom4,
                Wlasciwosci.Cenniki.Poziom5 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom5,
                Wlasciwosci.Cenniki.Poziom6 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom6,
                Wlasciwosci.Cenniki.Poziom7 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom7,
                Wlasciwosci.Cenniki.Poziom8 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom8,
                Wlasciwosci.Cenniki.Poziom9 == "Brak" ? "0" : Wlasciwosci.Cenniki.Poziom9,
                Wlasciwosci.Cenniki.SRP
            };
        }

        /// <summary>
        /// Pobiera wszystkie produkty z bazy
        /// </summary>        
        /// <returns></returns>
        public List<ProductViewModel> Produkty(string Query)
        {
            // Public entry point for IProdukty; every product load goes through WczytajProdukty.
            return WczytajProdukty(Query);
        }

        /// <summary>
        /// Cechy zgodnie z sekcją cechy dla PluginuAllegro v2.0
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Cechy()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            return dt;
        }

        /// <summary>
        /// Zwraca dane produktów dla pluginu Allegro V3
        /// </summary>
        /// <returns></returns>
        public string Allegro(DaneAllegro dane)
        {
            // Quotes are doubled before the values are placed inside SQL string literals. A null
            // property stays null, and a null is formatted as an empty string below.
            string exPlProduktSuffix = dane.ProduktSuffix?.Replace("'", "''");
            string wf_allegro_nazwa = dane.NazwaProduktu?.Replace("'", "''");
            string nazwaProduktuAllegro = string.Empty;

            string stan = dane.Stan;

            // Runs without a transaction; the result chooses the ARTICLE_IS_ACTIVE column or a
            // constant true in slot {12}.
            bool exists = ColumnExists("ARTYKUL", "ar_Sprzedawana", null);

            if (exPlProduktSuffix != string.Empty)
            {
                // The closing quote is added here because the template opens it with '{9}; quotes
                // inside the name are doubled to keep the literal intact.
                nazwaProduktuAllegro = (wf_allegro_nazwa == string.Empty) ? string.Format("{0}'", exPlProduktSuffix) : string.Format("{0}{1}'", exPlProduktSuffix, wf_allegro_nazwa);
            }
            else
            {
                nazwaProduktuAllegro = (wf_allegro_nazwa == string.Empty) ? "'" : string.Format("{0}'", wf_allegro_nazwa);
            }


            string hurt = string.Empty;
            string detal = string.Empty;
            string promocja = string.Empty;
            string vat = string.Empty;
            string kurs = string.Empty;
            string opis = string.Empty;

            if (dane.CzyKatAsortymentowa)
            {
                hurt = "AC.CENA AS HURT";
                detal = "AP.ap_Netto AS DETAL";
                promocja = "AN.CENA AS PROMOCJA";
            }
            else
            {
                detal = "AC.CENA AS DETAL";
                hurt = "AP.ap_Netto AS HURT";
                promocja = "AN.CENA AS PROMOCJA";
            }

            // The VAT column and the exchange rate are fixed values, not read from configuration.
            vat = "AP.ap_VatProc";
            kurs = "1.0000";
            string dodatkoweKolumny = string.Empty;

            // The output of SQLCenaKupTeraz, SQLIlosc and SqlIloscZestawy becomes part of the
            // format string itself, so any brace in those generated fragments would be read as a
            // format item. The 13 array entries map to {0} to {12} in order. SqlIloscZestawy is
            // called twice here (once inside SQLIlosc), so stock SQL is rebuilt twice.
            return string.Format(SQLCenaKupTeraz(string.Empty) + @"


/*
{0}INSERTROWSPLACEHOLDER_NAZWAPRODUKTUALLEGRO_KODARTYKULU_INSERTROWSPLACEHOLDER_CENADETAL_CENAPROMOCJA_HURT_SYMBOLWALUTY_STAN_MAGDOSKLEPU_POTOK_WYPROWADZANIA_DOMYSLNAJEDNOSC_SEPARATORWARTOSCICECHY_PRODUKTAKTYWNY
*/" + System.Environment.NewLine + @"


-- Insert data into #PomocniczyAtrybutyArd " + System.Environment.NewLine + SQLIlosc(Wlasciwosci.SQLParam.IdUstawienia) + @"
" + System.Environment.NewLine + SqlIloscZestawy(Wlasciwosci.SQLParam.IdUstawienia) + System.Environment.NewLine + @"
SELECT * FROM(
SELECT 
	AR.ar_ArtId ARTICLE_ID
	,AcA.acx_Wartosc TXT
	,AR.ar_KodHandlowy ARTICLE_INDEX
	,'{1}' AS STAN
	,{2} AS MAG_ID
	,IIF(ACC.CENA = 0 AND ACN.CENA = 0 AND CENA_PROMO.CENA = 0, -99999, CASE WHEN ACC.CENA <> 0 THEN ACC.CENA ELSE ACN.CENA END) AS [{10}]
	{8}
	,AR.ar_CechaOpisowa ARTICLE_FEATURES
	,'{9} AS NAZWAPRODUKTUALLEGRO 
	,AR.ar_KodHandlowy KODARTYKULU
	,{4}
	,{5}
	,{3}
	,PGO.pgo_Kod AS SYMBOL
	,{6} VAT
	,{7} KURS
	{11}
	{12}) x
INSERTROWSPLACEHOLDER_ZNACZNIKDANYCHAUKCJI_ZNACZNIKTYTULU_ZNACZNIKOPIS_USTAWIENIA_DOMYSLNAJEDNOSC_SEPARATORWARTOSCICECHY_PRODUKTAKTYWNY", new object[] { "VALUES ", stan, dane.MagazynId, hurt, detal, promocja, vat, kurs, opis, nazwaProduktuAllegro, Wlasciwosci.Pola.DomyslnaJednostka, dodatkoweKolumny, exists ? ",ARTICLE_IS_ACTIVE" : ",CAST(1 AS BIT) AS ARTICLE_IS_ACTIVE" });
        }

        string SQLCenaKupTeraz(string jakaCena)
        {
            // Drops and recreates the temporary table; its column list has to stay in step with
            // the SELECT that Allegro builds.
            return @"IF OBJECT_ID(N'dbo.#PomocniczyAtrybutyArd', N'U') IS NOT NULL 
DROP TABLE #PomocniczyAtrybutyArd; 
-- Create #PomocniczyAtrybutyArd data temporary table
CREATE TABLE #PomocniczyAtrybutyArd (
      ARTICLE_ID INT NOT NULL
     ,TXT VARCHAR(40)
     ,ARTICLE_INDEX VARCHAR(20)
     ,STAN INT NOT NULL
     ,MAG_ID INT NOT NULL    
     ,PRICE NUMERIC(18, 4) NOT NULL
     ,ARTICLE_FEATURES VARCHAR(1000) NOT NULL
     ,NAZWAPRODUKTUALLEGRO NVARCHAR(60)
     ,KODARTYKULU NVARCHAR(20)
     ,EXPLPRODUKTSUFFIX NVARCHAR(40)
     ,CENADETAL NUMERIC(18, 4) NOT NULL
     ,CENAPROMOCJA NUMERIC(18, 4) NOT NULL
     ,HURT NUMERIC(18, 4) NOT NULL
     ,SYMBOL VARCHAR(30)
     ,VAT INT NOT NULL
     ,KURS NUMERIC(18, 4)
     ,KATEGORIE VARCHAR(1000)
     ,ARTICLE_IS_ACTIVE BIT
)";
        }

        string SQLIlosc(int sklepId)
        {
            // Creates #KK and fills it with one row per stock join. The stock column comes from
            // SqlIloscZestawy and is placed between it_date and price, so the template must yield
            // exactly one column expression.
            return @"CREATE TABLE #KK (
     article_id int NOT NULL 
    ,mag_id int NOT NULL
    ,txt_value varchar(40)
    ,article_features VARCHAR(1000) NULL
    ,txt2_value varchar(60)
    ,it_date datetime
    ,quantity INT NOT NULL
    ,quantity_state INT NOT NULL
    ,quantity_cart INT NOT NULL
    ,price numeric(18,4)
    ,_price_brutto varchar(20) null
    ,article_index varchar(20)
    ,ta_priceends varchar(20)
    ,it_productActive BIT NOT NULL
    ,art_KodHandlowy varchar(20)
)" + System.Environment.NewLine + @"DECLARE @P6672 nvarchar(40);
SET @P6672 = N''" + System.Environment.NewLine + @"INSERT INTO #KK 
SELECT
     AR.ar_ArtId as article_id 
    ,AC.CENA as txt_value
    ,NULL AS article_features
    ,AP.ap_Termin txt2_value
    ,GETDATE() as it_date
    ," + SqlIloscZestawy(sklepId) + @"
    ,AP.ap_Netto as price
    ,_price_brutto = ''
    ,AR.ar_KodHandlowy as article_index
    ,CAST(N'' AS nvarchar(20)) as ta_priceends
    ,CAST(AR.ar__Sprzedawany AS BIT) as it_productActive
    ,ar_KodHandlowy as art_KodHandlowy
FROM 
    [subsql] M 
    LEFT JOIN [subsql] MS ON MS.[sts_MagId] = M.[mag_MagId] 
    LEFT OUTER JOIN [subsql] AR with (index (ArtCechaOpisowaInd)) ON AR.[ar_ArtId] = MS.[sts_ArtId]
    LEFT OUTER JOIN #PomocniczyAtrybutyArd AcA ON AR.[ar_ArtId] = AcA.article_id";
        }

        string SqlIloscZestawy(int sklepId)
        {
            // Each call rebuilds the stock expression, which narrows and then restores
            // W2S.JakieMagazyny through StanyQuery.
            string stanQuery = StanyQuery(sklepId);

            return string.Format(WFMagQueries.SklepiIlosc(), Wlasciwosci.W2S.MagDoSklepu, stanQuery);
        }

        /// <summary>
        /// Zwraca odpowiednią metodę dla wybranego znacznika allegro
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public string getZnacznik(string typ)
        {
            string znacznik = "";
            // The comparison is exact and case-sensitive; any value other than "title", including
            // null, returns the description marker.
            if (typ == "title")
            {
                znacznik = "[WFAllegroTytul]";
            }
            else
            {
                znacznik = "[WFAllegroOpis]";
            }
            return znacznik;
        }

        /// <summary>
        /// Zwraca zapytanie o cenę "Kup Teraz"
        /// </summary>
        /// <param name="cena"></param>
        /// <returns></returns>
        string GenerujZapytanieDoPodanejCeny(string cena)
        {
            // The price expression is inserted twice as raw SQL text. For example, "X" gives "CASE
            // WHEN X <> 0 THEN X ELSE ACC.CENA END" inside the IIF, aliased as CENA_NETTO.
            string query = string.Format(@"IIF(ACC.CENA = 0 AND ACN.CENA = 0 AND CENA_PROMO.CENA = 0, -99999, CASE WHEN {0} <> 0 THEN {0} ELSE ACC.CENA END)", cena);
            return string.Format(@"(SELECT {0}) AS 'CENA_NETTO'", query);
        }

        /// <summary>
        /// Carries the availability description (template slot {7}) and its SQL fragment (slot {8})
        /// from Dostepnosc to WczytajProdukty; an empty fragment makes WczytajProdukty use its
        /// default.
        /// </summary>
        private class DostepnoscSQL
        {
            string _dostepnoscOpis;
            string _dostepnoscOpisSql;

            public string DostepnoscOpis
            {
                get
                {
                    return _dostepnoscOpis;
                }

                set
                {
                    _dostepnoscOpis = value;
                }
            }

            public string DostepnoscOpisSql
            {
                get
                {
                    return _dostepnoscOpisSql;
                }

                set
                {
                    _dostepnoscOpisSql = value;
                }
            }
        }
    }
}
