/*
 * Reads product rows for an export from SQL Server and builds product-listing SQL text. Produkty
 * works inside one read-uncommitted transaction on the shared Conn. It probes two tables through
 * FillDT and normalizes the settings in Wlasciwosci, changing them in place. It then turns those
 * settings into SQL fragments, fills the numbered holes of the caller's Query template, rewrites a
 * set of fixed fragments and maps the rows to ProductViewModel. It commits when rows come back and
 * rolls back otherwise, reporting failures through ErrMsg and the optional event log rather than
 * throwing; Allegro and getZnacznik only return SQL text and execute nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.Linq;
using calbetro.Core.Helpers;

using System.Data.OleDb;
using System.Data;
using calbetro.Connection;
using calbetro.Core;
using System.Data.Entity;
using calbetro.Context;
using System.Reflection;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Produkty reads Conn, Wlasciwosci and evLog, so the first two must be set, and Conn opened,
    /// before it is called; evLog may stay null.
    /// </summary>
    class Nexo : IProdukty
    {
        /// <summary>
        /// Message of the last caught exception; FillDT clears it on every call, so after Produkty
        /// succeeds it reflects only the last probe query.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Export settings that Produkty reads and also rewrites; values it normalizes stay changed
        /// for later calls, and normalizing them again leaves them as they are.
        /// </summary>
        private Properties properties;
        /// <summary>
        /// Connection shared by every query in this class; Produkty begins its transaction on it.
        /// </summary>
        private SqlConnection conn;
        private SqlTransaction trans;
        /// <summary>
        /// Optional log; Produkty writes an error entry only when this is not null.
        /// </summary>
        private EventLogHelper eventLog;

        /// <summary>
        /// Plain accessors over the fields above. A null Wlasciwosci fails inside Produkty's try
        /// and ends as a null result with rollback, while a null Conn throws from BeginTransaction
        /// straight to the caller.
        /// </summary>
        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public Properties Wlasciwosci { get => properties; set => properties = value; }
        public SqlConnection Conn { get => conn; set => conn = value; }
        public SqlTransaction Trans { get => trans; set => trans = value; }
        public EventLogHelper evLog { get => eventLog; set => eventLog = value; }

        /// <summary>
        /// Runs query on Conn inside trans and returns its rows in a DataTable named dataTable,
        /// switching to database baza for the query when one is given. Errors are not thrown: the
        /// message goes to ErrMsg and the table is returned as filled so far, often empty, so
        /// callers must check ErrMsg to tell no rows from a failure.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, SqlTransaction trans, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            // Cleared first so that ErrMsg after the call describes only this query.
            this.ErrMsg = string.Empty;
            DataTable dt = new DataTable(dataTable);
            try
            {
                string currentDatabaseName = string.Empty;
                if (baza != null && baza != string.Empty)
                {
                    // Remembered so the connection can be switched back to its previous database
                    // after the query.
                    currentDatabaseName = Conn.Database;
                    Conn.ChangeDatabase(baza);
                }
                // trans must be the pending transaction on Conn; SqlClient rejects a command
                // without it while a local transaction is open.
                using (SqlCommand cmd = new SqlCommand(query, Conn, trans))
                {
                    cmd.CommandType = ct;
                    // Parameters are added as given; a null or empty list runs the query without
                    // parameters.
                    if (par != null && par.Count > 0)
                    {
                        foreach (SqlParameter param in par)
                        {
                            cmd.Parameters.Add(param);
                        }
                    }
                    using (var adpt = new SqlDataAdapter(cmd))
                    {
                        // Fill leaves an already open connection open, so Conn stays usable for
                        // the next query in the same transaction.
                        adpt.Fill(dt);
                    }
                }
                if (baza != null && baza != string.Empty)
                {
                    Conn.ChangeDatabase(currentDatabaseName);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unknown database name, ends here, and the table filled
                // so far is still returned.
                this.ErrMsg = ex.Message;
            }
            return dt;
        }

        /// <summary>
        /// Produkty na bazie danych ini
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public List<ProductViewModel> Produkty(string Query)
        {
            // Replaced by the query result on success and by null on any failure; the null value
            // later selects rollback instead of commit.
            List<ProductViewModel> html = new List<ProductViewModel>();
            // Opened outside the try, so a failure here, such as a closed Conn or another
            // transaction already pending on it, reaches the caller instead of ErrMsg.
            // Read-uncommitted lets the export read rows that other sessions have not yet
            // committed.
            SqlTransaction tran = Conn.BeginTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                #region xxxxxx

                // These flags decide which optional columns go into hole {40}; both start false,
                // so a failed probe simply leaves the column out.
                bool jestWariacje = false;
                bool jestZestaw = false;
                // Counts link rows of kind 2; a positive count adds the [EmoWariacja] column
                // fragment below. When FillDT fails it returns no rows, so the loop does nothing.
                DataTable dt2 = FillDT("1", "SELECT ISNULL(COUNT(pw_PowiazanieProId),0) FROM [CDNXL_BH1].dbo.cdn_pow_prod_wlasnosci WHERE [PW_PowiazanieForId]=2", tran, null, null, CommandType.Text);
                int po2 = 0;
                foreach (DataRow dr in dt2.Rows)
                {
                    // TryParse leaves 0 for a value it cannot parse, which counts as no rows.
                    int.TryParse(dr[0].ToString(), out po2);
                    if (po2 > 0)
                    {
                        jestWariacje = true;
                    }
                }

                // Same probe for the set-component table; a positive count adds the [EmoZestaw]
                // column.
                DataTable dt = FillDT("1", "SELECT ISNULL(COUNT(sl_LgZkId),0) FROM [CDNXL_BH1].dbo.cdn_skl_lgzk", tran, null, null, CommandType.Text);
                int po = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    int.TryParse(dr[0].ToString(), out po);
                    if (po > 0)
                    {
                        jestZestaw = true;
                    }
                }

                // Reset on every call so fragments from a previous run are not appended twice;
                // each fragment ends with a comma, so the template must place {40} before another
                // column.
                Wlasciwosci.innerPW = "";
                if (jestWariacje)
                {
                    // Yields the first linked product that is unblocked, has e-commerce flag 1 or
                    // 2, has stock above its minimum in warehouses numbered above 1 and has no
                    // delivery time, or 0 when there is none.
                    Wlasciwosci.innerPW = "pw.pw_PowiazanieProId,ISNULL((SELECT TOP 1 pw_PowiazanieProId FROM [CDNXL_BH1].dbo.cdn_towary tow INNER JOIN [CDNXL_BH1].dbo.cdn_pow_prod_wlasnosci pw ON pw.PW_PowiazanieProId=tow.tw_Id WHERE tow.tw_Id=pw.PW_PowiazanieProId AND tow.tw_Zablokowany=0 AND tow.tw_Ecommerce IN(1,2) AND (SELECT ISNULL(Sum(ST_Stan - ST_StanMin),0) FROM [CDNXL_BH1].dbo.cdn_stany st WHERE st.ST_TwrId=tow.tw_Id AND [ST_MagNumer]>1) > 0 AND pw.PW_PowiazanieForId = 2 AND (tow.tw_CzasDostawy=0 OR tow.tw_CzasDostawy IS NULL)),0) [EmoWariacja],";
                }
                if (jestZestaw)
                {
                    // Yields the product's own id when it appears in the set table, else 0; it
                    // refers to the outer alias towary, so Query must use that alias.
                    Wlasciwosci.innerPW += "ISNULL((SELECT TOP 1 sl_LgZkKsieTwrId FROM [CDNXL_BH1].dbo.cdn_skl_lgzk WHERE [sl_LgZkKsieTwrId]=towary.tw_twrId),0) [EmoZestaw],";
                }

                // Empty or "N" means no producer column, so hole {13} receives the SQL literal
                // NULL.
                if (Wlasciwosci._stringProducent == string.Empty || Wlasciwosci._stringProducent == "N")
                {
                    Wlasciwosci._stringProducent = "NULL";
                }

                // Checked after the line above, so _innyProducent wins and turns hole {13} into
                // the empty SQL string ''.
                if (Wlasciwosci._innyProducent)
                {
                    Wlasciwosci._stringProducent = "''";
                }

                // A local copy, so unlike the other settings this one is not rewritten in
                // Wlasciwosci.
                string dostepnoscOpis = Wlasciwosci._dostepnoscOpis;
                if (dostepnoscOpis == "N" || dostepnoscOpis == string.Empty)
                {
                    dostepnoscOpis = "NULL";
                }
                else
                {
                    // Quotes are doubled by TekstSQL, so O'Neil becomes the SQL literal 'O''Neil'.
                    dostepnoscOpis = string.Format("'{0}'", TekstSQL(dostepnoscOpis));
                }
                // The filter parts below are joined with + one after another, so their order
                // follows the order of these three switches.
                Wlasciwosci._filtrSQL = string.Empty;
                if (Wlasciwosci._filtrProducent)
                {
                    // Looks up the product's attribute value whose attribute id is stored in
                    // option column EmoOpcja1 of settings row IdUstawienia, defaulting to ''; the
                    // id is inserted as text, not as a parameter.
                    Wlasciwosci._filtrSQL = string.Format("ISNULL((SELECT TOP 1 pat.Wartosc FROM [CDNXL_BH1].dbo.emo_atrybut_towar pat WHERE pat.[Id-TowarID]=tw_twrid AND pat.[Id-AtrybutID]=(SELECT TOP 1 [EmoOpcja1]FROM [CDNEMO_BH].[dbo]._emo_ini WHERE [Id-UstawienieID] = {0}) AND pat.[FirmaId]=1),'')", Wlasciwosci.SQLParam.IdUstawienia);
                }
                if (Wlasciwosci._filtrDostawca)
                {
                    // Parts are joined with the SQL + operator, so with producer and group enabled
                    // hole {12} becomes ISNULL(...EmoOpcja1...) + ISNULL(...EmoOpcja3...), one
                    // concatenated string.
                    Wlasciwosci._filtrSQL += Wlasciwosci._filtrSQL.Length > 0 ? " + " : string.Empty;
                    Wlasciwosci._filtrSQL += string.Format("ISNULL((SELECT TOP 1 pat.Wartosc FROM [CDNXL_BH1].dbo.emo_atrybut_towar pat WHERE pat.[Id-TowarID]=tw_twrid AND pat.[Id-AtrybutID]=(SELECT TOP 1 [EmoOpcja2] FROM [CDNEMO_BH].[dbo]._emo_ini WHERE [Id-UstawienieID] = {0}) AND pat.[FirmaId]=1),'')", Wlasciwosci.SQLParam.IdUstawienia);
                }

                if (Wlasciwosci._filtrGrupa)
                {
                    Wlasciwosci._filtrSQL += Wlasciwosci._filtrSQL.Length > 0 ? " + " : string.Empty;
                    Wlasciwosci._filtrSQL += string.Format("ISNULL((SELECT TOP 1 pat.Wartosc FROM [CDNXL_BH1].dbo.emo_atrybut_towar pat WHERE pat.[Id-TowarID]=tw_twrid AND pat.[Id-AtrybutID]=(SELECT TOP 1 [EmoOpcja3] FROM [CDNEMO_BH].[dbo]._emo_ini WHERE [Id-UstawienieID] = {0}) AND pat.[FirmaId]=1),'')", Wlasciwosci.SQLParam.IdUstawienia);
                }

                if (Wlasciwosci.Pola.innePole == string.Empty || Wlasciwosci.Pola.innePole == "N")
                {
                    Wlasciwosci.Pola.innePole = "NULL";
                }
                Wlasciwosci.Pola.innePole = "NULL";

                // From here on, an empty setting, and for these Pola fields also "N", is replaced
                // by the text NULL so the template receives a valid SQL literal.
                if (Wlasciwosci.Pola.Nazwa == string.Empty || Wlasciwosci.Pola.Nazwa == "N")
                {
                    Wlasciwosci.Pola.Nazwa = "NULL";
                }

                if (Wlasciwosci.Pola.Symbol == string.Empty || Wlasciwosci.Pola.Symbol == "N")
                {
                    Wlasciwosci.Pola.Symbol = "NULL";
                }

                // Detal has two cases used at holes {4} and {5}. Empty becomes NULL, giving {4}=0
                // and {5}=NULL. "N" becomes 0, giving {4}=0 and {5}=towary.tw_CenaSprzetuBrutto.
                // Any other value is used as it is in both holes.
                if (Wlasciwosci.Cenniki.Detal == string.Empty)
                {
                    Wlasciwosci.Cenniki.Detal = "NULL";
                }
                else if (Wlasciwosci.Cenniki.Detal == "N")
                {
                    Wlasciwosci.Cenniki.Detal = "0";
                }

                //przecena jednorazowa
                if (Wlasciwosci.Cenniki.CenaPromo == string.Empty)
                {
                    Wlasciwosci.Cenniki.CenaPromo = "NULL";
                }

                // Unlike Detal, these price settings treat only an empty value as unset; "N"
                // passes unchanged into the SQL.
                if (Wlasciwosci.Cenniki.Hurt == string.Empty)
                {
                    Wlasciwosci.Cenniki.Hurt = "NULL";
                }

                if (Wlasciwosci.Cenniki.SRP == string.Empty)
                {
                    Wlasciwosci.Cenniki.SRP = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom3 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom3 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom4 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom4 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom5 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom5 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom6 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom6 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom7 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom7 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom8 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom8 = "NULL";
                }

                if (Wlasciwosci.Cenniki.Poziom9 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom9 = "NULL";
                }

                if (Wlasciwosci.Pola.Waga == string.Empty)
                {
                    Wlasciwosci.Pola.Waga = "NULL";
                }

                if (Wlasciwosci.Pola.Nowosc == string.Empty || Wlasciwosci.Pola.Nowosc == "N")
                {
                    Wlasciwosci.Pola.Nowosc = "NULL";
                }

                if (Wlasciwosci.Pola.Promocja == string.Empty || Wlasciwosci.Pola.Promocja == "N")
                {
                    Wlasciwosci.Pola.Promocja = "NULL";
                }
                if (Wlasciwosci.Pola.Start == string.Empty || Wlasciwosci.Pola.Start == "N")
                {
                    Wlasciwosci.Pola.Start = "NULL";
                }

                if (Wlasciwosci.Pola.Bestseller == string.Empty || Wlasciwosci.Pola.Bestseller == "N")
                {
                    Wlasciwosci.Pola.Bestseller = "NULL";
                }

                if (Wlasciwosci.Pola.Zapowiedz == string.Empty || Wlasciwosci.Pola.Zapowiedz == "N")
                {
                    Wlasciwosci.Pola.Zapowiedz = "NULL";
                }
                if (Wlasciwosci.Pola.Dostawa == string.Empty || Wlasciwosci.Pola.Dostawa == "N")
                {
                    Wlasciwosci.Pola.Dostawa = "NULL";
                }
                if (Wlasciwosci.Pola.Wyprzedaz == string.Empty || Wlasciwosci.Pola.Wyprzedaz == "N")
                {
                    Wlasciwosci.Pola.Wyprzedaz = "NULL";
                }
                if (Wlasciwosci.Pola.Spedytor == string.Empty || Wlasciwosci.Pola.Spedytor == "N")
                {
                    Wlasciwosci.Pola.Spedytor = "NULL";
                }
                if (Wlasciwosci.Pola.Gabaryt == string.Empty || Wlasciwosci.Pola.Gabaryt == "N")
                {
                    Wlasciwosci.Pola.Gabaryt = "NULL";
                }
                if (Wlasciwosci.Pola.Negocjacja == string.Empty || Wlasciwosci.Pola.Negocjacja == "N")
                {
                    Wlasciwosci.Pola.Negocjacja = "NULL";
                }
                if (Wlasciwosci.Pola.Lokalizacja == string.Empty || Wlasciwosci.Pola.Lokalizacja == "N")
                {
                    Wlasciwosci.Pola.Lokalizacja = "NULL";
                }

                // ipw fills hole {42} and ipw2 fills hole {55}; together they limit which products
                // are exported, and ipw2 keeps 1 unless difference mode below replaces it.
                string ipw = string.Empty;
                string ipw2 = "1";
                if (Wlasciwosci.SQLParam.tylkoZaktualizowane)
                {
                    // Incremental mode: only products modified after the stored package mark,
                    // which is embedded as an escaped literal.
                    ipw = string.Format("WHERE towary.tw_Modyfikacja >'{0}'", TekstSQL(Wlasciwosci.PaczkaAktualizowanych));

                    // Records the same mark in the settings row inside the export transaction, so
                    // it persists only if the export commits; the values go as parameters and need
                    // no escaping.
                    using (SqlCommand cmd = new SqlCommand("UPDATE CDNEMO_BH.dbo._emo_ini SET [EmoLastProduct] = @lastProduct WHERE [Id-UstawienieID] = @id", conn, tran))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = Wlasciwosci.SQLParam.IdUstawienia;
                        cmd.Parameters.Add("@lastProduct", SqlDbType.NVarChar, 64).Value = Wlasciwosci.PaczkaAktualizowanych;
                        cmd.ExecuteNonQuery();
                    }
                }
                else if (Wlasciwosci.ProduktRoznica)
                {
                    // Difference mode, reached only when incremental mode is off: the LastRecsMod
                    // counter must be at least 1.
                    ipw2 = "towary.tw_plul_LastRecsMod >= 1";

                    if (Wlasciwosci.ProduktyRoznicaCzas > 0)
                    {
                        // With ProduktyRoznicaCzas 7 this adds AND
                        // towary.tw_Modyfikacja>=DATEADD(unit,-7,CONVERT(DATE, GETDATE())),
                        // counting back from midnight today; the unit keyword comes from
                        // Pomoc.WybierzCzas. A value of 0 or below adds no time limit.
                        ipw2 += string.Format(" AND towary.tw_Modyfikacja>=DATEADD({1},-{0},CONVERT(DATE, GETDATE()))", Wlasciwosci.ProduktyRoznicaCzas, Pomoc.WybierzCzas(Wlasciwosci.ProduktRoznicaJednostka));
                    }

                    ipw2 += Environment.NewLine;
                }

                // Stock fragments for holes {68} to {73}; they stay empty unless EmoStan names
                // warehouses.
                string pomStan = string.Empty;
                string pomStan2 = string.Empty;
                string pomStanReal = string.Empty;
                string pomStanSQL = string.Empty;
                string pomDostepnosc = string.Empty;
                string pomStanSQLReal = string.Empty;

                if (!string.IsNullOrEmpty(Wlasciwosci.EmoStan) && Wlasciwosci.EmoStan != "NULL")
                {
                    // EmoStan is placed raw inside IN('...'), so a list must already be written
                    // like A','B. The sum is stock minus minimum stock across those warehouses;
                    // the ISNULL form gives 0 for a product with no stock rows, while the other
                    // forms give NULL.
                    pomStan = string.Format("ISNULL((SELECT TOP 1 SUM(ist_Stan - ist_StanMin) FROM [CDNXL_BH1].dbo.cdn_magazyny JOIN [CDNXL_BH1].dbo.cdn_istrany on ist_MagNumer = mag_id WHERE MAG_Symbol IN('{0}') AND towary.tw_twrid = ist_TwrId),0)", Wlasciwosci.EmoStan);
                    pomStanReal = string.Format("(SELECT TOP 1 SUM(ist_Stan - ist_StanMin) FROM [CDNXL_BH1].dbo.cdn_magazyny JOIN [CDNXL_BH1].dbo.cdn_istrany on ist_MagNumer = mag_id WHERE MAG_Symbol IN('{0}') AND towary.tw_twrid = ist_TwrId)", Wlasciwosci.EmoStan);
                    pomStan2 = "0";
                    // These variants group by product and use HAVING to keep only the group of the
                    // outer product.
                    pomStanSQL = string.Format("(SELECT TOP 1 SUM(ist_Stan - ist_StanMin) FROM [CDNXL_BH1].dbo.cdn_magazyny JOIN [CDNXL_BH1].dbo.cdn_istrany on ist_MagNumer = mag_id WHERE MAG_Symbol IN('{0}') GROUP BY ist_TwrId HAVING towary.tw_twrid = ist_TwrId)", Wlasciwosci.EmoStan);
                    pomStanSQLReal = string.Format("(SELECT TOP 1 SUM(ist_Stan - ist_StanMin) FROM [CDNXL_BH1].dbo.cdn_magazyny JOIN [CDNXL_BH1].dbo.cdn_istrany on ist_MagNumer = mag_id WHERE MAG_Symbol IN('{0}') GROUP BY ist_TwrId HAVING towary.tw_twrid = ist_TwrId)", Wlasciwosci.EmoStan);
                    // With per-warehouse stock, hole {71} also limits delivery time to 1 or 2.
                    pomDostepnosc = "AND towary.tw_CzasDostawy BETWEEN 1 AND 2";
                }
                else
                {
                    // Without warehouses, stock comes from the product's tw_Magwprow column and
                    // the other stock holes stay empty.
                    pomStan = "towary.tw_Magwprow";
                }

                string dzParam = string.Empty;
                string dzParamR = string.Empty;
                string dzParamZ = string.Empty;
                string dzParamW = string.Empty;
                // Default for hole {52}: a promotion column fixed at 0.
                string dzParamR2 = "0 AS [EmoPromocja]";
                string rbText = string.Empty;

                // Builds the CASE texts for holes {45}, {46}, {49} and {50}. With promocjaHurt,
                // {45} becomes CASE WHEN(towary.tw_PromocjaTyp = 1) THEN cenyWH.CP1 ELSE
                // towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm
                // END AS [EmoPromocja]; without it, the THEN value is tw_CenaSprzetuBrutto.
                if (Wlasciwosci.promocjaSubiekt)
                {
                    dzParam = "CASE WHEN(towary.tw_PromocjaTyp = 1) THEN";
                    dzParamR = "(CASE WHEN(towary.tw_PromocjaTyp = 1) THEN";
                    // Rounded promotion value while the promotion end date is today or later or
                    // unset, else 0.
                    dzParamR2 = "CASE WHEN (towary.tw_DataDoPromocji>=GETDATE() OR towary.tw_DataDoPromocji IS NULL) THEN round(prom.TwH_Wartosc,0) ELSE 0 END AS [EmoPromocja]";
                    if (Wlasciwosci.promocjaHurt)
                    {
                        // dzParamZ and dzParamW begin with CASE only under promocjaHurt; their
                        // tails are still appended without it, but holes {49} and {50} use them
                        // only when both flags are set.
                        dzParamZ = "CASE WHEN(towary.tw_PromocjaTyp = 1) THEN";
                        dzParamW = "CASE WHEN(towary.tw_PromocjaTyp = 1) THEN";
                        rbText = " round(prom.TwH_Wartosc,0)";
                    }
                    if (Wlasciwosci.promocjaHurt)
                    {
                        dzParam += string.Format(" {0} ELSE", "cenyWH.CP1");
                        dzParamR += string.Format(" {0} ELSE", "towary.tw_CenaSprzetuBrutto");
                        dzParamZ += string.Format(" {0} ELSE", "cenyWH.CP2");
                        dzParamW += string.Format(" {0} ELSE", "cenyWH.CP1");
                    }
                    else
                    {
                        dzParam += string.Format(" {0} ELSE", "towary.tw_CenaSprzetuBrutto");
                        dzParamR += string.Format(" {0} ELSE", "towary.tw_CenaSprzetuBrutto");
                    }
                    dzParam += " towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm END AS [EmoPromocja]";
                    dzParamR += " towary.tw_CenaSprzetuBruttoPrzedProm END)";
                    dzParamZ += " generic.hurt END AS [EmoPromocjaZ]";
                    dzParamW += " towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm END AS [EmoPromocjaW]";
                }
                else if (!string.IsNullOrEmpty(Wlasciwosci.Pola.Promocja) && Wlasciwosci.Pola.Promocja != "NULL")
                {
                    // When promocjaSubiekt is off but a promotion field is set, the column is a
                    // flag: 1 while the end date is at least three days ahead or unset.
                    // Pola.Promocja was already turned into NULL when empty or "N", which is why
                    // NULL is tested here.
                    string pomPromocja = "CASE WHEN (Towary.tw_DataDoPromocji>='{0}' OR Towary.tw_DataDoPromocji IS NULL) THEN 1 ELSE 0 END AS [EmoPromocja]";
                    DateTime dataPromocji = DateTime.Now;
                    dataPromocji = dataPromocji.AddDays(3d);
                    // ToShortDateString follows the current culture, so the format of the date
                    // literal depends on the machine's regional settings.
                    dzParamR2 = string.Format(pomPromocja, dataPromocji.ToShortDateString());
                }

                // Reservation addend for hole {43}: jakieRezerwacje 5 gives " + 5", and an unset
                // value gives " + 3 ". The hole gets it only when stanBezRezerwacji (which gives
                // 0) and _sello (which gives NULL) are both off.
                string d = " + 3 ";
                if (!string.IsNullOrEmpty(Wlasciwosci.jakieRezerwacje))
                {
                    d = string.Format(" + {0}", Wlasciwosci.jakieRezerwacje);
                }
                string dziennie = string.Empty;

                // Runs the lookup and the final query through a data context on the same
                // connection.
                using (dcDataContext bddc = new dcDataContext(conn))
                {
                    // The context must share tran; otherwise its commands would run outside the
                    // transaction, and SqlClient rejects them while tran is pending.
                    bddc.Transaction = tran;
                    // 0 removes the command timeout, so a long export waits indefinitely.
                    bddc.CommandTimeout = 0;

                    // Finds the character set of the current database's default collation; here
                    // {0} is a query parameter bound to the database name.
                    var query2 = bddc.ExecuteQuery<CollationViewModel>("SELECT c.CHARACTER_SET_NAME AS emos2s FROM [INFORMATION_SCHEMA].[SCHEMATA] s JOIN [INFORMATION_SCHEMA].[CHARACTER_SETS] c ON c.REVISION=s.DEFAULT_COLLATION_NAME WHERE s.SCHEMA_NAME = {0}", bddc.Connection.Database).ToList();
                    if (query2 != null && query2.Count > 0)
                    {
                        CollationViewModel cvm = query2.FirstOrDefault();
                        if (cvm != null)
                        {
                            // dziennie (hole {64}) gets a COLLATE conversion only when Nexo is
                            // non-empty and differs from emos2s; otherwise the hole stays empty.
                            if (cvm.emos2s != cvm.Nexo && !string.IsNullOrEmpty(cvm.Nexo))
                            {
                                dziennie = string.Format("CONVERT(VARCHAR, dr.Dziennie) COLLATE {0}", cvm.Nexo);
                            }
                        }
                    }

                    // Fills holes {0} to {77} of Query, mostly with raw SQL text. Placeholders
                    // meant for the ExecuteQuery parameters below must be written doubled in
                    // Query, like {{0}}, so that string.Format leaves {0}. Any other literal brace
                    // must be doubled too, or a FormatException sends the call to the error path.
                    // With both promotion flags, {51} gives a whole-percent discount, e.g. net 80
                    // against 100 before promotion gives 20.
                    var query = string.Format(Query
                        , Wlasciwosci.jakieMagazyny //0
                        , string.Empty //1
                        , Wlasciwosci.Pola.innePole //2
                        , Wlasciwosci.Pola.Nazwa //3
                        , Wlasciwosci.Cenniki.Detal == "NULL" ? "0" : Wlasciwosci.Cenniki.Detal //4
                        , Wlasciwosci.Cenniki.Detal == "0" ? "towary.tw_CenaSprzetuBrutto" : Wlasciwosci.Cenniki.Detal //5
                        , Wlasciwosci.Cenniki.Hurt == "NULL" ? "NULL" : Wlasciwosci.Cenniki.Hurt //6
                        , Wlasciwosci.Cenniki.Hurt == "0" ? "towary.tw_HurtCenaSprzetuBrutto" : Wlasciwosci.Cenniki.Hurt //7
                        , Wlasciwosci.Cenniki.CenaPromo == "NULL" ? "NULL" : Wlasciwosci.Cenniki.CenaPromo //8
                        , Wlasciwosci.Cenniki.CenaPromo == "0" ? "towary.tw_CenaSprzetuBrutto" : Wlasciwosci.Cenniki.CenaPromo //9
                        , dostepnoscOpis == "0" ? "'1'" : dostepnoscOpis //10
                        , Wlasciwosci._dostepnoscOpisSQL //11
                        , Wlasciwosci._filtrSQL //12
                        , Wlasciwosci._stringProducent //13
                        , Wlasciwosci.Cenniki.Poziom3 == "NULL" ? "towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm" : Wlasciwosci.Cenniki.Poziom3 //14
                        , Wlasciwosci.Cenniki.Poziom3 == "0" ? "towary.tw_CenaSprzetuBrutto" : Wlasciwosci.Cenniki.Poziom3 //15
                        , Wlasciwosci.Cenniki.Poziom4 == "NULL" ? "towary.tw_CenaNettoPrzedProm" : Wlasciwosci.Cenniki.Poziom4 //16
                        , Wlasciwosci.Cenniki.Poziom4 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom4 //17
                        , Wlasciwosci.Cenniki.Poziom5 == "NULL" ? "towary.tw_CenaNettoPrzedProm*towary.tw_VatProc" : Wlasciwosci.Cenniki.Poziom5 //18
                        , Wlasciwosci.Cenniki.Poziom5 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom5 //19
                        , Wlasciwosci.Cenniki.Poziom6 == "NULL" ? "towary.tw_Nazwa" : Wlasciwosci.Cenniki.Poziom6 //20
                        , Wlasciwosci.Cenniki.Poziom6 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom6 //21
                        , Wlasciwosci.Cenniki.Poziom7 == "NULL" ? "towary.tw_Opis" : Wlasciwosci.Cenniki.Poziom7 //22
                        , Wlasciwosci.Cenniki.Poziom7 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom7 //23
                        , Wlasciwosci.Cenniki.Poziom8 == "NULL" ? "ISNULL(towary.tw_DostSymbol,'')" : Wlasciwosci.Cenniki.Poziom8 //24
                        , Wlasciwosci.Cenniki.Poziom8 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom8 //25
                        , Wlasciwosci.Cenniki.Poziom9 == "NULL" ? "round(ISNULL(towary.tw_plul_MaxRabat,0),0)" : Wlasciwosci.Cenniki.Poziom9 //26
                        , Wlasciwosci.Cenniki.Poziom9 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom9 //27
                        , Wlasciwosci.Cenniki.SRP == "NULL" ? "towary.tw_VatProc" : Wlasciwosci.Cenniki.SRP //28
                        , Wlasciwosci.Cenniki.SRP == "0" ? "0" : Wlasciwosci.Cenniki.SRP //29
                        , Wlasciwosci.Pola.Waga //30
                        , Wlasciwosci.stanBezRezerwacji ? "0" : Wlasciwosci._sello ? "NULL" : "0" //31
                        , Wlasciwosci._selloSQL //32
                        , Wlasciwosci.Pola.Nowosc //33
                        , Wlasciwosci.Pola.Promocja //34
                        , Wlasciwosci.Pola.Start //35
                        , Wlasciwosci.Pola.Bestseller //36
                        , Wlasciwosci.Pola.Zapowiedz //37
                        , Wlasciwosci.Pola.Dostawa //38
                        , Wlasciwosci.Pola.Wyprzedaz //39
                        , Wlasciwosci.innerPW //40
                        , Wlasciwosci.Pola.Spedytor //41
                        , ipw //42
                        , Wlasciwosci.stanBezRezerwacji ? "0" : Wlasciwosci._sello ? "NULL" : d //43
                        , Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "0" : Wlasciwosci.promocjaSubiekt ? "0" : string.Empty //44
                        , Wlasciwosci.promocjaSubiekt ? dzParam : "NULL AS [EmoPromocja]" //45
                        , Wlasciwosci.promocjaSubiekt ? dzParamR : "0" //46
                        , Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm" + Wlasciwosci.Cenniki.Detal.Replace("cenyDst.CP", string.Empty) + " " : Wlasciwosci.promocjaSubiekt ? "towary.tw_CenaNettoPrzedProm*towary.tw_VatProc + towary.tw_CenaNettoPrzedProm" : Wlasciwosci.Pola.Promocja //47
                        , Wlasciwosci.Pola.Symbol //48
                        , Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? dzParamZ : "NULL" //49
                        , Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? dzParamW : "NULL" //50
                        , Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "CASE WHEN towary.tw_CenaNetto > towary.tw_CenaNettoPrzedProm THEN 0 ELSE CONVERT(int,(1-towary.tw_CenaNetto/towary.tw_CenaNettoPrzedProm)*100) END" : "NULL" //51
                        , dzParamR2 //52
                        , string.Empty //53
                        , Wlasciwosci.Pola.OpisSkrocony == string.Empty || Wlasciwosci.Pola.OpisSkrocony == "N" ? "NULL" : Wlasciwosci.Pola.OpisSkrocony //54
                        , ipw2 //55
                        , rbText == string.Empty ? " round(prom.TwH_Wartosc,0)" : rbText //56
                        , ",(SELECT stan FROM CDNEMO_BH.dbo.emo_wielomagazyn wm WHERE wm.magazyn=@firma AND wm.idtowar=@eantowar) [Stan3]" //57
                        , "NULL" //58
                        , Wlasciwosci.Pola.Gabaryt //59
                        , Wlasciwosci.obslugaSklepu ? string.Format("(SELECT TOP 1 CAST(wc.css AS nvarchar(16)) FROM [CDNXL_BH1].dbo.emo_cechownik_wartosc wc WHERE wc.id_towar = tw_twrid AND wc.id_cecha = {0})", Wlasciwosci.sklepCecha) : string.Empty //60
                        , Wlasciwosci.wyborZnacznika == "N" ? "towary.tw_Ecommerce" : "null" //61
                        , Wlasciwosci.Pola.Negocjacja //62
                        , Wlasciwosci.Pola.PoleOpis == "N" ? "towary.tw_Opis" : Wlasciwosci.Pola.PoleOpis //63
                        , dziennie //64
                        , Wlasciwosci.DisableModel ? "NULL" : "CASE WHEN tw_Modyfikacja<tw_Zmodyfikowany THEN ((SELECT COUNT(wswr.WartoscId) FROM [CDNEMO_BH].dbo.emo_wartosc_wariacja wswr WHERE wswr.Id_Wariacja=towary.tw_twrid))+1 ELSE (SELECT COUNT(wswr.WartoscId) FROM [CDNEMO_BH].dbo.emo_wartosc_wariacja wswr WHERE wswr.Id_Wariacja=towary.tw_twrid) END [EmoModelParent]" //65
                        , Wlasciwosci.ReserveForComponents //66
                        , Wlasciwosci.Pola.Lokalizacja //67
                        , pomStan //68
                        , pomStan2 //69
                        , pomStanReal //70
                        , pomDostepnosc //71
                        , pomStanSQL //72
                        , pomStanSQLReal //73
                        , string.IsNullOrEmpty(Wlasciwosci.Pola.PoleDodatkowe1) || Wlasciwosci.Pola.PoleDodatkowe1 == "N" ? "NULL" : Wlasciwosci.Pola.PoleDodatkowe1 //74
                        , string.IsNullOrEmpty(Wlasciwosci.Pola.PoleDodatkowe2) || Wlasciwosci.Pola.PoleDodatkowe2 == "N" ? "NULL" : Wlasciwosci.Pola.PoleDodatkowe2 //75
                        , string.IsNullOrEmpty(Wlasciwosci.Pola.PoleDodatkowe3) || Wlasciwosci.Pola.PoleDodatkowe3 == "N" ? "NULL" : Wlasciwosci.Pola.PoleDodatkowe3 //76
                        , string.IsNullOrEmpty(Wlasciwosci.Pola.PoleDodatkowe4) || Wlasciwosci.Pola.PoleDodatkowe4 == "N" ? "NULL" : Wlasciwosci.Pola.PoleDodatkowe4); //77

                    // Swaps exact fragments of the formatted text for simpler ones; for example,
                    // the per-warehouse delivery description lookup becomes plain
                    // towary.tw_CzasDostawyOpis, and tw. column prefixes become towary. A fragment
                    // that differs in any character, including spacing, is left unchanged. Because
                    // these swaps run after formatting, they also apply to text that came in
                    // through the holes.
                    query = query.Replace("ISNULL((SELECT TOP 1 poz.[DostosowanieOpis] from [CDNEMO_BH].[dbo].[emo_dostosowanie] poz where towary.tw_plul_isDostosowanieMag = 1 and poz.[TowarId] = towary.tw_TwrId and poz.[MagazynId] = @firma and poz.[kolumna] = '0' and poz.[wartosc] = towary.tw_CzasDostawy), towary.tw_CzasDostawyOpis)", "towary.tw_CzasDostawyOpis")
                        .Replace("ISNULL((SELECT TOP 1 poz.[DostosowanieOpis] from [CDNEMO_BH].[dbo].[emo_dostosowanie] poz where towary.tw_plul_isDostosowanieMag = 1 and poz.[TowarId] = towary.tw_TwrId and poz.[MagazynId] = @firma and poz.[kolumna] = '11' and poz.[wartosc] = towary.tw_DostSymbol), '')", "ISNULL(towary.tw_DostSymbol,'')")
                        .Replace("ec.ec_FrmId = [VAT15362]", "ec.ec_FilId = [emoFirma]")
                        .Replace("ole102.ro_RodzOleId, [EmoJM]", "ole102.ro_RodzOleId, [EmoJednostka]")
                        .Replace("ISNULL((SELECT TOP 1 poz.[Id-TowarID] FROM [CDNEMO_BH].[dbo].[emo_dostosowanie_przelicznik] poz WHERE poz.[Id-TowarID] = towary.tw_TwrId AND poz.[MagazynId] = @firma AND poz.[IdJM] = pjednId AND towary.tw_plul_isDostosowanieMag = 0 and towary.tw_plul_isDostosowanieProd = 0), 0)", "0")
                        .Replace("CASE WHEN node.ean IS NULL THEN towary.tw_KodKsieg1 ELSE (node.ean COLLATE DATABASE_DEFAULT) END", "towary.tw_KodKsieg1")
                        .Replace("LEFT JOIN [CDNEMO_BH].[dbo].[emo_wiele_magazyn] emo ON emo.[id_towar] = towary.tw_twrid AND emo.magazyn = @firma", "LEFT JOIN [CDNEMO_BH].[dbo].[emo_wiele_magazyn] emo ON emo.[id_towar] COLLATE Polish_100_CI_AI = towary.[tw_kodksieg1] COLLATE Polish_100_CI_AI AND emo.magazyn = @firma")
                        .Replace("tw.tw_Symbol", "towary.tw_Symbol")
                        .Replace("tw.tw_Nazwa", "towary.tw_Nazwa")
                        .Replace("tw.tw_KodKsieg1", "towary.tw_KodKsieg1")
                        .Replace("tw.tw_TwrId", "towary.tw_TwrId");

                    // The eleven values become SQL parameters for the {0} to {10} left in the
                    // text, in this order, so their content is sent as data; each result row maps
                    // onto ProductViewModel by column name.
                    html = bddc.ExecuteQuery<ProductViewModel>(query, new object[] { Wlasciwosci.SQLParam.IdUstawienia, Wlasciwosci.SQLParam.tylkoZaktualizowane, Wlasciwosci.SQLParam.aktTylkoZdjecia, false, false, Wlasciwosci.SQLParam.exportAtrybutu, string.Format("){0} AND", Wlasciwosci.SQLParam.separatorAtrybutu), Wlasciwosci.SQLParam.separatorAtrybutu, Wlasciwosci.SQLParam.ExpAtrybutWaga, Wlasciwosci.SQLParam.bezZestawu, Wlasciwosci.SQLParam.RabatWcennikuPromocja }).ToList();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // null tells both the commit decision below and the caller that the export failed;
                // ErrMsg holds the reason.
                html = null;
                this.ErrMsg = ex.Message;
                if (evLog != null)
                {
                    evLog.WriteEntry("Error FillDT: " + ex.Message, EventLogEntryType.Error);
                }
            }
            // Reached on both the success and the error path; writes made inside this
            // transaction are kept only when the export succeeded.
            if (html != null)
            {
                tran.Commit();
            }
            else
            {
                tran.Rollback();
            }
            // Only the local variable is cleared; the finished transaction is not kept anywhere.
            tran = null;
            return html;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal: O'Neil becomes
        /// O''Neil. null stays null.
        /// </summary>
        private static string TekstSQL(string tekst)
        {
            return tekst == null ? null : tekst.Replace("'", "''");
        }

        /// <summary>
        /// Returns a CASE expression for a promoted gross price, with jakaCena inserted at both {0}
        /// places. An unblocked type 1 promotion gives '0' when jakaCena is 0, else the lower of
        /// the pre-promotion and current gross price. A started type 2 promotion applies both
        /// discounts, e.g. price 100 with 5 and 10 percent gives 100 × 0.95 × 0.9 = 85.5, or gives
        /// jakaCena when the promotion percent is 0; anything else gives the current gross price.
        /// </summary>
        private string WarunekCeny(string jakaCena)
        {
            return string.Format(string.Concat(new string[] {
                "CASE", Environment.NewLine,
                "WHEN(towary.tw_PromocjaTyp = 1 AND towary.tw_PromoBlokada=0) THEN", Environment.NewLine,
                "(CASE WHEN {0} = 0 THEN '0'", Environment.NewLine,
                "WHEN towary.tw_CenaSprzetuBruttoPrzedProm > towary.tw_CenaSprzetuBrutto THEN towary.tw_CenaSprzetuBrutto", Environment.NewLine,
                "ELSE towary.tw_CenaSprzetuBruttoPrzedProm END)", Environment.NewLine,
                "WHEN towary.tw_PromocjaTyp=2 THEN", Environment.NewLine,
                "(CASE WHEN promocje.prc_DataOd<=GETDATE() THEN", Environment.NewLine,
                "CASE WHEN promocje.prc_RabatProcent<>0 THEN (towary.tw_CenaSprzetuBruttoPrzedProm * (1 -towary.tw_RabatProc / 100)) * (1- promocje.prc_RabatProcent / 100)", Environment.NewLine,
                "ELSE {0} END", Environment.NewLine,
                "ELSE towary.tw_CenaSprzetuBrutto END)", Environment.NewLine,
                "ELSE towary.tw_CenaSprzetuBrutto END" }), jakaCena);
        }

        /// <summary>
        /// Returns fixed CASE text for the selling gross price. The text has no format holes, so
        /// Allegro can embed it in its own format string. A type 1 promotion still running takes
        /// the lower of the pre-promotion and current price. A started type 2 promotion with a
        /// nonzero percent takes the double-discounted price, and other type 2 rows take the lower
        /// price. Anything else takes the current price.
        /// </summary>
        private string SQLIlosc(bool czyPromocja)
        {
            return string.Concat(new string[] {
                "     CASE", Environment.NewLine,
                "          WHEN towary.tw_PromocjaTyp = 1 AND (towary.tw_DataDoPromocji >= GETDATE() OR towary.tw_DataDoPromocji IS NULL) THEN", Environment.NewLine,
                "               (CASE WHEN towary.tw_CenaSprzetuBruttoPrzedProm > towary.tw_CenaSprzetuBrutto THEN towary.tw_CenaSprzetuBrutto ELSE towary.tw_CenaSprzetuBruttoPrzedProm END)", Environment.NewLine,
                "          WHEN towary.tw_PromocjaTyp = 2 THEN", Environment.NewLine,
                "               (CASE", Environment.NewLine,
                "                    WHEN promocje.prc_DataOd <= GETDATE() AND promocje.prc_RabatProcent <> 0 THEN", Environment.NewLine,
                "                         (towary.tw_CenaSprzetuBruttoPrzedProm * (1 - towary.tw_RabatProc / 100)) * (1 - promocje.prc_RabatProcent / 100)", Environment.NewLine,
                "                    ELSE", Environment.NewLine,
                "                         (CASE WHEN towary.tw_CenaSprzetuBruttoPrzedProm > towary.tw_CenaSprzetuBrutto THEN towary.tw_CenaSprzetuBrutto ELSE towary.tw_CenaSprzetuBruttoPrzedProm END)", Environment.NewLine,
                "               END)", Environment.NewLine,
                "          ELSE towary.tw_CenaSprzetuBrutto END" });
        }

        /// <summary>
        /// Produkty na bazie danych Subiekt
        /// </summary>
        /// <param name="dane"></param>
        /// <returns></returns>
        public string Allegro(DaneAllegro dane)
        {
            #region wiel magazyn
            // The suffix is escaped for a SQL literal, while the name is placed unquoted and
            // therefore must itself be a SQL expression.
            var prod = TekstSQL(dane.ProduktSuffix);
            var name = dane.NazwaProduktu;
            var prod2 = string.Empty;
            string emo_stan = dane.Stan;
            bool promocja = dane.CzyPromocje;

            // prod2 (hole {5}) is a prefix for product_name. With suffix X and an empty name it is
            // N'X ' + , giving N'X ' + Towary.Twr_Nazwa. With a name expression n it is N'X ' + n
            // + ' ' + . Without a suffix it is n + ' ' + , or the empty N'' + when there is no
            // name either.
            if (prod != string.Empty)
            {
                if (name == string.Empty)
                {
                    prod2 = string.Format("N'{0} ' + ", prod);
                }
                else
                {
                    prod2 = string.Format("N'{0} ' + {1} + ' ' + ", prod, name);
                }
            }
            else
            {
                if (name == string.Empty)
                {
                    prod2 = "N'' + ";
                }
                else
                {
                    prod2 = string.Format("{0} + ' ' + ", name);
                }
            }
            #endregion

            string sellingMode_price_amount = string.Empty;
            string sellingMode_discountedPrice_amount = string.Empty;
            String price = String.Empty;

            // List and gross prices come from the type 1 row of CDN.NettoCeny; price,
            // allegro_promo and allegro_begins stay empty, so their columns come out as empty N''
            // strings.
            sellingMode_price_amount = "ceny.prc_Wartosc";
            sellingMode_discountedPrice_amount = "ceny.prc_WartoscBrutto";

            var allegro_promo = string.Empty;
            var allegro_begins = string.Empty;

            // Builds a query, without running it, over products whose ECStan is T, M or O, oldest
            // modification first. For ECStan M with a past remanent date, quantity is the summed
            // outstanding NetStan quantity. Otherwise it is the default piece count when that is
            // nonzero and below Stan, else Stan, which is inserted raw at both {1} places: Stan 10
            // with default 4 gives 4, and default 0 gives 10. A product with several active
            // promotions appears once per promotion row.
            return string.Format(string.Concat(new string[] {
                "SELECT ", Environment.NewLine,
                "company_name = Firma.Firma_Nazwa COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "product_sku = Towary.Twr_Symbol,", Environment.NewLine,
                "product_name = {5}Towary.Twr_Nazwa,", Environment.NewLine,
                "account_email = emo.email COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "product_quantity = ", Environment.NewLine,
                "CASE WHEN towary.Twr_ECStan = 'M' AND towary.twr_plul_DataRemanent < GETDATE() THEN rozszerzenie.praStan", Environment.NewLine,
                "WHEN twr_plul_WagaRuchomaIlSztDefault <> 0 AND twr_plul_WagaRuchomaIlSztDefault < {1} THEN twr_plul_WagaRuchomaIlSztDefault ELSE {1} END,", Environment.NewLine,
                SQLIlosc(promocja), " AS product_quantity2,", Environment.NewLine,
                "{0} AS product_publication_marketplace,", Environment.NewLine,
                "emo_stan = (SELECT TOP 1 stan FROM [CDNEMO_BH].[dbo].[emo_wielomagazyn] wm WHERE wm.idtowar COLLATE DATABASE_DEFAULT = Towary.Twr_ean COLLATE DATABASE_DEFAULT),", Environment.NewLine,
                "CASE WHEN towary.Twr_ECStan = 'M' AND towary.twr_plul_DataRemanent < GETDATE() THEN rozszerzenie.praDataTerm ELSE NULL END sellingMode_startingAt,", Environment.NewLine,
                "{2} EmoPrice,", Environment.NewLine,
                "{3} sellingMode_discountedPrice_amount,", Environment.NewLine,
                "N'{4}' price_type,", Environment.NewLine,
                "prom.TwH_DataOd promDataOd,", Environment.NewLine,
                "prom.TwH_DataDo promDataDo,", Environment.NewLine,
                "N'{6}' allegro_promo,", Environment.NewLine,
                "N'{7}' allegro_begins,", Environment.NewLine,
                "CONCAT(CONVERT(VARCHAR(3), towary.Twr_VatSprzedaz), CASE WHEN towary.Twr_VatOOO = 1 THEN N' / Odwrócone obciążenie' WHEN towary.Twr_FlagaDoCW = 4 THEN N' / Usługa' ELSE '' END) account_vat,", Environment.NewLine,
                "Towary.Twr_ean,", Environment.NewLine,
                "telephone = manuf.phc_telefon COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "nameBusiness = manuf.phc_nazwa COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "manufacturerCountry = d.Sl_kod,", Environment.NewLine,
                "city = manuf.phc_Adres_Miejscowosc COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "address = manuf.phc_Adres_NazwaPelna COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "email = manuf.phc_EMail COLLATE DATABASE_DEFAULT,", Environment.NewLine,
                "Twr_OpisDlugi EmoOpis,", Environment.NewLine,
                "Twr_OpisKrotki EmoNotatki,", Environment.NewLine,
                "Twr_DataMod EmoDataMod,", Environment.NewLine,
                "8 EmoProdId", Environment.NewLine,
                "FROM CDN.Towary Towary WITH (NOLOCK)", Environment.NewLine,
                "LEFT JOIN CDN.Producenci manuf WITH(NOLOCK) ON manuf.Phc_TwrId = Towary.Twr_TwrId", Environment.NewLine,
                "LEFT JOIN CDN.Slowniki d WITH(NOLOCK) ON d.Sl_Id = manuf.phc_KrajNr", Environment.NewLine,
                "LEFT JOIN [CDNEMO_BH].[dbo].[emo_wiele_magazyn] emo WITH(NOLOCK) ON emo.[id_towar] COLLATE DATABASE_DEFAULT = Towary.Twr_EAN COLLATE DATABASE_DEFAULT", Environment.NewLine,
                "LEFT JOIN CDN.NettoCeny ceny WITH(NOLOCK) ON ceny.Prc_TwrID = Towary.Twr_TwrId AND ceny.Prc_Typ = 1", Environment.NewLine,
                "LEFT JOIN [CDN].[PromocjeTw] prom WITH(NOLOCK) ON prom.TwH_TwrId = Towary.Twr_TwrId AND prom.TwH_DataOd <= GETDATE() AND (prom.TwH_DataDo IS NULL OR prom.TwH_DataDo >= GETDATE())", Environment.NewLine,
                "LEFT JOIN CDN.Firma WITH(NOLOCK) ON Towary.Twr_FrmId = Firma.Firma_FrmId", Environment.NewLine,
                "LEFT JOIN (SELECT npa.nst_TwrID, SUM(ISNULL(npa.nst_Ilosc,0)) AS praStan, CONVERT(varchar(10), MAX(npa.nst_datatermin), 1) AS praDataTerm FROM cdn.NetStan npa WHERE npa.nst_DoRealizacji < GETDATE() GROUP BY npa.nst_TwrID) rozszerzenie ON rozszerzenie.nst_TwrID = Towary.Twr_TwrId", Environment.NewLine,
                "WHERE Towary.Twr_ECStan IN ('T', 'M', 'O')", Environment.NewLine,
                "ORDER BY Towary.Twr_DataMod" }),
                new object[] { "'allegro'", emo_stan, sellingMode_price_amount, sellingMode_discountedPrice_amount, price, prod2, allegro_promo, allegro_begins });
        }

        /// <summary>
        /// Returns a column fragment ending with a comma. Only the exact text "True", as
        /// bool.ToString produces, marks every product for allegro; any other text, including
        /// "true", marks only products whose CechaSred is empty or X.
        /// </summary>
        public string getZnacznik(string typ)
        {
            string Vstring = "";
            if (typ == "True")
            {
                Vstring = "'allegro' AS product_publication_marketplace,";
            }
            else
            {
                Vstring = "CASE WHEN Towary.Twr_CechaSred IN('', 'X') THEN 'allegro' ELSE '' END AS product_publication_marketplace,";
            }
            return Vstring;
        }

        /// <summary>
        /// Row shape for the character-set lookup in Produkty; ExecuteQuery fills the properties
        /// whose names match result columns, so emos2s receives the aliased column.
        /// </summary>
        public class CollationViewModel
        {
            [System.Reflection.Obfuscation]
            public string emos2s { get; set; }
            [System.Reflection.Obfuscation]
            public string Nexo { get; set; }
        }
    }
}
