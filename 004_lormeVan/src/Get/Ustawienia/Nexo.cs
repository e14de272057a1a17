/*
 * Reads configuration and reference lists from SQL Server into named DataTables, and writes one
 * per-configuration flag row. Almost every public method builds SQL text, either inline or from
 * Get.Query.Nexo, and passes it to FillDT; statements that return no rows go through Wykonaj
 * instead. Both helpers run on the shared Conn and can switch it to another database, such as
 * lormeVan, for one command and then switch back. Neither helper throws. Each catches the
 * exception, stores its message in ErrMsg, and returns an empty table or false. IdUstawienia picks
 * which configuration's rows are read or written, so set it before calling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// Every call shares Conn and ErrMsg and may switch Conn's database. Two calls running at once
    /// on one instance would therefore overwrite each other's error text and database switch.
    /// </summary>
    internal class Nexo : IUstawienia
    {
        /// <summary>
        /// Filters and keys the rows read from or written to the nexo_ tables. Some methods bind it
        /// as an int parameter, and others format it into the SQL text.
        /// </summary>
        public int IdUstawienia { get; set; }
        public int IdFirmy { get; set; }
        /// <summary>
        /// FillDT and Wykonaj clear this at the start of each call and set it to the exception
        /// message on failure. An empty value after a call means that call succeeded.
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// Wykonaj calls ExecuteNonQuery, and the database switch calls ChangeDatabase, so both
        /// need this connection open.
        /// </summary>
        public SqlConnection Conn { get; set; }

        public DataTable LadowanieStawkaVAT()
        {
            // A new query builder is made for each call, and only its SQL text is used. The query
            // runs in whatever database Conn currently points to.
            Get.Query.Nexo query = new Get.Query.Nexo();
            return FillDT("StawkaVat", query.StawkaVAT());
        }
        public DataTable LadowanieEmoStan()
        {
            Get.Query.Nexo query = new Get.Query.Nexo();
            return FillDT("emoStan", query.emoStan());
        }
        public DataTable LadowanieStawkaVAT2()
        {
            Get.Query.Nexo query = new Get.Query.Nexo();
            return FillDT("StawkaVAT2", query.StawkaVAT2());
        }
        public DataTable LadowanieKontroliRezerwacji()
        {
            // No baza is passed, so nexo_Stan is read from the current database, not from
            // lormeVan.
            string query = @"SELECT * FROM nexo_Stan";
            return FillDT("nexo_Stan", query);
        }
        public DataTable LadowaniePanstwa()
        {
            Get.Query.Nexo query = new Get.Query.Nexo();
            return FillDT("Panstwa", query.Panstwa());
        }

        public DataTable LadowanieTransakcji()
        {
            // Nazwa joins symbol and name with ": ", so symbol "A1" and name "Zakup" give "A1:
            // Zakup". The rows are ordered by symbol.
            string query = @"SELECT DAT_Symbol +': '+ DAT_Nazwa AS 'Nazwa', DAT_Id FROM dbo.dane_Typ WHERE DAT_Tabela = 2509 ORDER BY DAT_Symbol";
            return FillDT("DodatkoweTransakcje", query);
        }

        public DataTable LadowanieDodatkoweTypy()
        {
            string query = @"SELECT DAT_Id, DAT_Symbol +': '+ DAT_Nazwa AS 'Nazwa' FROM dbo.dane_Typ WHERE DAT_Tabela = 2407 ORDER BY DAT_Symbol";
            return FillDT("DodatkoweTypy", query);
        }
        public DataTable LadowanieGrupyTw()
        {
            // Keeps only rows where both the TW_Typ and TW_SLO_GIDNumer conditions hold. Each row
            // is shown as "symbol: name".
            string query = @"SELECT TW_Id, TW_Symbol + ': ' + TW_Nazwa AS 'Nazwa' FROM dbo.tw__Towar WHERE TW_Typ = 0 AND TW_SLO_GIDNumer = 2 ORDER BY TW_Symbol";
            return FillDT("GrupyTw", query);
        }
        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            // When sprawdz is true, a setup script runs first. It makes sure the table and its
            // Id_ustawienia column exist and that this configuration has a row.
            if (sprawdz)
            {
                // The placeholder row with a NULL notatka is inserted only when none exists for
                // this id, so repeated calls with sprawdz set add no duplicate rows.
                string query = string.Format(@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE name = 'nexo_notatka1')
                                 CREATE TABLE nexo_notatka1 (Id_ustawienia int NOT NULL,
										                     notatka   NVARCHAR(100))
											ELSE
											IF NOT EXISTS (SELECT * FROM sys.columns WHERE Name = N'Id_ustawienia' AND Object_ID = Object_ID(N'nexo_notatka1')) 
											BEGIN
												ALTER TABLE nexo_notatka1 ADD Id_ustawienia int NOT NULL 
											END
				IF NOT EXISTS (SELECT * FROM nexo_notatka1 WHERE Id_ustawienia = {0})
				BEGIN
					INSERT INTO nexo_notatka1 (notatka, Id_ustawienia)
					VALUES (NULL, {0})
				END", this.IdUstawienia);

                Wykonaj(query);

            }
            // A fresh parameter list is built on every call. An ADO.NET SqlParameter can belong to
            // only one command's parameter collection at a time, so reusing one across commands
            // raises an error.
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "@id_ustawienia"
            });

            // Returns one notatka column. With sprawdz false and no row for this id, the table has
            // zero rows.
            return FillDT("CzasDostepnosc", @"SELECT notatka FROM nexo_notatka1 WHERE Id_ustawienia = @id_ustawienia", par);

        }
        public DataTable Flaga()
        {
            // Has no Id_ustawienia filter, so it returns the notatka of every configuration.
            string query = @"SELECT notatka FROM nexo_notatka1";
            return FillDT("Flaga", query);
        }
        public DataTable FlagaAll()
        {
            Get.Query.Nexo query = new Get.Query.Nexo();
            return FillDT("Flaga", query.FlagaAll());
        }
        public bool FlagaInsert()
        {
            // Runs the same table and column setup as LadowanieCzasDostepnosc, then sets notatka
            // to 'T'. The existing row for this id is updated if there is one, otherwise a new row
            // is inserted, so each id keeps at most one row.
            string query = string.Format(@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE name = 'nexo_notatka1')
                             CREATE TABLE nexo_notatka1 (Id_ustawienia int NOT NULL,
                                                                notatka   NVARCHAR(100))
                                        ELSE
                                        IF NOT EXISTS (SELECT * FROM sys.columns WHERE Name = N'Id_ustawienia' AND Object_ID = Object_ID(N'nexo_notatka1')) 
                                        BEGIN
                                            ALTER TABLE nexo_notatka1 ADD Id_ustawienia int NOT NULL 
                                        END
                                        IF EXISTS (SELECT * FROM nexo_notatka1 WHERE Id_ustawienia = {0})
                                        BEGIN
                                            UPDATE nexo_notatka1 SET notatka = 'T' WHERE Id_ustawienia = {0}
                                        END
			                            ELSE
                                        BEGIN
                                            INSERT INTO nexo_notatka1 (notatka, Id_ustawienia)
                                            VALUES ('T', {0})
                                        END", this.IdUstawienia);
            // Returns true only if the whole script ran without an exception. On false, ErrMsg
            // holds the SQL error.
            return Wykonaj(query);
        }
        public DataTable FlagaWejscie()
        {
            // Same read as the end of LadowanieCzasDostepnosc, but without the setup script. If
            // the table does not exist yet, the call fails and fills ErrMsg.
            string query = @"SELECT notatka FROM nexo_notatka1 WHERE Id_ustawienia = @id_ustawienia";
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "@id_ustawienia"
            });
            return FillDT("FlagaWejscie", query, par);
        }
        /// <summary>
        /// The result table takes the caller's name. The query runs in the lormeVan database and
        /// lists statuses by rodzaj descending.
        /// </summary>
        public DataTable LadowanieStatusow(string DataTable)
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "@id_ustawienia"
            });
            // The last argument switches the connection to lormeVan for this query only; FillDT
            // switches back afterwards.
            return FillDT(DataTable, @"SELECT * FROM nexo_status WHERE Id_ustawienia = @id_ustawienia ORDER BY nexo_status.rodzaj DESC", par, "lormeVan");
        }
        public DataTable LadowanieUrzadzenFiskalnych()
        {
            string query = @"SELECT * FROM nexo_urzadzenie";
            return FillDT("Drukarka_fiskalna", query);
        }
        public DataTable LadowanieJezykow()
        {
            // Reads languages from the current database. LadowanieJezykow2 reads them from
            // lormeVan instead.
            string query = @"SELECT JNO_Nazwa AS 'Nazwa', JNO_Id AS 'Id' FROM dodatkiNexo_Jezyk";
            return FillDT("Jezyk", query);
        }
        public DataTable LadowanieJezykow2()
        {
            // The inner join drops languages that have no matching nexo_flaga row, and the WHERE
            // clause drops rows with a NULL name.
            string query = string.Format(@"SELECT JNO_Nazwa AS 'Nazwa', JNO_Id AS 'Id', nexo_flaga.Symbol FROM nexo_Jezyk INNER JOIN nexo_flaga ON nexo_flaga.id_oznaczenie = nexo_Jezyk.Id_oznaczenie WHERE JNO_Nazwa IS NOT NULL", IdUstawienia);
            return FillDT("Kategorie", query, null, "lormeVan");
        }
        private bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            // Starts as true and turns false only in the catch block, so any exception gives a
            // false result.
            bool result = true;
            this.ErrMsg = string.Empty;

            try
            {
                // Keeps the current database name so that it can be restored after the switch.
                string db = string.Empty;
                // A null or empty baza means the command runs in the database Conn already uses,
                // with no switch.
                if (baza != null && baza != string.Empty)
                {
                    db = this.Conn.Database;
                    this.Conn.ChangeDatabase(baza);
                }

                using (SqlCommand cmd = new SqlCommand(query, this.Conn))
                {
                    if (par != null && par.Count > 0)
                    {
                        foreach (SqlParameter pp in par)
                        {
                            cmd.Parameters.Add(pp);
                        }
                    }
                    // A CommandTimeout of 0 removes the time limit, so a long statement waits
                    // until it finishes.
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
                if (baza != null && baza != string.Empty)
                {
                    // Switches back to the saved database so that later calls on Conn run where
                    // they ran before this one.
                    this.Conn.ChangeDatabase(db);
                }
            }
            catch (Exception msg)
            {
                result = false;
                this.ErrMsg = msg.Message;
            }

            return result;
        }
        // Tabela
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            // FillDT is the shared reader behind nearly every public method. It returns the table
            // under the given name whether or not the query succeeded.
            this.ErrMsg = string.Empty;
            // Callers always get a non-null DataTable. On failure it is empty, or holds the rows
            // read before the error.
            DataTable result = new DataTable(dataTable);
            // Stays empty unless a switch to baza was started. The catch block uses it to decide
            // whether to restore the database.
            string db = string.Empty;

            try
            {
                if (baza != null && baza != string.Empty)
                {
                    db = this.Conn.Database;
                    this.Conn.ChangeDatabase(baza);
                }

                using (SqlCommand cmd = new SqlCommand(query, this.Conn))
                {
                    // With CommandType.StoredProcedure, the query argument is the procedure name
                    // rather than SQL text.
                    cmd.CommandType = ct;
                    if (par != null && par.Count > 0)
                    {
                        foreach (SqlParameter pp in par)
                        {
                            cmd.Parameters.Add(pp);
                        }
                    }
                    using (SqlDataAdapter fill = new SqlDataAdapter(cmd))
                    {
                        // SqlDataAdapter.Fill opens Conn itself if it is closed, and closes it
                        // again afterwards.
                        fill.Fill(result);
                    }
                }

                if (baza != null && baza != string.Empty)
                {
                    this.Conn.ChangeDatabase(db);
                }
            }
            catch (Exception msg)
            {
                this.ErrMsg = msg.Message;
                // Restores the database only if a switch was attempted. For example, a failed
                // query against lormeVan puts Conn back on its previous database. Errors from the
                // restore are swallowed, so ErrMsg keeps the original message.
                if (db != string.Empty)
                {
                    try
                    {
                        this.Conn.ChangeDatabase(db);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return result;
        }

        public DataTable LadowanieNazwyProduktu()
        {
            string query = @"SELECT TW_Towar , TW_Nazwa FROM dbo.tw__Towar";
            return FillDT("NazwaProduktu", query);
        }
        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            string query = string.Empty;

            // IsProductPrice picks the source. True reads adr__Ewid rows filtered by ewaTyp, and
            // false reads int__slownik rows filtered by och_IVSGIDMain.
            if (IsProductPrice)
            {
                query = @"SELECT * FROM adr__Ewid WHERE ewaTyp = 4 ORDER BY ewaSymbol";
            }
            else
            {
                query = @"SELECT * FROM int__slownik WHERE och_IVSGIDMain = 891281360 ORDER BY och_IVSymbol";
            }
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieSymboluProduktu(bool extension = false)
        {
            // Groups by every other column and keeps MIN(TWI_SHSklep), so each distinct product
            // row appears once. NOLOCK reads without taking shared locks and may return
            // uncommitted data.
            string query = @"SELECT TW_Towar, TW_Nazwa, TW_Symbol, TW_PKWiU, TW_UrzadzenieDomyslneNazwa, TW_StawkaVAT, TW_PodstawaCenySprzedazy, TW_KodKolejowy, TW_TypSymbol, TW_VATStatusSymbol, TW_VATInStatusSymbol, TWC_CenaNetto, TW_SLO_GIDNumer, MIN(TWI_SHSklep) AS 'TWI_SHSklep' FROM dbo.tw_Towar WITH (NOLOCK) GROUP BY TW_Towar, TW_Nazwa, TW_Symbol, TW_PKWiU, TW_UrzadzenieDomyslneNazwa, TW_StawkaVAT, TW_PodstawaCenySprzedazy, TW_KodKolejowy, TW_TypSymbol, TW_VATStatusSymbol, TW_VATInStatusSymbol, TWC_CenaNetto, TW_SLO_GIDNumer";
            return FillDT("Towar", query);
        }
        public DataTable LadowanieSkroconegoOpisu()
        {
            string query = @"SELECT TW_Symbol, TW_Opis FROM dbo.tw__Towar";
            return FillDT("SkroconyOpis", query);
        }
        public DataTable LadowanieDostepnoscProduktu()
        {
            // Keeps only products whose TW_Dostepny is 1 or 2.
            string query = @"SELECT TW_Towar, TW_Symbol, TW_Dostepny, TW_DostepnyOd, TW_DostepnyDo FROM dbo.tw__Towar WHERE TW_Dostepny in (1,2)";
            return FillDT("Dotepnosc_produktu", query);
        }
        public DataTable LadowaniePolWlasnych(string dataTable)
        {
            string query = @"SELECT * FROM dbo.sl_SlownikPos WHERE SLP_SLOWNIK = 1";
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieLokalizacja(string dataTable)
        {
            // A row is kept if any of the three prices is above zero. Prices of 0, 0 and 5 pass,
            // while all zeros fail. A NULL price never counts as above zero.
            string query = @"SELECT id_kol, id_poz, cena_zakupu, cena_detaliczna, cena_6_detaliczna FROM dbo.tw_x_CENA WHERE cena_zakupu > 0 OR cena_detaliczna > 0 OR cena_6_detaliczna > 0";
            return FillDT(dataTable, query);
        }
        public DataTable LadowaniePolWlasnychKontrahentow(string dataTable)
        {
            // Same source table as LadowaniePolWlasnych, but for SLP_SLOWNIK values 2 and 3
            // instead of 1.
            string query = @"SELECT * FROM sl_SlownikPos WHERE SLP_SLOWNIK IN (2,3)";
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieUwag()
        {
            // ISNULL turns a NULL notatka into an empty string. A configuration with no row still
            // yields zero rows, not one empty row.
            string query = string.Format(@"SELECT isnull(notatka,'') AS 'UWAGI' FROM nexo_notatka4 WHERE Id_ustawienia = {0}", IdUstawienia);
            return FillDT("uwagi", query, null, "lormeVan");
        }
        public DataTable LadowanieSpedytorow()
        {
            string query = string.Format(@"SELECT notatka AS 'notatka' FROM nexo_notatka7 WHERE Id_ustawienia = {0}", IdUstawienia);
            // Read from lormeVan and filtered to the current configuration. The column keeps the
            // name notatka.
            return FillDT("notatka7", query, null, "lormeVan");
        }

        public DataTable LadowanieCzasuRealizacji()
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "@id_ustawienia"
            });
            // Calls a stored procedure in lormeVan, passing the configuration id as its only
            // parameter.
            return FillDT("CzasRealizacji", "lormeVan_GET_Czas_Realizacji", par, "lormeVan", CommandType.StoredProcedure);
        }
        public DataTable LadowaniePracownikow(string dataTable)
        {
            string query = @"SELECT * FROM sl_Pracownik WHERE PRA_Typ=1";
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieWalut(string dataTable)
        {
            // Restricted to four currency symbols. The overload LadowanieWalut() with no argument
            // returns every ewaTyp 7 row.
            string query = @"SELECT WL_Symbol,WL_Nazwa FROM adr__Ewid WHERE ewaSymbol IN ('EUR','USD','GBP','RUB') AND ewaTyp=7";
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieRaportow(string dataTable)
        {
            // Runs the same query as LadowaniePracownikow. Only the caller-given table name
            // differs.
            string query = @"SELECT * FROM sl_Pracownik WHERE PRA_Typ=1";
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieHandlowcow()
        {
            string query = @"SELECT PRA_Id,PRA_AdreA,PRA_AdreB FROM sl_Pracownik WHERE PRA_Typ=1";
            return FillDT("Handlowcy", query);
        }

        public DataTable LadowanieHandlowcowS2S()
        {
            // Keeps only the rows marked Wybrany = 1 for this configuration, read from lormeVan.
            string query = string.Format(@"SELECT Id, Nazwa FROM nexo_HandlowcyX WHERE Id_ustawienia = {0} AND Wybrany = 1", IdUstawienia);
            return FillDT("HandlowcyS2S", query, null, "lormeVan");
        }
        public DataTable LadowanieParametrow()
        {
            // Filtered by IdUstawienia but read from the current database, because no baza is
            // passed.
            string query = string.Format(@"SELECT * FROM nexo_parametry WHERE Id_ustawienia = {0}", IdUstawienia);
            return FillDT("Parametry", query);
        }

        public DataTable LadowanieAtrybutow()
        {
            // Like LadowanieParametrow, this reads per-configuration rows from the current
            // database.
            string query = string.Format(@"SELECT * FROM nexo_Atrybuty WHERE Id_ustawienia = {0}", IdUstawienia);
            return FillDT("Atrybuty", query);
        }

        public DataTable LadowanieFormyPlatnosci(string table)
        {
            string query = @"SELECT * from dbo.sl__FormaPlatnosci";
            return FillDT(table, query);
        }
        public DataTable LadowanieWag()
        {
            string query = @"SELECT * FROM dbo.tw__Towar";
            return FillDT("Towar", query);
        }
        public DataTable LadowanieNazwyProducenta()
        {
            string query = @"SELECT PRD_Id, PRD_Nazwa FROM prc__Producent";
            return FillDT("Nazwa_producenta", query);
        }
        public DataTable LadowaniePlatnosciSubiekt()
        {
            // Stored procedure in lormeVan with no parameters, so the list is the same for every
            // configuration.
            return FillDT("SubiektPlatnosci", "nexo_FormyPlatnosci", null, "lormeVan", CommandType.StoredProcedure);
        }
        public DataTable LadowanieUstawien()
        {
            // Reads nexo_ustawienia from lormeVan with no filter, so every configuration is
            // listed.
            return FillDT("NazwaUstawien", @"SELECT * FROM nexo_ustawienia", null, "lormeVan", CommandType.Text);
        }
        public DataTable LadowanieMagazynow(string dataTable, int oddzial = 0)
        {
            string query = string.Empty;
            // A positive oddzial adds a branch filter, so 3 gives "MAG_Oddzial = 3". Zero or a
            // negative value lists all non-archived warehouses with MAG_TypMag 0.
            if (oddzial > 0)
            {
                query = @"SELECT * FROM dbo.sl_Magazyn WHERE MAG_TypMag = 0 AND MAG_Oddzial = " + oddzial.ToString() + " AND MAG_Archiwalny = 0";
            }
            else
            {
                query = @"SELECT * FROM dbo.sl_Magazyn WHERE MAG_TypMag = 0 AND MAG_Archiwalny = 0";
            }
            return FillDT(dataTable, query);
        }
        public DataTable LadowanieGrupyKh()
        {
            string query = @"SELECT PGR_Nazwa, PGR_ID FROM sl_PodmiotGrupa";
            return FillDT("GrupyKH", query);
        }
        // Filtry obszarów
        public DataTable Filtr(string DataTable)
        {
            // The argument picks the area and also names the result. Any value other than the
            // three cases leaves the query empty, so FillDT sets ErrMsg and returns an empty
            // table.
            string query = string.Empty;
            switch (DataTable)
            {
                case "Produkty":
                    // {0} is the SLR_Typ value, here 1, and {1} is IdUstawienia. A row is kept if
                    // it has a filter for this configuration, or if it has a type 1 kind with
                    // SLR_Id above 0 and no filter at all. Because AND binds tighter than OR, the
                    // conditions after OR apply together.
                    query = string.Format(@";WITH Draft AS 
	                                                (
	                                                SELECT nexo_filtry.grupa, TW_SLO_GIDNumer 'sl_tow', SELp.SLP_Rodzaj 'sl_grup', 
		                                                REPLACE(ISNULL(nexo_filtry.nazwa, sl_rod.SLR_Nazwa), ', ', ',') 'nazwa',
		                                                TW_StawkaVAT 'vat', nexo_filtry.opis,
		                                                CASE 
			                                                WHEN nexo_filtry.importer = 0 AND nexo_filtry.nazwa is not Null THEN REPLACE(nexo_filtry.nazwa, ', ', ',')
			                                                WHEN nexo_filtry.importer = 1 AND nexo_filtry.nazwa is not Null THEN sl_rod.SLR_Nazwa + ' ' + REPLACE(nexo_filtry.nazwa, ', ', ',')
			                                                ELSE sl_rod.SLR_Nazwa END 'nazwa_all'
	                                                FROM sl_SlownikPos 'SELp'
		                                                LEFT JOIN sl_Rodzaj 'sl_rod' ON sl_rod.SLR_Id = SELp.SLP_Rodzaj
		                                                LEFT JOIN nexo_filtry ON nexo_filtry.id_rodzaj = SELp.SLP_Rodzaj AND nexo_filtry.Id_ustawienia = {1}
	                                                WHERE
	                                                    nexo_filtry.Id_ustawienia = {1} OR
			                                                (sl_rod.SLR_Typ = {0} AND sl_rod.SLR_Id > 0 AND nexo_filtry.nazwa is Null) AND nexo_filtry.Id_ustawienia is Null
	                                                ) 
	                                                SELECT sl_grup, nazwa_all, sl_tow, vat, opis, nazwa, grupa FROM Draft", 1, IdUstawienia);
                    break;
                case "Atrybuty":
                    // Differs from Produkty in three ways. Filters join on the position id SLP_Id
                    // instead of the kind, the type is 2, and nazwa_atr falls back to the position
                    // description.
                    query = string.Format(@";WITH Draft AS 
	                                                (
	                                                SELECT nexo_filtry.grupa, TW_SLO_GIDNumer 'sl_tow', SELp.SLP_Rodzaj 'sl_grup', sl_rod.SLR_Nazwa 'nazwa',
		                                                isnull(nexo_filtry.nazwa, REPLACE(SELp.SLP_Opis, ', ', ',')) 'nazwa_atr', TW_StawkaVAT 'vat', nexo_filtry.opis
	                                                FROM sl_SlownikPos 'SELp'
		                                                LEFT JOIN sl_Rodzaj 'sl_rod' ON sl_rod.SLR_Id = SELp.SLP_Rodzaj
		                                                LEFT JOIN nexo_filtry ON nexo_filtry.id_rodzaj = SELp.SLP_Id AND nexo_filtry.Id_ustawienia = {1}
	                                                WHERE
	                                                    nexo_filtry.Id_ustawienia = {1} OR
			                                                (sl_rod.SLR_Typ = {0} AND sl_rod.SLR_Id > 0 AND nexo_filtry.nazwa is Null) AND nexo_filtry.Id_ustawienia is Null
	                                                ) 
	                                                SELECT sl_grup, nazwa_atr, sl_tow, vat, opis, nazwa, grupa FROM Draft", 2, IdUstawienia);
                    break;
                case "Producenci":
                    // Every producer is a candidate. The name column is the constant 'Producenci',
                    // and nazwa_all is the filter name, or the producer name when there is none.
                    query = string.Format(@";WITH Draft AS 
                                            (
	                                            SELECT nexo_filtry.grupa 'grupa', TW_SLO_GIDNumer 'sl_tow', PRD_Id 'sl_grup', 'Producenci' 'nazwa', 
                                                    REPLACE(ISNULL(nexo_filtry.nazwa, prc__Producent.PRD_Nazwa), ', ', ',') 'nazwa_all', 
                                                    TW_StawkaVAT 'vat', nexo_filtry.opis
                                            FROM prc__Producent 
	                                            LEFT JOIN nexo_filtry ON nexo_filtry.id_rodzaj = prc__Producent.PRD_Id AND nexo_filtry.Id_ustawienia = {0}
                                            WHERE 
	                                            nexo_filtry.Id_ustawienia = {0}
		                                            OR (nexo_filtry.nazwa is Null) AND nexo_filtry.Id_ustawienia is Null) 
                                            SELECT sl_grup, nazwa_all, sl_tow, vat, opis, nazwa, grupa FROM Draft", IdUstawienia);
                    break;
            }
            // The result table carries the area key, for example "Produkty".
            return FillDT(DataTable, query);
        }
        public DataTable LadowanieKategorii()
        {
            string query = @"SELECT TWG_Id AS 'Id', TWG_Nazwa AS 'Nazwa' FROM dbo.tw__Grupa";
            return FillDT("Kategorie", query);
        }
        public DataTable LadowanieKategoriiInv()
        {
            string query = @"SELECT TWG_Nazwa AS 'Nazwa', TWG_Id AS 'Id' FROM dbo.tw__Grupa";
            return FillDT("KategoriiInv", query);
        }
        public DataTable SprawdzZestawy(string column)
        {
            // The caller's text becomes the select list as is. A column name that does not exist
            // makes FillDT fail, with ErrMsg set.
            string query = string.Format(@"SELECT {0} from dbo.tw_Skladnik", column);
            return FillDT("SkladnikiSprawdzenie", query);
        }
        public DataTable LadowanieOpisu()
        {
            string query = @"SELECT * FROM nexo_odpowiedzi ORDER BY Id_oznaczenia";
            return FillDT("Opis", query);
        }
        public DataTable LadowanieRotacjiSubiekt()
        {
            // REPLACE removes the space after each comma, so "a, b" becomes "a,b". This matches
            // how Filtr formats names.
            string query = "SELECT TW_SLO_GIDNumer AS 'sl__Id', REPLACE(SLO_Nazwa, ', ', ',') AS 'sl__Nazwa' FROM sl_Slownik WHERE SLO_Maska = 0";
            return FillDT("SlownikRotacja_Typ", query);
        }
        public DataTable LadowanieRotacjiSubiektTypy()
        {
            // SLR_Typ <= 2 includes types 1 and 2, the ones Filtr uses for Produkty and Atrybuty.
            string query = "SELECT TW_SLO_GIDNumer AS 'Id_sl__Id', SLR_Nazwa AS 'Nazwa', SLR_Id AS 'Id_Rodzaju' FROM dbo.sl_Rodzaj WHERE SLR_Typ <= 2";
            return FillDT("SlownikRotacjaTypy_Nazwa", query);
        }
        /// <summary>
        /// The three-part name reaches the lormeVan database without switching the connection, so
        /// no baza argument is passed.
        /// </summary>
        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            // IdUstawienia is appended as an integer, so 5 gives "... WHERE Id_ustawienia = 5".
            string query = "SELECT * FROM [lormeVan].[dbo].[WzorceDanychWydruk] WHERE Id_ustawienia = " + IdUstawienia;
            return FillDT("Dane_do_wydruku", query);
        }
        public DataTable LadowanieWzorcowWydrukow()
        {
            string query = @"SELECT * FROM nexo_wydrukowanie";
            return FillDT("WzorceWydrukow", query);
        }
        public DataTable LadowanieWalut()
        {
            // No symbol filter here, unlike the overload that takes a table name.
            string query = @"SELECT * FROM adr__Ewid WHERE ewaTyp = 7";
            return FillDT("Waluta", query);
        }
        public DataTable DodawanieParametrow()
        {
            // Reads the whole table from the current database with no configuration filter.
            string query = @"SELECT * FROM nexo_parametry_subiekta";
            return FillDT("SubParametry", query);
        }
    }
}
