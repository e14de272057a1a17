/*
 * Loads lookup and configuration data for a settings module by running SQL text or stored
 * procedures over one shared SqlConnection and returning each result as a named DataTable. Nearly
 * every public method builds its query and hands it to FillDT. The query is written inline, taken
 * from the lormeVan.Get.Query.SubiektGT builder, or given as a procedure name. The few writes go
 * through Wykonaj instead. Both helpers clear ErrMsg first and store any exception message there
 * instead of throwing, so callers must check ErrMsg after each call. IdUstawienia scopes the rows
 * read from and written to the my_ tables. When a database name is passed, the helpers switch Conn
 * to it for that one command and then switch back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using lormeVan.Get.Query;

namespace lormeVan.Get.Ustawienia
{
    public class SubiektGT : IUstawienia
    {
        /// <summary>
        /// Backing field for IdUstawienia, the settings id that filters and stamps the my_ table
        /// rows.
        /// </summary>
        private int _idUstawien;
        /// <summary>
        /// Backing field for ErrMsg; both helpers reset it to an empty string before running their
        /// command.
        /// </summary>
        private string _error0;
        /// <summary>
        /// The single connection used by every query; ChangeDatabase calls in the helpers change
        /// its current database while a command runs.
        /// </summary>
        private SqlConnection _conn;
        private int _IdFirmy = 0;

        /// <summary>
        /// Static map of document type ids to short symbols. Every entry has a TypyDokumentow
        /// member with the same name and value, and Typ is left at its default of 0. The list is a
        /// public mutable field shared by all instances.
        /// </summary>
        public static List<TypDokumentu> Dokumenty = new List<TypDokumentu>
        {
            new TypDokumentu { Id = 1, Name = "FZ" },
            new TypDokumentu { Id = 2, Name = "FS" },
            new TypDokumentu { Id = 5, Name = "KFZ" },
            new TypDokumentu { Id = 6, Name = "KFS" },
            new TypDokumentu { Id = 9, Name = "MM" },
            new TypDokumentu { Id = 10, Name = "PZ" },
            new TypDokumentu { Id = 11, Name = "WZ" },
            new TypDokumentu { Id = 12, Name = "PW" },
            new TypDokumentu { Id = 13, Name = "RW" },
            new TypDokumentu { Id = 14, Name = "ZW" },
            new TypDokumentu { Id = 15, Name = "ZD" },
            new TypDokumentu { Id = 16, Name = "ZK" },
            new TypDokumentu { Id = 21, Name = "PA" },
            new TypDokumentu { Id = 29, Name = "IW" },
            new TypDokumentu { Id = 35, Name = "ZPZ" },
            new TypDokumentu { Id = 36, Name = "ZWZ" },
            new TypDokumentu { Id = 62, Name = "FM" }
        };

        /// <summary>
        /// Export document types whose Name is "Dokument " followed by the Id, e.g. Id 160 gives
        /// "Dokument 160". Typ groups them into values 0 to 3, and the list is not sorted by Id.
        /// </summary>
        public static List<TypDokumentu> DokumentyEksport = new List<TypDokumentu>
        {
            new TypDokumentu { Id = 20, Name = "Dokument 20", Typ = 0 },
            new TypDokumentu { Id = 21, Name = "Dokument 21", Typ = 1 },
            new TypDokumentu { Id = 23, Name = "Dokument 23", Typ = 3 },
            new TypDokumentu { Id = 22, Name = "Dokument 22", Typ = 3 },
            new TypDokumentu { Id = 160, Name = "Dokument 160", Typ = 0 },
            new TypDokumentu { Id = 212, Name = "Dokument 212", Typ = 2 },
            new TypDokumentu { Id = 210, Name = "Dokument 210", Typ = 0 },
            new TypDokumentu { Id = 60, Name = "Dokument 60", Typ = 0 },
            new TypDokumentu { Id = 110, Name = "Dokument 110", Typ = 0 },
            new TypDokumentu { Id = 112, Name = "Dokument 112", Typ = 2 }
        };

        /// <summary>
        /// Used in two ways below: as an int SqlParameter, and formatted straight into the SQL text
        /// with string.Format or ToString.
        /// </summary>
        public int IdUstawienia { get => _idUstawien; set => _idUstawien = value; }

        /// <summary>
        /// Empty after a successful helper call, otherwise holds the message of the last caught
        /// exception.
        /// </summary>
        public string ErrMsg { get => _error0; set => _error0 = value; }

        public SqlConnection Conn { get => _conn; set => _conn = value; }

        public int IdFirmy { get => _IdFirmy; set => _IdFirmy = value; }
        /// <summary>
        /// Ilosc dostepnych produktow
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieEmoStan()
        {
            // A fresh query builder is created per call; only the SQL string it returns is used.
            lormeVan.Get.Query.SubiektGT myStatusy = new lormeVan.Get.Query.SubiektGT();
            return FillDT("EmoStan", myStatusy.emoStan());
        }

        /// <summary>
        ///  Panstwa dostepne w programie
        /// </summary>
        /// <returns></returns>
        public DataTable LadowaniePanstwa()
        {
            lormeVan.Get.Query.SubiektGT myStatusy = new lormeVan.Get.Query.SubiektGT();
            // Schematy constants supply the DataTable names that callers look tables up by.
            return FillDT(Schematy.Panstwa, myStatusy.Panstwa());
        }

        /// <summary>
        /// Dodatkowe typy pomocne pdczas importu
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieDodatkoweTypy()
        {
            // Builds a fixed four-row table in SQL without reading any table. The first row's id
            // is the string '0', but in UNION ALL SQL Server converts it to int by type
            // precedence, so the id column comes back as int 0 to 3.
            var query = @"SELECT	'0'  as id, 0 as kod, 'brak'  as nazwa, '' as 'WalutaRozliczenia' UNION ALL
                        SELECT	1  as id, 1 as kod, 'wszystkie'  as nazwa, '' as 'WalutaRozliczenia' UNION ALL
                        SELECT	2  as id, 2 as kod, 'tak'  as nazwa, '' as 'WalutaRozliczenia' UNION ALL
                        SELECT	3  as id, 3 as kod, 'nie'  as nazwa, '' as 'WalutaRozliczenia'";
            return FillDT("Dodatkowe", query);
        }

        /// <summary>
        /// Grupy towaro z systemu sfera
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieGrupyTw()
        {
            // Reads every row of GrupyTw; the column names id, kod and nazwa are used as they are
            // stored.
            string query = @"select id ,kod,nazwa from [CDN].GrupyTw";
            return FillDT("GrupyTW", query);
        }


        /// <summary>
        /// Typy transakcji z systemu sfera
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieTransakcji()
        {
            // Only additional types with DodTyp_TypDefinicji = 14 are returned.
            // LadowanieFormyPlatnosci reads the same table with 11.
            string query = @"SELECT d.DodTyp_DodTypId as id, d.DodTyp_Kod as kod,d.DodTyp_Nazwa as nazwa  FROM CDN.DodatkoweTypy d where d.DodTyp_TypDefinicji=14";
            return FillDT(Schematy.Transakcje, query);

        }


        /// <summary>
        /// METODA Stawki VAT od wersji 2010 i nizej
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieStawkaVAT()
        {
            // Pairs the Schematy.StawkaVAT table name with the builder's StawkaVAT2 query.
            // LadowanieStawkaVAT2 below does the reverse pairing.
            lormeVan.Get.Query.SubiektGT myStatusy = new lormeVan.Get.Query.SubiektGT();
            return FillDT(Schematy.StawkaVAT, myStatusy.StawkaVAT2());
        }
        /// <summary>
        /// METODA Stawki VAT od wersji 2011 i wyżej
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieStawkaVAT2()
        {
            lormeVan.Get.Query.SubiektGT myStatusy = new lormeVan.Get.Query.SubiektGT();
            return FillDT(Schematy.StawkaVAT2, myStatusy.StawkaVAT());
        }

        /// <summary>
        /// Domyślne statusy czasu dostępności
        /// </summary>
        /// <param name="sprawdz"></param>
        /// <returns></returns>
        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            // When sprawdz is true, two default statuses are seeded before reading: "Dostepny" and
            // "Brak". Both rows take IdUstawienia as their _fk_UstawieniaID. The Wykonaj results are not
            // checked, and FillDT clears ErrMsg afterwards, so an insert error is not visible to
            // the caller.
            if (sprawdz)
            {
                // IdUstawienia is an int, so formatting it into the VALUES list gives a plain
                // numeric literal. Opis, Label (a colour string) and Nazwa are fixed text.
                var q = string.Format(@"INSERT INTO [my_StatusyDostepnosci] ([_fk_UstawieniaID],[Opis],[Label],[Nazwa]) VALUES ({0}, 'Dostępne natychmiast', '#90C7A0','Dostepny')
                        ", IdUstawienia);
                Wykonaj(q);
                q = string.Format(@"INSERT INTO [my_StatusyDostepnosci] ([_fk_UstawieniaID],[Opis],[Label],[Nazwa]) VALUES ({0}, 'Niedostępne', '#EBD66D','Brak')
                        ", IdUstawienia);
                Wykonaj(q);
            }

            // The read below uses a typed parameter rather than formatting the id into the SQL.
            var par = new List<SqlParameter>
            {
                new SqlParameter{Value = IdUstawienia, Direction= ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "@_fk_UstawieniaID" }
            };

            // Returns every status row for this settings id, including rows seeded above and any
            // added elsewhere. The _Optima columns are passed through as stored.
            var query = @" SELECT  [Id], [Opis], [Label], [Nazwa], [_fk_UstawieniaID], [_OptimaNazwa], [_OptimaId] FROM [my_StatusyDostepnosci]   WHERE [_fk_UstawieniaID] = @_fk_UstawieniaID";
            return FillDT("CzasDostepnosc", query, par);
        }

        /// <summary>
        /// METODA Urzadzenia fiskalne
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieUrzadzenFiskalnych()
        {
            // Each numerator parameter row becomes one entry, with PrnSymbol renamed Symbol and
            // PrnNazwa renamed Opis.
            string query = @"SELECT [PrnSymbol] as Symbol, [PrnNazwa] as Opis FROM [CDN].[ParametryNumeratorow]";
            return FillDT("UrzadzeniaFiskalne", query);
        }



        /// <summary>
        /// METODA Kontroli rezerwacji
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieKontroliRezerwacji()
        {
            // 2147483647 is Int32.MaxValue, so for an int id column this filter only passes a row
            // whose id equals exactly that value.
            var query = @"SELECT  s.DostSp_DostSposId as Id, s.DostSp_Nazwa as Nazwa,  s.DostSp_DataOd as 'Data Od',s.DostSp_DataDo as 'Data Do',s.DostSp_Wartosc as 'Wartość',s.DostSp_OpeModId
                       FROM CDN.DostepSposoby as s
                       WHERE s.DostSp_DostSposId >= 2147483647";
            return FillDT("KontroliRezerwacji", query);
        }

        /// <summary>
        /// METODA STatusy flaga 
        /// </summary>
        /// <returns></returns>
        public DataTable Flaga()
        {
            // Combines employees that have a non-empty surname with delivery operators. Operator
            // ids are shifted by 147483647, e.g. DosOpe id 10 becomes 147483657. The < 2147483647
            // condition drops an operator whose id is Int32.MaxValue.
            var query = @"
			select p.Prac_PracId as id,p.Prac_Nazwisko as nazwa 
			from CDN.Pracownicy p
			where p.Prac_Nazwisko != ''
			union all
			SELECT d.DosOpe_DoOpeId +  147483647 as id,d.DosOpe_Nazwa as nazwa  FROM CDN.DostawyOper d where d.DosOpe_DoOpeId < 2147483647
            ";
            return FillDT("Flaga", query);

        }
        public DataTable FlagaAll()
        {
            // Query text comes from the builder; the result table is named "FlagaAll".
            lormeVan.Get.Query.SubiektGT myStatusy = new lormeVan.Get.Query.SubiektGT();
            return FillDT("FlagaAll", myStatusy.FlagaAll());
        }

        public bool FlagaInsert()
        {
            // Copies the same union that Flaga reads into my_FlagaZPliku, using nazwa for both the
            // symbol and the name and stamping each row with IdUstawienia. Each call inserts the
            // whole set, and FlagaWejscie reads the rows back.
            var query = string.Format(@"INSERT INTO [my_FlagaZPliku] ([Flaga_Id],[Flaga_Symbol],[Flaga_Nazwa],[_fk_UstawieniaID])
			select id as 'Flaga_Id'
            ,nazwa as 'Flaga_Symbol'
            ,nazwa 'Flaga_Nazwa'
            ,{0} as '_fk_UstawieniaID'
            from 
            (
			select p.Prac_PracId as id,p.Prac_Nazwisko as nazwa 
			from CDN.Pracownicy p
			where p.Prac_Nazwisko != ''
			union all
			SELECT d.DosOpe_DoOpeId +  147483647 as id,d.DosOpe_Nazwa as nazwa  FROM CDN.DostawyOper d where d.DosOpe_DoOpeId < 2147483647
            ) x 
            ", IdUstawienia);
            // Returns false on failure, with the exception message left in ErrMsg.
            return Wykonaj(query);
        }

        /// <summary>
        /// METODA Flaga Wejścia
        /// </summary>
        /// <returns></returns>
        public DataTable FlagaWejscie()
        {
            // Reads back the flag rows FlagaInsert stored for the current settings id.
            var query = @"SELECT  [Flaga_Id],[Flaga_Symbol],[Flaga_Nazwa] FROM [my_FlagaZPliku] WHERE [_fk_UstawieniaID] = @_fk_UstawieniaID";

            var par = new List<SqlParameter>
            {
                new SqlParameter{Value = IdUstawienia, Direction= ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "@_fk_UstawieniaID" }
            };
            return FillDT("FlagaWejscie", query, par);
        }
        /// <summary>
        /// Metoda Statusow 
        /// </summary>
        /// <param name="DataTable"></param>
        /// <returns></returns>
        public DataTable LadowanieStatusow(string DataTable)
        {
            // The string parameter named DataTable is only the name given to the result table. The
            // query itself always reads my_Platnicys in Database.S2S.
            var query = @"SELECT  [Platnikow_PlatnikowId],[Platnikow_Nazwa] FROM [my_Platnicys] WHERE [_fk_UstawieniaID] = @_fk_UstawieniaID";

            var par = new List<SqlParameter>
            {
                new SqlParameter{Value = IdUstawienia, Direction= ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "@_fk_UstawieniaID" }
            };

            return FillDT(DataTable, query, par, Database.S2S);
        }

        /// <summary>
        /// Waluty w programie Sfera
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieWalut(string dataTable)
        {
            // Reads the CDN.Waluty table; the parameterless overload further down reads CDN.Walut
            // with different columns.
            var query = @"SELECT kod, nazwa, kursm, kursl FROM [CDN].Waluty";
            return FillDT(dataTable, query);
        }

        /// <summary>
        /// Raporty Sfery
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieRaportow(string dataTable)
        {
            // Returns every report definition id with its comment; nothing is filtered.
            var query = @"SELECT DefRp_DefRpId,DefRp_Komentarz FROM CDN.DefinicjeRaportow";
            return FillDT(dataTable, query);

        }

        public DataTable LadowanieJezykow()
        {
            // Languages with an empty name are left out.
            var query = @"select JZ_JzId,JZ_Nazwa  from [CDN].[Jezyki] where JZ_Nazwa != ''";
            return FillDT(Schematy.jezyki, query);
        }

        public DataTable LadowanieJezykow2()
        {
            // Maps each language to its linked id through my_Dodatkowy_JZO. linkedId is renamed
            // JZ_JzId, so callers get the mapped id instead of the original. The name is returned
            // as prefix. Both tables resolve in Database.S2S because FillDT switches there first.
            var query = string.Format(@"select other.[linkedId] as JZ_JzId,j.[JZ_Nazwa] as 'prefix'
            from CDN.Jezyki j
            inner join [dbo].[my_Dodatkowy_JZO] other on other.[OriginalId] = j.JZ_JzId
            where other.[_fk_UstawieniaID] = {0}
            and j.JZ_Nazwa <> ''
            ", IdUstawienia);

            return FillDT("Jezykow2", query, null, Database.S2S);
        }
        /// <summary>
        /// Runs a command that returns no rows and reports success as true or false, with any
        /// exception message left in ErrMsg. Parameters and a target database are optional. All
        /// callers in this class pass only the SQL text.
        /// </summary>
        private bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            var ret = true;
            // Clearing first means a message from an earlier call is never reported for this one.
            ErrMsg = string.Empty;
            try
            {
                string currentBaza = string.Empty;
                if (baza != null && baza != string.Empty)
                {
                    // The current database name is saved so it can be restored once the command
                    // has run on the requested one.
                    currentBaza = Conn.Database;
                    Conn.ChangeDatabase(baza);
                }
                using (SqlCommand comm = new SqlCommand(query, Conn))
                {
                    if (par != null && par.Count > 0)
                    {
                        foreach (var element in par)
                        {
                            // A SqlParameter can belong to only one command's collection at a
                            // time, so each caller builds a new list per call.
                            comm.Parameters.Add(element);
                        }
                    }
                    // A CommandTimeout of 0 means ADO.NET waits without limit for the command to
                    // finish.
                    comm.CommandTimeout = 0;
                    // The affected-row count is discarded; only the absence of an exception counts
                    // as success.
                    comm.ExecuteNonQuery();
                }
                if (baza != null && baza != string.Empty)
                {
                    // Switches back to the database saved above so later queries on the shared
                    // connection run where they expect to.
                    Conn.ChangeDatabase(currentBaza);
                }
            }
            catch (Exception ex)
            {
                ret = false;
                // The exception is swallowed; the caller sees only the false return and ErrMsg.
                ErrMsg = ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// Fills and returns a DataTable named dataTable from query. The query runs on Conn's
        /// current database, or on baza if one is given, and ct selects text or stored procedure.
        /// Exceptions are caught and stored in ErrMsg, so a failed query still returns a table,
        /// which may be empty, rather than throwing.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            ErrMsg = string.Empty;
            // The table name set here is how callers identify the result, e.g. Schematy.Handlowcy
            // or "Uwagi".
            DataTable dt = new DataTable(dataTable);
            // Declared outside the try so the catch block can see which database to return to.
            string currentBaza = string.Empty;
            try
            {
                if (baza != null && baza != string.Empty)
                {
                    currentBaza = Conn.Database;
                    Conn.ChangeDatabase(baza);
                }
                // With CommandType.StoredProcedure, query must be just a procedure name, as in
                // LadowanieCzasuRealizacji.
                using (SqlCommand comm = new SqlCommand(query, Conn) { CommandType = ct })
                {
                    // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
                    // afterwards. ChangeDatabase above still needs an open connection.
                    using (SqlDataAdapter da = new SqlDataAdapter(comm))
                    {
                        if (par != null && par.Count > 0)
                        {
                            // Adding the parameters after the adapter is built still works,
                            // because the adapter holds this same command object.
                            comm.Parameters.AddRange(par.ToArray());
                        }
                        da.Fill(dt);
                    }
                }
                if (baza != null && baza != string.Empty)
                {
                    Conn.ChangeDatabase(currentBaza);
                }
            }
            catch (Exception ex)
            {
                // The table is returned below in whatever state Fill left it, alongside the
                // message.
                ErrMsg = ex.Message;
                // After an exception the original database is restored here.
                if (currentBaza != string.Empty)
                {
                    // A failure while switching back is ignored, so ErrMsg keeps the original
                    // query error.
                    try
                    {
                        Conn.ChangeDatabase(currentBaza);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// METODA nazwy produktu z sfery
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieNazwyProduktu()
        {
            // Skips services, blocked items and items that are both type 3 and deleted, ordered by
            // name. Every row gets the constant '1' in dodatkowa.
            string query = @"select tw.tw_TwId as id,tw.tw_Kod as Kod,tw.tw_Nazwa as Nazwa,'1' as dodatkowa from [CDN].Towary tw where (tw.tw_Sluzba=0) and (tw.tw_Zablokowany=0) and not(tw.tw_Typ = 3 and tw.tw_Usuniety=1)
				order by tw.tw_Nazwa";

            return FillDT("NazwyProduktu", query);
        }

        /// <summary>
        /// METODA poziomow cen 
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="cena_zakupu"></param>
        /// <returns></returns>
        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            // Returns non-currency price levels only (tw_Walutowa = 0). The two bool parameters do
            // not change the query.
            string query = @" SELECT tw_Id AS Id, tw_Nazwa AS Nazwa FROM CDN.TwrCeny where tw_Walutowa = 0";
            return FillDT(dataTable, query);


        }
        /// <summary>
        /// Pobieranie symbolu produktu iz programu sfera 
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public DataTable LadowanieSymboluProduktu(bool extension = false)
        {
            // With extension false the finished SQL is "SELECT tw.tw_TwId AS Id, tw.tw_Kod AS Kod
            // FROM [CDN].[Towary] tw where ... order by tw.tw_Kod". With true, the Kod2 and Kod3
            // columns are added before FROM.
            var query = @"SELECT tw.tw_TwId AS Id, tw.tw_Kod AS Kod";
            if (extension)
            {
                query += @",tw.tw_Kod2 AS Kod2, tw.tw_Kod3 AS Kod3";
            }
            // The leading space keeps FROM separate from the last column name, whichever branch
            // ran.
            query += @" FROM [CDN].[Towary] tw where tw_TwId is not null and tw.tw_Kod != ''
            order by tw.tw_Kod";

            return FillDT("Symbol", query);
        }
        /// <summary>
        /// Opis skrocony sfera 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieSkroconegoOpisu()
        {
            // Only non-service items are returned, each with its id and short description, ordered
            // by name.
            var query = @"select tw.tw_TwId as Id,tw.tw_Opis as 'OpisSkrocony' from [CDN].Towary tw where tw.tw_Sluzba=0 order by tw.tw_Nazwa";
            return FillDT("OpisSkrocony", query);
        }
        /// <summary>
        /// Dostepnosc produktu sfera 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieDostepnoscProduktu()
        {
            // tw_IloscMax is returned under the name Ilosc for every item, without any filter.
            string query = @"SELECT tw_TwId as Id,tw_IloscMax as Ilosc FROM [CDN].Towary";
            return FillDT("DostepnoscTowaru", query);

        }
        /// <summary>
        /// pola wlasne sfera w produktach 
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public DataTable LadowaniePolWlasnych(string dataTable)
        {
            // Joins each item custom field to its slot definition to get the field name. Fields
            // whose definition has no slot row are dropped by the inner join.
            string query = @"SELECT tw.Tow_TowId AS Id, tw.Tow_TwId as IdTowaru, slo.Slo_Nazwa AS Nazwa FROM [CDN].TwrPola as tw INNER JOIN [CDN].Sloty as slo on slo.Slo_SlowId = tw.[Tow_Definicja]";
            return FillDT(dataTable, query);
        }

        /// <summary>
        /// Lokalizacje sfera 
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public DataTable LadowanieLokalizacja(string dataTable)
        {
            // The SQL matches LadowaniePolWlasnych, so the two calls differ only by the table name
            // passed in.
            string query = @"select tw.Tow_TowId as Id,tw.Tow_TwId as IdTowaru,slo.Slo_Nazwa as Nazwa from [CDN].TwrPola as tw inner join [CDN].Sloty as slo on slo.Slo_SlowId = tw.[Tow_Definicja]";

            return FillDT(dataTable, query);
        }
        /// <summary>
        /// Pola wlasne kontrahentow 
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public DataTable LadowaniePolWlasnychKontrahentow(string dataTable)
        {
            // Same pattern for contractor fields: each KntSloty row is joined to its slot
            // definition to get its name.
            string query = @"select kh.Kont_KontId as Id,kh.Kont_KhId as IdKontrahenta,slo.Slo_Nazwa as Nazwa from [CDN].KntSloty as kh
			inner join [CDN].Sloty as slo on slo.Slo_SlowId = kh.[Kont_Definicja]
			";
            return FillDT(dataTable, query);
        }
        /// <summary>
        /// Uwagi z modulu PDA
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieUwag()
        {
            // Reads notes from my_UwagiZPlikow in Database.S2S, with IdUstawienia formatted into
            // the WHERE clause.
            var query = string.Format(@"SELECT [Uwa_PrdId] as Id,[Uwa_Zawartosc] FROM [my_UwagiZPlikow] WHERE [_fk_UstawieniaID] = {0}", IdUstawienia);
            return FillDT("Uwagi", query, null, Database.S2S);
        }
        /// <summary>
        ///  Spedytorzy
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieSpedytorow()
        {
            // Same shape as LadowanieUwag, but reads the forwarder column from my_Odbiorcy.
            var query = string.Format(@"SELECT [ODl_PrdId] as Id,[ODl_Spedytor] FROM [my_Odbiorcy] WHERE [_fk_UstawieniaID] = {0}", IdUstawienia);
            return FillDT("Spedytorzy", query, null, Database.S2S);
        }

        /// <summary>
        /// Odczytuje wartość pola wykorzystywanego jako czas realizacji po PK towaru.
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieCzasuRealizacji()
        {
            // The procedure takes the settings id through @_fk_UstawieniaID; the name must match
            // the procedure's parameter name.
            var par = new List<SqlParameter>
            {
                new SqlParameter{Value = IdUstawienia, Direction= ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "@_fk_UstawieniaID" }
            };
            // Runs as a stored procedure in Database.S2S, so the second argument is the procedure
            // name, not SQL text.
            return FillDT("CzasRealizacji", "my_PobierzCzasRealizacji", par, Database.S2S, CommandType.StoredProcedure);
        }

        /// <summary>
        ///  Opiekun towaru
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public DataTable LadowaniePracownikow(string dataTable)
        {
            // Returns every employee with the surname as Kod and an empty prefix column.
            string query = @"select pr.Prac_PracId  as Id,pr.Prac_Nazwisko as Kod,''as prefix from CDN.Pracownicy pr";
            return FillDT(dataTable, query);
        }
        /// <summary>
        /// Handlowcy
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieHandlowcow()
        {
            // The inner join keeps only employees linked to an operator, and an employee appears
            // once per matching operator row. Only rows with Prac_Zrodlo '0' are kept.
            var query = @"SELECT pr.Prac_PracId as id,pr.Prac_Nazwisko as Nazwisko
				FROM CDN.Pracownicy as pr INNER JOIN [CDN].[Operator] as op ON op.Ope_PrcId = pr.Prac_PracId
				WHERE(pr.Prac_Zrodlo = '0')";

            // Passes the default database and command type explicitly, which is the same as
            // leaving them out.
            return FillDT(Schematy.Handlowcy, query, null, null, CommandType.Text);
        }
        /// <summary>
        /// Handlowcy
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieHandlowcowS2S()
        {
            // Fills a table with the same Schematy.Handlowcy name as LadowanieHandlowcow, but from
            // my_Handlowiec in Database.S2S for this settings id.
            var query = string.Format(@"SELECT [Prac_Id] as Id,[Prac_Nazwisko] Nazwisko, '' as prefix From [dbo].[my_Handlowiec] WHERE [_fk_UstawieniaID] = {0}", IdUstawienia);
            return FillDT(Schematy.Handlowcy, query, null, Database.S2S);
        }
        /// <summary>
        /// Parametry  Atrybuty  Parametry
        /// </summary>
        public DataTable DodawanieParametrow()
        {
            // Sent as a text batch that EXECs a CDN procedure with three literal arguments; the
            // result set becomes the table.
            string query = @" EXEC CDN.slwprcpolConfigLoader 3, '16404', 'ModI4_E33_PRJe17BIFKz1qid12l+6g=='";
            return FillDT("DodawanieParametrow", query);
        }
        /// <summary>
        /// Dictionaries 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieParametrow()
        {
            // No database is passed, so the view is read on Conn's current database. GROUP BY
            // collapses rows of the view that repeat the same parameter.
            string query = string.Format(@"SELECT ParametrPowiazany AS ParentId,DostoswanieId AS Id, Nazwa,ParametrZdefiniowany AS Jest FROM dbo.my_VWPardostXlsx WHERE _fk_UstawieniaID = {0} GROUP BY DostoswanieId,Nazwa,ParametrZdefiniowany,ParametrPowiazany", IdUstawienia);
            return FillDT("parametry_int16", query);
        }
        /// <summary>
        /// Atrybuty
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieAtrybutow()
        {
            // DISTINCT removes repeated values, results are sorted by name, and parametr_grupa is
            // always an empty string.
            var query = string.Format(@"SELECT DISTINCT WartoscId AS Id, WartoscNazwa AS Nazwa, ParametrZdefiniowany AS IdxParametrPowiazany,DostoswanieId, '' as 'parametr_grupa' FROM dbo.my_VWPardostXlsx WHERE _fk_UstawieniaID = {0} ORDER BY  Nazwa", IdUstawienia);
            return FillDT("atrybuty_int16", query);
        }
        /// <summary>
        /// METODA Forma platnosci
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public DataTable LadowanieFormyPlatnosci(string table)
        {
            // Payment forms are the additional types with DodTyp_TypDefinicji = 11.
            string query = @"SELECT DodTyp_Nazwa as Nazwa, DodTyp_DodTypId as ID from [CDN].DodatkoweTypy where DodTyp_TypDefinicji = 11";
            return FillDT(table, query);
        }
        /// <summary>
        /// Load Wagi
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieWag()
        {
            // Returns only the Nazwa column of every DostepSposoby row.
            string query = @"SELECT s.DostSp_Nazwa as Nazwa FROM CDN.DostepSposoby as s";
            return FillDT("Wagi", query);
        }
        /// <summary>
        /// Nazwy Producenta
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieNazwyProducenta()
        {
            // Only index entries whose IdxPP_Pole is 2 are returned, with an empty prefix column.
            string query = @"select idx.IdxPP_IdxPPId as Id,idx.IdxPP_Wartosc as Kod,''as prefix from [CDN].IndeksIdx as idx where idx.IdxPP_Pole = 2";
            return FillDT("NazwaProducenta", query);
        }
        /// <summary>
        /// platnki 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowaniePlatnosciSubiekt()
        {
            var query = @"[dbo].[my_PobierzFormyPlatnosci]";
            // Runs as CommandType.StoredProcedure, so the whole string
            // is sent as the procedure name.
            return FillDT("PlatnosciSubiekt", query, null, Database.S2S, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Ustawienia 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieUstawien()
        {
            // Not filtered by IdUstawienia: every settings row in my_Ustawienia is returned,
            // including its login and token columns.
            var query = @"SELECT   [Id],  [IdFirmy],[UrlApi],[Langs],[JCMCC],[Defcode],[LOGIN],[Password],[GUID],[SKLEP],[JSON],[ReadOnly],[Auction],[LastChange],[BWUI],[GUIDBWUI], [GUIBLINK],[IdPlatnikBLINK],[CredentialsBLINK],[TokenBLINK],[LinkForAllegroUser],[AukcjaId] FROM  [my_Ustawienia]";
            return FillDT("Ustawienia", query, null, Database.S2S);
        }

        public DataTable LadowanieMagazynow(string dataTable, int oddzial = 0)
        {
            // Only warehouses with mag_Typ 1 or 5 are returned. The oddzial argument does not
            // change the query.
            string query = @"SELECT mg.mag_MagId as Id,mg.mag_Kod as Symbol,mg.mag_Nazwa as Nazwa FROM CDN.Magazyny as mg where 
				(mg.mag_Typ = 1 or mg.mag_Typ=5)";
            return FillDT(dataTable, query);
        }
        /// <summary>
        /// Grupy kontrahentow
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieGrupyKh()
        {
            // Contractor groups are the GrupyDok rows with Dok_Typ = 900.
            var query = @"SELECT  k.Dok_NumerId as Id,k.Dok_Nazwa as Nazwa FROM CDN.GrupyDok as k where 
			        (k.Dok_Typ = 900)";
            return FillDT("GrupaKontrahentow", query);
        }


        /// <summary>
        /// Filtry sfera 
        /// </summary>
        /// <param name="DataTable"></param>
        /// <returns></returns>
        public DataTable Filtr(string DataTable)
        {
            // If DataTable matches none of the three cases, q stays empty. SqlCommand then refuses
            // to run with no CommandText, so FillDT returns an empty table and sets ErrMsg.
            string q = string.Empty;
            switch (DataTable)
            {
                case Schematy.wtilistfirm:
                    // The placeholders are out of order: {1} takes IdUstawienia and {0} the view
                    // type. With IdUstawienia 7 this gives "... [_fk_UstawieniaID] = 7 AND
                    // [TypWidoku] = 1".
                    q = string.Format(@" SELECT [WidokId] ,[Nazwa] FROM [my_Widoki] WHERE [_fk_UstawieniaID] = {1} AND [TypWidoku] = {0}", 1, IdUstawienia);
                    break;
                case Schematy.wtilistkh:
                    q = string.Format(@" SELECT [WidokId] ,[Nazwa] FROM [my_Widoki] WHERE [_fk_UstawieniaID] = {1} AND [TypWidoku] = {0}", 2, IdUstawienia);
                    break;
                case Schematy.wtilistmag:
                    // Here the view type 3 is written into the text, so only {0} is used.
                    q = string.Format(@" SELECT [WidokId] ,[Nazwa] FROM [my_Widoki] WHERE [_fk_UstawieniaID] = {0} AND [TypWidoku] = 3", IdUstawienia);
                    break;
            }
            return FillDT(DataTable, q);
        }

        /// <summary>
        /// Kategorie sfera 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieKategorii()
        {
            // Returns only non-leaf groups (gr_Leaf = 0) with GIDTyp 192. KodNazwa, Numerik and
            // RootNazwa come back as empty strings.
            var query = @"SELECT  gr.Gr_GrId AS Id, gr.Gr_GIDNumer AS Numer,gr.Gr_Kod AS Kod,gr.Gr_Nazwa AS Nazwa, '' AS KodNazwa, gr.Gr_GIDTyp AS Typ, '' AS Numerik, '' AS RootNazwa FROM CDN.Grupy AS gr WHERE gr_Leaf = 0 AND gr.Gr_GIDTyp = 192
            ";
            return FillDT("Kategorie", query);
        }



        /// <summary>
        /// Kategorie poziomy 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieKategoriiInv()
        {
            // Runs as CommandType.Text. SQL Server runs a batch made of just a procedure name as
            // that procedure, because a call in the first statement of a batch needs no EXEC.
            var query = @"my_PobierzKategorieInv";
            return FillDT("KategorieInv", query);
        }

        /// <summary>
        /// Sprawdz zestawy
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public DataTable SprawdzZestawy(string column)
        {
            // A three-part name fixes the database whatever Conn's current one is. A null column
            // is sent as DBNull, and with the = comparison that matches no rows.
            string query = @"SELECT  [ReceptRlCnt] FROM [EmoZabbixMon].[CDN].[ReceptRoles] WHERE RecptRoleOp = @column";
            var par = new List<SqlParameter>
            {
                new SqlParameter{Value = (object)column ?? DBNull.Value, Direction= ParameterDirection.Input, SqlDbType = SqlDbType.NVarChar, ParameterName = "@column" }
            };
            return FillDT("SprawdzenieZestawów", query, par);

        }

        /// <summary>
        /// opis sfera 
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieOpisu()
        {
            // The inner join drops items that have no TowaryZewn row; OpisLongHTML is always
            // empty.
            var query = @"
                select tw.tw_TwId as Id,
                    tw.tw_Opis as 'Opis',
                    tw2.TwZ_OpisHtml as 'OpisHTML' , 
                    tw.tw_OpisEx as 'OpisLong', 
                    '' as 'OpisLongHTML'
                from [CDN].Towary tw inner join [CDN].TowaryZewn as tw2 on tw2.[TwZ_TwId] = tw.tw_TwId order by tw.tw_Nazwa";
            return FillDT("Opis", query);

        }

        public DataTable LadowanieRotacjiSubiekt()
        {
            // Joins financial data to items and to the rotation list in another database named in
            // the SQL. The settings id is concatenated into the join condition, e.g. IdUstawienia
            // 4 ends the SQL with "[my_UstawieniaId] =4".
            var query = @"
                SELECT 	f.DaneFinansowe_IdDaneFinansowe AS [DaneFinansowe_IdDaneFinansowe],	f.DaneFinansowe_Rok AS [DaneFinansowe_Rok],	f.DaneFinansowe_IloscPoczatkowych AS [DaneFinansowe_IloscPoczatkowych],
                f.DaneFinansowe_WartoscPoczatkowych AS [DaneFinansowe_WartoscPoczatkowych],	f.DaneFinansowe_IloscPrzychodow AS [DaneFinansowe_IloscPrzychodow],	f.DaneFinansowe_WartoscPrzychodow AS [DaneFinansowe_WartoscPrzychodow],
                f.DaneFinansowe_IloscRozchodow AS [DaneFinansowe_IloscRozchodow],	f.DaneFinansowe_WartoscRozchodow AS [DaneFinansowe_WartoscRozchodow],	f.DaneFinansowe_IloscKoncowych AS [DaneFinansowe_IloscKoncowych],
                f.DaneFinansowe_WartoscKoncowych AS [DaneFinansowe_WartoscKoncowych],	f.DaneFinansowe_IloscNieoplaconychPrzychodow AS [DaneFinansowe_IloscNieoplaconychPrzychodow],	f.DaneFinansowe_WartoscNieoplaconychPrzychodow AS [DaneFinansowe_WartoscNieoplaconychPrzychodow],	f.DaneFinansowe_IloscNieoplaconychRozchodow AS [DaneFinansowe_IloscNieoplaconychRozchodow],
                f.DaneFinansowe_WartoscNieoplaconychRozchodow AS [DaneFinansowe_WartoscNieoplaconychRozchodow],	f.DaneFinansowe_IloscPrzychodowZdf AS [DaneFinansowe_IloscPrzychodowZdf],	f.DaneFinansowe_WartoscPrzychodowZdf AS [DaneFinansowe_WartoscPrzychodowZdf],	f.DaneFinansowe_IloscRozchodowZdf AS [DaneFinansowe_IloscRozchodowZdf],	f.DaneFinansowe_WartoscRozchodowZdf AS [DaneFinansowe_WartoscRozchodowZdf]
                FROM  [CDN].[DaneFinansowe] f
                inner join [cdn].[Towary] as tw on f.[DaneFinansowe_ArtykulId] = tw.tw_TwId 
                inner join [EmoTransfer].[dbo].[my_RotacjaTowarow] as my on my.ProduktId = f.[DaneFinansowe_ArtykulId] and [my_UstawieniaId] =" + IdUstawienia.ToString();

            // Uses the named argument query:, with no parameters, database or command type.
            return FillDT(Schematy.RotacjaProdukty, query: query);
        }

        public DataTable LadowanieRotacjiSubiektTypy()
        {
            // Reads every rotation type, with no settings filter.
            var query = @"
                select [RotacjaTyp_Id]
                        ,[RotacjaTyp_OryginalId]
                        ,[RotacjaTyp_Symbol]
                        ,[RotacjaTyp_Nazwa]
                        ,[RotacjaTyp_Opis]
                        ,[RotacjaTyp_LinkedId]
                        ,[RotacjaTyp_RotacjaTyp]
                from [EmoTransfer].[dbo].[my_RotacjaTyp]
            ";
            return FillDT(Schematy.RotacjaTypy, query: query);
        }

        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            // Joins print-pattern mappings for this settings id to report definitions held in
            // another database, both named with three-part names, to add the report comment as
            // std_description.
            var query = @"
                select [_fk_WzorzecWydrukuId] as IdPrintPattern
                        ,m.[_fk_RaportId] as IdOriginalRaport
                        ,m.[_fk_UstawieniaID] as IdUstawien
                        ,raport.DefRp_Komentarz as std_description
                from [EmoTransfer].[CDN].[my_RaportyWzorceMap] as m
                inner join [EmoFeedPro].[CDN].[DefinicjeRaportow] as raport on raport.DefRp_DefRpId = m.[_fk_RaportId]
                where m.[_fk_UstawieniaID] = " + IdUstawienia.ToString();
            return FillDT(Schematy.RaportyMapa, query: query);
        }

        public DataTable LadowanieWzorcowWydrukow()
        {
            // Builds one flat tree from three unioned parts. Pattern nodes with id above 0 come
            // first. Then GIDTyp rows become directories with Parent -1. Index entries become
            // leaves whose Parent is their GIDTyp number, with Opis as "slot name: value", e.g.
            // "Kolor: Red". UNION removes duplicate rows. Only tree.* is selected, so the two LEFT
            // JOINs add no columns, but a node repeats once per matching row in either table.
            var query = @"
                SELECT tree.* FROM 
                (SELECT w.WzorzecWydrukuId as Id,w.Parent,w.IsDirectory, node.Typ,node.Opis
                FROM EmoTransfer.dbo.my_VTree as tree
                INNER JOIN CDN.WzorceWydrukow as w ON tree.WzorzecWydrukuId = w.WzorzecWydrukuId
                INNER JOIN CDN.DefinicjeRaportow as node ON node.DefRp_DefRpId = tree.WzorzecWydrukuId where tree.WzorzecWydrukuId > 0
                UNION
                SELECT typ.GidNumer as Id,-1 as Parent, 1 as IsDirectory,typ.GidTyp as Typ, typ.Opis as Opis
                FROM cdn.GIDTyp as typ
                WHERE typ.Name IN ('DateTimeValue','RemainsValue','MediaObject')
                UNION
                SELECT id.IdxPP_IdxPPId as Id,typ.GidNumer as Parent, 0 as IsDirectory , id.[IdxPP_Pole] as Typ,CONCAT(p.Slo_Nazwa,': ',id.IdxPP_Wartosc) as Opis
                FROM cdn.IndeksIdx as id
                INNER JOIN [CDN].[Sloty] AS p ON p.Slo_SlowId = id.IdxPP_Pole
                INNER JOIN cdn.GIDTyp as typ ON typ.GidNumer = id.IdxPP_Pole where typ.Name IN ('DateTimeValue','RemainsValue','MediaObject')
                ) tree
                LEFT JOIN [EmoTransfer].[dbo].[my_RaportyAtrybutZastrzezenie] as myAtrybut ON myAtrybut.RaportId = tree.Id
                LEFT JOIN [EmoTransfer].[dbo].[my_RaportyPokazZastrzezenie] as myShow ON myShow.RaportId = tree.Id
            ";
            return FillDT("RaportyPrint", query: query);
        }

        public DataTable LadowanieWalut()
        {
            // GETDATE() adds the database server's current date and time to every row as Data.
            var query = @"
                SELECT [WalId] ,[Symbol] ,[Nazwa],GETDATE() as Data FROM [CDN].[Walut]
            ";
            return FillDT("Waluta", query: query);
        }

        /// <summary>
        /// Plain holder for one document type entry; fields left unset keep their defaults, such as
        /// Typ 0 in Dokumenty.
        /// </summary>
        public class TypDokumentu
        {
            private int _id;
            private string _name;
            private int _typ;

            public int Id { get => _id; set => _id = value; }

            public string Name { get => _name; set => _name = value; }

            public int Typ { get => _typ; set => _typ = value; }
        }

        /// <summary>
        /// The numeric values match the Id values in Dokumenty, so a symbol can be cast to its int
        /// id.
        /// </summary>
        public enum TypyDokumentow
        {
            FZ = 1,
            FS = 2,
            KFZ = 5,
            KFS = 6,
            MM = 9,
            PZ = 10,
            WZ = 11,
            PW = 12,
            RW = 13,
            ZW = 14,
            ZD = 15,
            ZK = 16,
            PA = 21,
            /// <summary>
            /// PI has the same value 21 as PA, so (TypyDokumentow)21 equals both members, and
            /// converting 21 back to a name may give either one.
            /// </summary>
            PI = 21,
            IW = 29,
            ZPZ = 35,
            ZWZ = 36,
            FM = 62
        }
    }
}
