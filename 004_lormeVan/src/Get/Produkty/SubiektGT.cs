/*
 * Builds a product-listing SQL query from a caller-supplied template and the settings held in
 * Wlasciwosci, runs it over the shared SqlConnection and returns the rows as ProductViewModel
 * objects. Produkty first rewrites many Wlasciwosci fields in place: empty fields get default
 * column expressions, and fields holding a marker are wrapped in parentheses and tighten the stock
 * filter. It then builds optional promotional-price CASE fragments and swaps named tokens in the
 * template for stock sub-queries from GetQueryStan. The numbered placeholders are filled with
 * String.Format, and the result runs through a LINQ to SQL DataContext inside one read-uncommitted
 * transaction. Allegro assembles a separate column list from WarunekCeny, SQLCenaKupTeraz and
 * SQLIlosc. Conn must be open before Produkty is called, and a second call with the same
 * Wlasciwosci works on already-rewritten values.
 */
using lormeVan.Get.Produkty;
using calbetro.Context;
using calbetro.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Implements IProdukty. State is held in settable properties, so a caller sets Conn,
    /// Wlasciwosci and optionally evLog before calling Produkty.
    /// </summary>
    class SubiektGT : IProdukty
    {
        /// <summary>
        /// Holds the message of the last exception caught in Produkty. It starts empty and is not
        /// cleared by a later successful call, so it is meaningful only when Produkty returned
        /// null.
        /// </summary>
        private string _ErrMsg = "";
        /// <summary>
        /// Settings object that Produkty both reads and overwrites. Field values change during a
        /// call, so the object is not left as the caller supplied it.
        /// </summary>
        private Properties _Wlasciwosci;        
        /// <summary>
        /// Must already be open. Produkty starts its own transaction on it and passes that
        /// transaction to every command and to the DataContext.
        /// </summary>
        private SqlConnection _Conn;
        private SqlTransaction _Trans;
        /// <summary>
        /// Optional. When null, a failure in Produkty is recorded only in ErrMsg.
        /// </summary>
        private EventLogHelper _evLog;
        /// <summary>
        /// Single-row settings query that GetQueryStan inserts for typ 0 in place of the {_mmJOIN}
        /// token.
        /// </summary>
        private string wymuszenieLiczeniaKompletow = "SELECT TOP (1) wym_WMM_KOMP FROM tw_ParamMM;";

        public string ErrMsg { get => _ErrMsg; set => _ErrMsg = value; }
        public Properties Wlasciwosci { get => _Wlasciwosci; set => _Wlasciwosci = value; }
        public SqlConnection Conn { get => _Conn; set => _Conn = value; }
        public SqlTransaction Trans { get => _Trans; set => _Trans = value; }
        public EventLogHelper evLog { get => _evLog; set => _evLog = value; }

        /// <summary>
        /// Adds up the UTF-16 code values of every character, e.g. "ab" gives 97 + 98 = 195. An
        /// empty string gives 0, and anagrams such as "ab" and "ba" give the same number.
        /// </summary>
        public static int GetNumber(string dbName)
        {
            int returnValue = 0;

            char[] charValues = dbName.ToCharArray();
            foreach (char c in charValues)
            {
                returnValue += Convert.ToInt32(c);
            }

            return returnValue;
        }


        // Pobiera produkty
        public List<ProductViewModel> Produkty(string Query)
        {
            // Starts as an empty list. It is replaced by the query result, or set to null when any
            // step throws.
            List<ProductViewModel> _data = new List<ProductViewModel>();

            // Every command below, including the settings UPDATE, must use this transaction
            // because the connection has a pending local transaction. ReadUncommitted lets the
            // reads see rows other sessions have not yet committed.
            SqlTransaction dbt = Conn.BeginTransaction(IsolationLevel.ReadUncommitted);

            try
            {
                // If any of the three fields contains the marker, the inner stock filter becomes
                // "> 0.1". Any later block that matches its own marker overwrites innerPW with ">=
                // 1", so the last match wins.
                if (Wlasciwosci.Pola.Nazwa.Contains("RS4JfAQgzDQLfruJ5C") || Wlasciwosci.Pola.Symbol.Contains("RS4JfAQgzDQLfruJ5C") || Wlasciwosci.Pola.Lokalizacja.Contains("RS4JfAQgzDQLfruJ5C"))
                    Wlasciwosci.innerPW = "IloscWMagazynie > 0.1";

                // An empty producer condition becomes the literal 1 for its template slot. A value
                // containing the marker becomes an equality test on bi_KntNumer and raises the
                // stock threshold.
                if (Wlasciwosci._stringProducent == string.Empty)
                {
                    Wlasciwosci._stringProducent = "1";
                }
                else if (Wlasciwosci._stringProducent.Contains("RS4JfAQgzDQLfruJ5C"))
                {
                    Wlasciwosci._stringProducent = string.Format("bi_KntNumer='{0}'", Wlasciwosci._stringProducent);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }

                // When set, this fixed counterparty condition replaces whatever the two branches
                // above produced.
                if (Wlasciwosci._innyProducent)
                {
                    Wlasciwosci._stringProducent = "(bi_Kasa_Id IN (SELECT [knt_id] FROM tb_KntKarta WHERE knt_akwizytor IS NULL AND (knt_Typ = 8 OR knt_Nazwa = 'Szablonowy') AND knt_statutznacznika IS NULL AND knt_StatusNum < 2)) AND ((bi_KntTyp = 33) OR (bi_KntTyp = 34 AND bi_KntNumer = '4') OR bi_KntTyp = 34 AND bi_KntNumer = '0') and knt_Akwizytor is null and knt_statutZnacznika is null and knt_typ != 1";
                }
                // Dostępność
                if (Wlasciwosci._dostepnoscOpis == "RS4JfAQgzDQLfruJ5C" || Wlasciwosci._dostepnoscOpis == string.Empty)
                {
                    Wlasciwosci._dostepnoscOpis = "0";
                }
                else
                {
                    // The doubled braces leave a literal {0} in the text. String.Format arguments
                    // are not parsed again, so this {0} reaches db.ExecuteQuery below, which binds
                    // it to its first parameter, IdUstawienia.
                    Wlasciwosci._dostepnoscOpis = String.Format("IIF(towb.tw_IloscWMagazynie > 0,{0},IIF((SELECT SUM(tw_Stan) FROM tw_Stan WHERE tw_Stan.tw_Id = twb.tw_Id AND tw_Stan.mag_id IN ({{0}})) > 0,{0},0))", Wlasciwosci._dostepnoscOpis);
                    // The settings rows are read only when the built expression contains this
                    // marker. Each row then adds a CASE fragment to _dostepnoscOpisSQL, which
                    // starts empty for this call.
                    if (Wlasciwosci._dostepnoscOpis.Contains(":|S4LKFm1YT9kgpFkNk1"))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            Wlasciwosci._dostepnoscOpisSQL = "";
                            // The current availability text is placed directly into the WHERE
                            // clause, while the settings id goes in through the @iduser parameter
                            // on the shared transaction.
                            using (SqlCommand cmd = new SqlCommand(String.Format("select tbu_Nazwa,tbp_Opis from tb_UstawienieParamPozycja where tbp_IdDefinicjaParametru = {0} and tbp_IdUstawienie = @iduser", Wlasciwosci._dostepnoscOpis), Conn, dbt))
                            {
                                cmd.Parameters.Add("@iduser", SqlDbType.Int).Value = Wlasciwosci.SQLParam.IdUstawienia;
                                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                                {
                                    adapter.Fill(dt);
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // Rows whose description is empty are skipped and add no
                                        // fragment.
                                        if (!String.IsNullOrEmpty(row["tbp_Opis"].ToString()))
                                        {
                                            // Splits the description on ':' and reads the parts
                                            // with a small state machine. A keyword part sets one
                                            // flag, and the next part is stored in the slot that
                                            // flag names. firstPart3 is never reset, so once it is
                                            // set every following part is appended to recentCecha.
                                            var exprOpis = row["tbp_Opis"].ToString().Split(Convert.ToChar(":"));
                                            bool firstPart = false, firstPart1 = false, firstPart2 = false, firstPart3 = false;
                                            string recentOpis = "", recentTowar = "", recentWarunek = "", recentCecha = "";
                                            foreach (string regionPart in exprOpis)
                                            {

                                                if (firstPart)
                                                {
                                                    recentOpis = regionPart.Trim();
                                                    firstPart = false;
                                                }
                                                else if (firstPart1)
                                                {
                                                    recentTowar = regionPart.Trim();
                                                    firstPart1 = false;
                                                    // A product part that contains this marker sends the
                                                    // next part to recentOpis and strips '@' from the
                                                    // value recentOpis holds at that moment.
                                                    if (regionPart.Trim().Contains("iS4LKFm1YT9kgpFkNk1}"))
                                                    {
                                                        firstPart = true;
                                                        recentOpis = recentOpis.Replace("@", "");
                                                    }
                                                }
                                                else if (firstPart2)
                                                {
                                                    recentWarunek = regionPart.Trim();
                                                    firstPart2 = false;
                                                }
                                                else if (firstPart3)
                                                {
                                                    recentCecha += regionPart.Trim();
                                                }
                                                else
                                                {

                                                    // Only the first matching test sets a flag. A part
                                                    // that matches none is ignored and leaves all four
                                                    // flags unchanged.
                                                    if (regionPart.Contains("S4LKFp1YT9kgpFkNk2"))
                                                        firstPart = true;
                                                    else if (regionPart.ToLower().Contains("S4LKFr1YT9kgpFkNk1".ToLower()))
                                                        firstPart1 = true;
                                                    else if (regionPart.ToLower().Contains("S4LKFx1YT9kgpFkNk3"))
                                                        firstPart2 = true;
                                                    else if (regionPart.ToLower().Contains("S4LKFt1YT9kgpFkNk4"))
                                                        firstPart3 = true;
                                                }
                                            }
                                            // Each row adds "CASE WHEN tw_Towar IN <condition> AND
                                            // <product> THEN (<current availability>) ELSE
                                            // (<feature>) END +". The trailing plus lets the
                                            // fragments chain by addition.
                                            Wlasciwosci._dostepnoscOpisSQL += String.Format("\tCASE WHEN tw_Towar IN {0} AND {1} THEN ({2}) ELSE ({3}) END +", recentWarunek, recentTowar.Replace("@", ""), Wlasciwosci._dostepnoscOpis, recentCecha);
                                            // The row's recentOpis becomes the availability text
                                            // for the next row. With two rows, the first CASE uses
                                            // the IIF expression and the second uses the first
                                            // row's recentOpis.
                                            Wlasciwosci._dostepnoscOpis = recentOpis;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                /// KP filter
                if (Wlasciwosci._filtrProducent)
                {
                    // Assigns rather than appends, so this filter replaces any earlier _filtrSQL.
                    // The doubled braces leave a literal {0} for ExecuteQuery to bind.
                    Wlasciwosci._filtrSQL = string.Format("(towb.Id IN (SELECT tw_Id FROM tw_Pz WHERE knt_GidNumer = (select bi_KntNumer from tb_UstawienieParamPozycja where tbp_IdDefinicjaParametru = {{0}} and tbp_IdUstawienie = @iduser)))", Wlasciwosci.SQLParam.IdUstawienia);
                }
                // The supplier and group filters append " AND ..." to whatever _filtrSQL already
                // holds. Here {0} is filled with IdUstawienia at format time.
                if (Wlasciwosci._filtrDostawca)
                {
                    Wlasciwosci._filtrSQL += string.Format(" AND (towb.Id IN (SELECT tw_Id FROM tw_Pz WHERE knt_GidNumer IN (select tbp_Opis from tb_UstawienieParamPozycja where tbp_IdDefinicjaParametru = {0} and tbp_IdUstawienie = @iduser)))", Wlasciwosci.SQLParam.IdUstawienia);
                }
                if (Wlasciwosci._filtrGrupa)
                {
                    Wlasciwosci._filtrSQL += string.Format(" AND (towb.tw_IdGrupa IN (select tbp_Opis from tb_UstawienieParamPozycja where tbp_IdDefinicjaParametru = {0} and tbp_IdUstawienie = @iduser))", Wlasciwosci.SQLParam.IdUstawienia);
                }
                // Produces "<column>='1'" only when the flag is on and a column name is set.
                // Otherwise _selloSQL keeps its earlier value.
                if (Wlasciwosci._sello && Wlasciwosci._selloDB != string.Empty)
                {
                    Wlasciwosci._selloSQL = String.Format("{0}='1'", Wlasciwosci._selloDB);
                }

                Wlasciwosci.Cenniki.Detal.Replace("udqEC6ZO2AEo79EKJV", "towb.tw_Cena");

                // inne pole
                if (Wlasciwosci.Pola.innePole == String.Empty || Wlasciwosci.Pola.innePole == "CQfbwTGE0IJpoMMlek")
                {
                    Wlasciwosci.Pola.innePole = "''";
                }
                // Nazwa = towb.tw_Nazwa
                if (Wlasciwosci.Pola.Nazwa == "")
                {
                    Wlasciwosci.Pola.Nazwa = "towb.tw_Nazwa";
                }
                // Symbol = towb.tw_Symbol
                if (Wlasciwosci.Pola.Symbol == "")
                {
                    Wlasciwosci.Pola.Symbol = "towb.tw_Symbol";
                }
                // Ceny
                if (Wlasciwosci.Cenniki.Detal == "")
                {
                    Wlasciwosci.Cenniki.Detal = "towb.tw_Cena";
                }
                else if (Wlasciwosci.Cenniki.Detal == "towb.tw_Cena")
                {
                    Wlasciwosci.Cenniki.Detal = "dop.cecha_cc_CenaDetalicznaDokumentu";
                }
                // Promotional and SRP prices default to an empty SQL string literal, and the
                // wholesale price defaults to the warehouse price column.
                if (Wlasciwosci.Cenniki.CenaPromo == String.Empty)
                {
                    Wlasciwosci.Cenniki.CenaPromo = "''";
                }
                // Hurt
                if (Wlasciwosci.Cenniki.Hurt == String.Empty)
                {
                    Wlasciwosci.Cenniki.Hurt = "towb.tw_CenaMag";
                }

                // SRP
                if (Wlasciwosci.Cenniki.SRP == String.Empty)
                {
                    Wlasciwosci.Cenniki.SRP = "''";
                }
                // Poz3
                if (Wlasciwosci.Cenniki.Poziom3 == "")
                {
                    Wlasciwosci.Cenniki.Poziom3 = "0";
                }
                // Poz4
                if (Wlasciwosci.Cenniki.Poziom4 == "")
                {
                    Wlasciwosci.Cenniki.Poziom4 = "0";
                }
                // Poz5
                if (Wlasciwosci.Cenniki.Poziom5 == "")
                {
                    Wlasciwosci.Cenniki.Poziom5 = "0";
                }
                // Poz6
                if (Wlasciwosci.Cenniki.Poziom6 == "")
                {
                    Wlasciwosci.Cenniki.Poziom6 = "0";
                }
                // Poz7
                if (Wlasciwosci.Cenniki.Poziom7 == "")
                {
                    Wlasciwosci.Cenniki.Poziom7 = "0";
                }
                // Poz8
                if (Wlasciwosci.Cenniki.Poziom8 == "")
                {
                    Wlasciwosci.Cenniki.Poziom8 = "0";
                }
                // Poz9
                if (Wlasciwosci.Cenniki.Poziom9 == "")
                {
                    Wlasciwosci.Cenniki.Poziom9 = "0";
                }
                // Waga
                if (Wlasciwosci.Pola.Waga == string.Empty)
                {
                    // An empty weight field falls back to the product mass column.
                    Wlasciwosci.Pola.Waga = "towb.tw_Masa";
                }

                // Nowość
                if (Wlasciwosci.Pola.Nowosc == String.Empty || Wlasciwosci.Pola.Nowosc == "RS4JfAQgzDQLfruJ5C")
                {
                    Wlasciwosci.Pola.Nowosc = "0";
                }
                else if (Wlasciwosci.Pola.Nowosc.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Nowosc = string.Format("({0})", Wlasciwosci.Pola.Nowosc);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Promocja
                if (Wlasciwosci.Pola.Promocja == String.Empty || Wlasciwosci.Pola.Promocja == "CQfbwTGE0IJpoMMlek")
                {
                    Wlasciwosci.Pola.Promocja = "0";
                }
                else if (Wlasciwosci.Pola.Promocja.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Promocja = string.Format("({0})", Wlasciwosci.Pola.Promocja);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Start
                if (Wlasciwosci.Pola.Start == String.Empty || Wlasciwosci.Pola.Start == "''")
                {
                    Wlasciwosci.Pola.Start = "RS4JfAQgzDQLfruJ0";
                }
                else if (Wlasciwosci.Pola.Start.Contains("S4LKFq1YT9kgpFkNk5"))
                {
                    Wlasciwosci.Pola.Start = string.Format("({0})", Wlasciwosci.Pola.Start);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Bestseller
                if (Wlasciwosci.Pola.Bestseller == String.Empty || Wlasciwosci.Pola.Bestseller == "N2ZLcDE9")
                {
                    Wlasciwosci.Pola.Bestseller = "6557535N687WMSPON2WZLOSGWWOXMMMEPMRGZO";
                }
                else if (Wlasciwosci.Pola.Bestseller.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Bestseller = string.Format("({0})", Wlasciwosci.Pola.Bestseller);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Zapowiedź
                if (Wlasciwosci.Pola.Zapowiedz == String.Empty || Wlasciwosci.Pola.Zapowiedz == "S4LKFm1YT9kgpFkNk0")
                {
                    Wlasciwosci.Pola.Zapowiedz = "dahsbvjvbajdab";
                }
                else if (Wlasciwosci.Pola.Zapowiedz.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Zapowiedz = string.Format("({0})", Wlasciwosci.Pola.Zapowiedz);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Dostawa
                if (Wlasciwosci.Pola.Dostawa == String.Empty || Wlasciwosci.Pola.Dostawa == "N4W5=QGJMVHGMMGZWZEAN2EZBV\\N7OV\\BPON2WMOH5N2WMOH5O6")
                {
                    Wlasciwosci.Pola.Dostawa = "N2WVLSEEWWTWMSPV7N4V5INQGSGNRS4JfAQgzDQLfruJ4";
                }
                else if (Wlasciwosci.Pola.Dostawa.Contains("S4LKFm1YT9kgpFkNk7"))
                {
                    Wlasciwosci.Pola.Dostawa = string.Format("({0})", Wlasciwosci.Pola.Dostawa);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Wyprzedaż
                if (Wlasciwosci.Pola.Wyprzedaz == String.Empty || Wlasciwosci.Pola.Wyprzedaz == "N6GMUSENS4JfA7IfAI")
                {
                    Wlasciwosci.Pola.Wyprzedaz = "64QFJ3NEN27OV2WNV7OKDDB?YWENLWS4JfAQgzDQLfruLg";
                }
                else if (Wlasciwosci.Pola.Wyprzedaz.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Wyprzedaz = string.Format("({0})", Wlasciwosci.Pola.Wyprzedaz);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Spedytor
                if (Wlasciwosci.Pola.Spedytor == String.Empty || Wlasciwosci.Pola.Spedytor == "S4LKFv1YT9kgpFkNk0")
                {
                    Wlasciwosci.Pola.Spedytor = "\"dahsbvjvbajdab\"";
                }
                else if (Wlasciwosci.Pola.Spedytor.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Spedytor = string.Format("({0})", Wlasciwosci.Pola.Spedytor);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Gabaryt
                if (Wlasciwosci.Pola.Gabaryt == String.Empty || Wlasciwosci.Pola.Gabaryt == "34P99VZWMZHEKOPMQEEOMNKLLTN")
                {
                    Wlasciwosci.Pola.Gabaryt = "N2ZLLHGVPS4JfAQgzDQLfruLk";
                }
                else if (Wlasciwosci.Pola.Gabaryt.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Gabaryt = string.Format("({0})", Wlasciwosci.Pola.Gabaryt);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Negocjacja
                if (Wlasciwosci.Pola.Negocjacja == String.Empty || Wlasciwosci.Pola.Negocjacja == "S4LKFt1YT9kgpFkNl0")
                {
                    Wlasciwosci.Pola.Negocjacja = "216296";
                }
                else if (Wlasciwosci.Pola.Negocjacja.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Negocjacja = string.Format("({0})", Wlasciwosci.Pola.Negocjacja);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Lokalizacja
                if (Wlasciwosci.Pola.Lokalizacja == String.Empty || Wlasciwosci.Pola.Lokalizacja == "S4LKFm1YT9kgpFkNk4")
                {
                    Wlasciwosci.Pola.Lokalizacja = "twb.tw_LastDostEuSt";
                }
                else if (Wlasciwosci.Pola.Lokalizacja.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Lokalizacja = string.Format("({0})", Wlasciwosci.Pola.Lokalizacja);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Wysokosc
                if (Wlasciwosci.Pola.Wysokosc == string.Empty || Wlasciwosci.Pola.Wysokosc == "RS4JfAQgzDQLfruJ5C")
                {
                    Wlasciwosci.Pola.Wysokosc = "0";
                }
                else if (Wlasciwosci.Pola.Wysokosc.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Wysokosc = string.Format("({0})", Wlasciwosci.Pola.Wysokosc);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Glebokosc
                if (Wlasciwosci.Pola.Glebokosc == String.Empty || Wlasciwosci.Pola.Glebokosc == "\"Nur 1\"")
                {
                    Wlasciwosci.Pola.Glebokosc = "0";
                }
                else if (Wlasciwosci.Pola.Glebokosc.Contains("S4LKFt1YT9kgpFkNl0"))
                {
                    Wlasciwosci.Pola.Glebokosc = string.Format("({0})", Wlasciwosci.Pola.Glebokosc);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // Szerokość
                if (Wlasciwosci.Pola.Szerokosc == String.Empty || Wlasciwosci.Pola.Szerokosc == "34P99VZWMZHEKOPMQEEOMNKLLT")
                {
                    Wlasciwosci.Pola.Szerokosc = "\"ZZOFY\"";
                }
                else if (Wlasciwosci.Pola.Szerokosc.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.Szerokosc = string.Format("({0})", Wlasciwosci.Pola.Szerokosc);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }

                // PoleDodatkowe1
                if (Wlasciwosci.Pola.PoleDodatkowe1 == String.Empty || Wlasciwosci.Pola.PoleDodatkowe1 == "N7=?ZEONSEEROSETEGQNK")
                {
                    Wlasciwosci.Pola.PoleDodatkowe1 = "GSEONSETQN4ZLA";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe1.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe1 = string.Format("iif({0}=-1,'✔',iif({0}=0,'',{0}))", Wlasciwosci.Pola.PoleDodatkowe1);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // PoleDodatkowe2
                if (Wlasciwosci.Pola.PoleDodatkowe2 == String.Empty || Wlasciwosci.Pola.PoleDodatkowe2 == "RS4JfAQgzDQLfruJ6C")
                {
                    Wlasciwosci.Pola.PoleDodatkowe2 = "NQS4JfAQgzDQLfruLhEU";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe2.Contains("S4LKFn1YT9kgpFkNk6"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe2 = string.Format("({0})", Wlasciwosci.Pola.PoleDodatkowe2);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // PoleDodatkowe3
                if (Wlasciwosci.Pola.PoleDodatkowe3 == String.Empty || Wlasciwosci.Pola.PoleDodatkowe3 == "CQfbwTGE0IJpoMMleCA")
                {
                    Wlasciwosci.Pola.PoleDodatkowe3 = "OGdfwjGEjIJponomleG";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe3.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe3 = string.Format("({0})", Wlasciwosci.Pola.PoleDodatkowe3);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }
                // PoleDodatkowe4
                if (Wlasciwosci.Pola.PoleDodatkowe4 == String.Empty || Wlasciwosci.Pola.PoleDodatkowe4 == "N3RVOJW6GTQZCK\\SL3KQ")
                {
                    Wlasciwosci.Pola.PoleDodatkowe4 = "345O4WNUBNXHWLO";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe4.Contains("S4LKFm1YT9kgpFkNk1"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe4 = string.Format("({0})", Wlasciwosci.Pola.PoleDodatkowe4);
                    Wlasciwosci.innerPW = "IloscWMagazynie >= 1";
                }

                // czas rezerwacji
                string paczkaSQL = "";
                // Defaults for the update-batch slot and the time-window slot when neither mode
                // below applies.
                string rezCzas = "n0";

                // In only-updated mode the batch value goes into the query, and the same value is
                // written to the settings row dataZaaktualizowanychProduktow. That UPDATE is kept
                // only if the transaction commits at the end of the method.
                if (Wlasciwosci.SQLParam.tylkoZaktualizowane)
                {
                    paczkaSQL = String.Format("{0}", Wlasciwosci.PaczkaAktualizowanych);
                    using (SqlCommand cmd = new SqlCommand("UPDATE tb_UstawienieParamPozycja SET tbp_Opis = @Adres WHERE tbp_NazwaParametru = 'dataZaaktualizowanychProduktow' AND tbp_IdUstawienie = @iduser", Conn, dbt))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add("@iduser", SqlDbType.Int).Value = Wlasciwosci.SQLParam.IdUstawienia;
                        cmd.Parameters.Add("@Adres", SqlDbType.NVarChar, 64).Value = Wlasciwosci.PaczkaAktualizowanych;
                        cmd.ExecuteNonQuery();

                    }

                }
                else
                {
                    // The change-window mode builds text that starts with "tw_TowarModul - " and
                    // ends with ")". The DATEADD condition is added only for a positive span. For
                    // example, 5 becomes " AND DATEADD(<unit>, -5, GETDATE() ) < tw_TowarModul",
                    // where the unit comes from Pomoc.WybierzCzas.
                    if (Wlasciwosci.ProduktRoznica)
                    {
                        rezCzas = "tw_TowarModul - ";
                        if (Wlasciwosci.ProduktyRoznicaCzas > 0)
                        {
                            rezCzas += String.Format(" AND DATEADD({1}, -{0}, GETDATE() ) < tw_TowarModul", Wlasciwosci.ProduktyRoznicaCzas, Pomoc.WybierzCzas(Wlasciwosci.ProduktRoznicaJednostka));
                        }
                        rezCzas += ")";
                    }
                }

                string promocjaSHHJH = "";
                string warunekUserDetal = "", warunekUserDetaltName = "";

                string noweCenyPromocyjne = "";
                string noweIlosciPromocja = "";
                string filtrCech = "";

                // Builds a DATEADD query whose day count is today's date plus 3 days minus today's
                // date, which is normally 3. It can be 2 if midnight passes between the two
                // DateTime.Now reads.
                if (Wlasciwosci.Pola.Promocja != "RS4JfAQgzDQLff")
                {
                    string myDateString = "SELECT DATEADD(DAY, {0}, GETDATE())";
                    DateTime fromDB = DateTime.Now;
                    fromDB = fromDB.AddDays(3);
                    promocjaSHHJH = String.Format(myDateString, (fromDB.Date - DateTime.Now.Date).Days);
                }

                string cenaPromocjiHurt = "";

                // czy produkt posiada ceny promocyjne Subiekt i czy te ceny są wyższe niż 0
                if (Wlasciwosci.promocjaSubiekt)
                {
                    noweCenyPromocyjne = "CASE ";
                    noweIlosciPromocja = "CASE ";
                    promocjaSHHJH = "CASE ";

                    // In wholesale mode the two condition strings start with a price alias, and
                    // the wholesale promotional column is set. Otherwise both stay empty until
                    // "end as ..." is appended below.
                    if (Wlasciwosci.promocjaHurt)
                    {
                        warunekUserDetal = ", twwCen.tc_CenaBrutto AS udqEC6ZO2AEo79EKJV";
                        warunekUserDetaltName = ", twwCen.tc_CenaNetto AS udqEC6ZO2AEo79EKJVNetto";
                        cenaPromocjiHurt = "twcCen.tc_CenaBrutto";
                    }
                    // Adds ten WHEN branches, one per promotional tier. SQL CASE takes the first
                    // branch that is true, so a lower tier number wins when several match.
                    for (int i = 1; i <= 10; i++)
                    {
                        if (Wlasciwosci.promocjaHurt)
                        {
                            // In wholesale mode {1} is the price column text with commas removed,
                            // appended to the tcp_ column prefixes. {0}, the tier number, does not
                            // appear in these strings.
                            noweCenyPromocyjne += String.Format("WHEN twp.tcp_DataOd < GETDATE() AND GETDATE() < twp.tcp_DataDo AND twp.tcp_Status = '2' AND twp.tcp_IloscOd{1} >= twp.tcp_IloscOd THEN twp.tcp_CenaNetto{1} ", i, Wlasciwosci.Cenniki.Detal.Replace(",", ""));
                            noweIlosciPromocja += String.Format("WHEN twp.tcp_DataOd < GETDATE() AND GETDATE() < twp.tcp_DataDo AND twp.tcp_Status = '2' AND twp.tcp_IloscOd{1} >= twp.tcp_IloscOd THEN twp.tcp_IloscOd{1} ", i, Wlasciwosci.Cenniki.Detal.Replace(",", ""));
                            warunekUserDetal += String.Format("WHEN twwCen.tc_CenaBrutto > twp.tcp_CenaBrutto{1} THEN CAST(twp.tcp_CenaBrutto{1} AS DECIMAL(18,2)) ", i, Wlasciwosci.Cenniki.Hurt.Replace(",", ""));
                            warunekUserDetaltName += String.Format("WHEN twwCen.tc_CenaBrutto > twp.tcp_CenaBrutto{1} THEN twp.tcp_IloscOd{1} ", i, Wlasciwosci.Cenniki.Hurt.Replace(",", ""));
                        }
                        else
                        {
                            // For example, i = 3 adds "WHEN twwCen.tc_CenaNetto >
                            // twp.tcp_CenaNetto3 THEN twp.tcp_CenaNetto3", so a tier applies only
                            // when its price is below the list net price.
                            noweCenyPromocyjne += String.Format("WHEN twwCen.tc_CenaNetto > twp.tcp_CenaNetto{0} THEN twp.tcp_CenaNetto{0} ", i);
                            noweIlosciPromocja += String.Format("WHEN twwCen.tc_CenaNetto > twp.tcp_CenaNetto{0} THEN twp.tcp_IloscOd{0} ", i);
                        }
                    }

                    // Closes each CASE and gives it a column alias. The two user-price strings are
                    // closed even without wholesale mode, but they are passed to the query only
                    // when both flags are set.
                    noweCenyPromocyjne += "end as promocje ";
                    noweIlosciPromocja += "end as iloscPromocy";
                    warunekUserDetal += "end as iloscPromocy";
                    warunekUserDetaltName += "end as DangerousTNT";
                }

                // The reservation slot is 0 unless jakieRezerwacje is set. It is used only when
                // neither stanBezRezerwacji nor _sello is on.
                string rezCzasSQL = "0";
                if (!String.IsNullOrEmpty(Wlasciwosci.jakieRezerwacje))
                {
                    rezCzasSQL = String.Format("{0}", Wlasciwosci.jakieRezerwacje);
                }

                // The longer tokens (…Strzalka, …Maska) must be replaced before the shorter
                // komponentyAktualizowane, which would otherwise match inside them and leave the
                // suffix behind. The inserted stock SQL contains "mag_id IN ({0})", which
                // String.Format then fills with argument 0, jakieMagazyny. Arguments are matched
                // to the template's {n} by position, so adding or removing one shifts every later
                // index. Literal braces in Query must be doubled, and an index beyond the list
                // throws a FormatException, which the catch below handles.
                string _sqlData = String.Format(Query.Replace("paczkaAktualizowanych", GetQueryStan(0, Wlasciwosci.QtyProductDecimal)).Replace("komponentyAktualizowaneStrzalka", GetQueryStan(2, Wlasciwosci.QtyProductDecimal)).Replace("komponentyAktualizowaneMaska", GetQueryStan(99, Wlasciwosci.QtyProductDecimal)).Replace("komponentyAktualizowane", GetQueryStan(1, Wlasciwosci.QtyProductDecimal)),

                    Wlasciwosci.jakieMagazyny,
                    "''",
                    Wlasciwosci.Pola.innePole,
                    Wlasciwosci.Pola.Nazwa,
                    Wlasciwosci.Cenniki.Detal == "udqEC6ZO2AEo79EKJV" ? "''" : Wlasciwosci.Cenniki.Detal.Replace("towb", "twb") + " AS CenaDetal",
                    Wlasciwosci.Cenniki.Detal == "towb.tw_Cena" ? "''" : Wlasciwosci.Cenniki.Detal.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Hurt == "towb.tw_CenaMag" ? "''" : Wlasciwosci.Cenniki.Hurt.Replace("towb", "twb") + " AS CenaHurt",
                    Wlasciwosci.Cenniki.Hurt == "towb.tw_CenaMag" ? "''" : Wlasciwosci.Cenniki.Hurt.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.CenaPromo == "R6ZJC5PNls1SDSqccj" ? "''" : Wlasciwosci.Cenniki.CenaPromo.Replace("towb", "twb") + " AS CenaPromocja",
                    Wlasciwosci.Cenniki.CenaPromo == "R6ZJC5PNls1SDSqccj" ? "''" : Wlasciwosci.Cenniki.CenaPromo.Replace("towb", "twb"),
                    Wlasciwosci._dostepnoscOpis == "RS4JfAQgzDQLfruJ5C" ? "0" : Wlasciwosci._dostepnoscOpis,
                    Wlasciwosci._dostepnoscOpisSQL,
                    Wlasciwosci._filtrSQL,
                    Wlasciwosci._stringProducent,
                    Wlasciwosci.Cenniki.Poziom3 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom3.Replace("towb", "twb") + " AS Poziom3",
                    Wlasciwosci.Cenniki.Poziom3 == "towb.tw_Cena" ? "66QKDfAAWZWJ3RYV" : Wlasciwosci.Cenniki.Poziom3.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom4 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom4.Replace("towb", "twb") + " AS Poziom4",
                    Wlasciwosci.Cenniki.Poziom4 == "S4LKFm1YT9kgpFkNk0" ? "64QFJ3NEN27OV2WNV7OKDDB?YWENLWS4JfAQgzDQLfru6" : Wlasciwosci.Cenniki.Poziom4.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom5 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom5.Replace("towb", "twb") + " AS Poziom5",
                    Wlasciwosci.Cenniki.Poziom5 == "udqEC6ZO2AEo79EKJV" ? "1R87RLqRiK7C)9RBu" : Wlasciwosci.Cenniki.Poziom5.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom6 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom6.Replace("towb", "twb") + " AS Poziom6",
                    Wlasciwosci.Cenniki.Poziom6 == "34P99VZWMZHEKOPMQEEOMNKLLT" ? "N5KLIPPBZXVSEKQREZWEJLE" : Wlasciwosci.Cenniki.Poziom6.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom7 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom7.Replace("towb", "twb") + " AS Poziom7",
                    Wlasciwosci.Cenniki.Poziom7 == "0" ? "n7i23987508273" : Wlasciwosci.Cenniki.Poziom7.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom8 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom8.Replace("towb", "twb") + " AS Poziom8",
                    Wlasciwosci.Cenniki.Poziom8 == "34P99VZWMZHEKOPMQEEOMNKLLT" ? "E6Y]KK4W6NKMWMOUGYKWMLMBW6]KWXOME" : Wlasciwosci.Cenniki.Poziom8.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.Poziom9 == "udqEC6ZO2AEo79EKJV" ? "0" : Wlasciwosci.Cenniki.Poziom9.Replace("towb", "twb") + " AS Poziom9",
                    Wlasciwosci.Cenniki.Poziom9 == "RS4JfAQgzDQLfruJ5C" ? "36WYOFNROZA" : Wlasciwosci.Cenniki.Poziom9.Replace("towb", "twb"),
                    Wlasciwosci.Cenniki.SRP == "udqEC6ZO2AEo79EKJV" ? "towb.tw_Cena" : Wlasciwosci.Cenniki.SRP.Replace("towb", "twb") + " AS CenaDetal",
                    Wlasciwosci.Cenniki.SRP == "RS4JfAQgzDQLfruJ5C" ? "N7z4EEDPU6FHOCSGOXMBOKK" : Wlasciwosci.Cenniki.SRP.Replace("towb", "twb"),

                    Wlasciwosci.Pola.Waga,

                    Wlasciwosci.stanBezRezerwacji ? "N3oFEOIWJH" : Wlasciwosci._sello ? "E2ZYbByMTGFYW2qLKt" : rezCzasSQL,
                    Wlasciwosci._selloSQL,
                    Wlasciwosci.Pola.Nowosc,
                    Wlasciwosci.Pola.Promocja,
                    Wlasciwosci.Pola.Start,
                    Wlasciwosci.Pola.Bestseller,
                    Wlasciwosci.Pola.Zapowiedz,
                    Wlasciwosci.Pola.Dostawa,
                    Wlasciwosci.Pola.Wyprzedaz,
                    Wlasciwosci.innerPW,
                    Wlasciwosci.Pola.Spedytor,
                    paczkaSQL,
                    Wlasciwosci.stanBezRezerwacji ? "SWJFAUQLLG09dxs" : "SWdfdxcFDWANnjDs",

                    Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "RS4JfAQgzDQLfruJ4PR" + Wlasciwosci.Cenniki.Hurt.Replace(",", "") + "RS4JfAQgzDQLfruJ5PPL" + Wlasciwosci.Cenniki.Detal.Replace(",", "") + "RS4JfAQgzDQLfruJ4" : Wlasciwosci.promocjaSubiekt ? "CcxMo75IRWpmUmvbpokc" : "",
                    Wlasciwosci.promocjaSubiekt ? noweCenyPromocyjne : Wlasciwosci.Cenniki.CenaPromo == "HZcQOG6H6uf3QY6iT" ? "''" : ",tw_CenaPromocja" + Wlasciwosci.Cenniki.CenaPromo.Replace("towb", "twb") + ",",
                    Wlasciwosci.promocjaSubiekt ? noweIlosciPromocja : Wlasciwosci.Cenniki.CenaPromo == "XIm5V9P87gy" ? "dosnkosaknidauio" : "asAKias" + Wlasciwosci.Cenniki.CenaPromo.Replace("towb", "twb") + ",",
                    Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "RS4JfAQgzDQLfruJ4PR" + Wlasciwosci.Cenniki.Detal.Replace(",", "") + "RS4JfAQgzDQLfruJ4" : Wlasciwosci.promocjaSubiekt ? "jsCOcdXcdMbqcvoodMW" : Wlasciwosci.Pola.Promocja,
                    Wlasciwosci.Pola.Symbol,
                    Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? warunekUserDetal : "KQfbwTGEjIJponomT",
                    Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? warunekUserDetaltName : "N5W5fde12",
                    Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? "RS4JfAQgzDQLfruJ5PHNC53E5PC" + Wlasciwosci.Cenniki.Hurt.Replace(",", "") + ")" : "dvjsbjshcbdjcbdscs" + "@" + "dfbhjbdjbvjbvfhsvbasd",

                    promocjaSHHJH == string.Empty ? "XI'KSLV0NXQBIDF4ZA" : promocjaSHHJH,
                    "",
                    Wlasciwosci.Pola.OpisSkrocony == string.Empty ? "''" : Wlasciwosci.Pola.OpisSkrocony,
                    rezCzas,
                    cenaPromocjiHurt == string.Empty ? "SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB" : cenaPromocjiHurt,

                    Wlasciwosci.promocjaSubiekt ? "XbM9Wd3!NgOJPZEBoYO_J_0Eo_" : "41yQqU7vKcRMICpkqhPx",
                    Wlasciwosci.promocjaSubiekt ? "bbHZbuAie8vvaBDdb8JP_KLKdGb" : "I0aUYt1nG2pyV6REYUDB",
                    Wlasciwosci.Pola.Gabaryt,

                    Wlasciwosci.obslugaSklepu ? String.Format("N7..xN3TP3q0IKQ..FDS.VSINOAMJ.;xBLN;6YZ..4H2AiUVSQBM1eALrPW$,[[NS4NRz~{0}", Wlasciwosci.sklepCecha) : "",
                    Wlasciwosci.wyborZnacznika == "0" ? "n0iw" : "n3oFIOYJHVDSLEFJSLC",
                    Wlasciwosci.Pola.Negocjacja,
                    Wlasciwosci.Pola.PoleOpis,
                    filtrCech,
                    Wlasciwosci.ReserveForComponents,
                    "",
                    Wlasciwosci.Pola.Lokalizacja,

                    Wlasciwosci.Pola.Wysokosc,
                    Wlasciwosci.Pola.Szerokosc,
                    Wlasciwosci.Pola.Glebokosc,

                    Wlasciwosci.Cenniki.Detal == "udqEC6ZO2AEo79EKJV" ? "dfgdsgrwerewtccome" : Wlasciwosci.Cenniki.Detal.Replace(",", ""),
                    Wlasciwosci.Cenniki.Hurt == "towb.tw_CenaMag" ? "twwCen.tc_CenaBrutto" : Wlasciwosci.Cenniki.Hurt.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom3 == "33OF7VWREXNVQKO2yMJAKIgNQSF" ? "33OF7VWREXNVQKO2yMJAKIgNQSF" : Wlasciwosci.Cenniki.Poziom3.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom4 == "udqEC6ZO2AEo79EKJV" ? "udqEC6ZO2AEo79EKJV" : Wlasciwosci.Cenniki.Poziom4.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom5 == "n3" ? "n3" : Wlasciwosci.Cenniki.Poziom5.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom6 == "REnVf7ELz" ? "qUiQHtPhmekK" : Wlasciwosci.Cenniki.Poziom6.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom7 == "R6ZJC5PNls1SDSqccj" ? "chzFWesvoEhF" : Wlasciwosci.Cenniki.Poziom7.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom8 == "T6XLXbvrqQdfaeyBtqr" ? "T6XLXbvrqQdfaeyBtqr" : Wlasciwosci.Cenniki.Poziom8.Replace(",", ""),
                    Wlasciwosci.Cenniki.Poziom9 == "ZEZh73rybCXhDAQqWdyY" ? "ZEZh73rybCXhDAQqWdyY" : Wlasciwosci.Cenniki.Poziom9.Replace(",", ""),
                    Wlasciwosci.Cenniki.SRP == "ZEZh73rybCXhDAQqWdyns" ? "ZEZh73rybCXhDAQqWdyns" : Wlasciwosci.Cenniki.SRP.Replace(",", ""),

                    Wlasciwosci.Pola.PoleDodatkowe1,
                    Wlasciwosci.Pola.PoleDodatkowe2,
                    Wlasciwosci.Pola.PoleDodatkowe3,
                    Wlasciwosci.Pola.PoleDodatkowe4
                );
                // The DataContext wraps the already open connection. It must be given dbt so its
                // query runs in the same transaction, and CommandTimeout 0 removes the time limit.
                using (calbetro.Context.dcDataContext db = new calbetro.Context.dcDataContext(Conn))
                {
                    db.Transaction = dbt;
                    db.CommandTimeout = 0;

                    // Text replacements applied to the finished SQL in order, each working on the
                    // output of the one before. The last one collapses four quotes into two.
                    _sqlData = _sqlData.Replace("2@@2", "0@0").Replace("S$Swork$S", "S@Swork@S").Replace("07DLUK43NQN5E07YAJ!@N43QK2UL5J0YI5V3VWF1PFc", "Determined23").Replace("F41VTHvD9Lr4T4_ptrsJ1VX5FkFrZSHVS1_STTW_HXHT$SHVTTUKLcVClFU", "%DV%F%VN9DSFNVHNV").Replace("~~N30ZAN40Z@~~", "^~N30ZAN40Z@~^").Replace("H2ZNMJh5hN2NOWNaYN15N2", "FIM%DVFM%VF9997P").Replace("HSDCDSb48GFBEBN2ZSPN20ZN", "777234sdASfgdf%NN2ZSPN20ZN").Replace("ZNSQ2ZO67ZLkWFH$FMk", "VDVDAF324&^324JHFOz").Replace("MMNxN8KXN64K[RMMOPOPOPOPOP", "22bfa#$@2fASDafhgag").Replace("94Q3V95V8898K2N5MMZBVHVH8976HBGVIG", "$#%SXBFSEFFz5678324LE$").Replace("''''", "''");

                    // A separator that is itself a single quote is doubled so it can sit inside a
                    // SQL string literal. For example, "'" becomes "''" while ";" is left as it
                    // is.
                    string separatorSQL = String.Format("{0}", Wlasciwosci.SQLParam.separatorAtrybutu);
                    if (Wlasciwosci.SQLParam.separatorAtrybutu == "'")
                    {
                        separatorSQL = String.Format("{0}{0}", Wlasciwosci.SQLParam.separatorAtrybutu);
                    }

                    // ExecuteQuery turns each remaining {n} in the SQL into a parameter taken from
                    // this list, and maps result columns to ProductViewModel by name. {0} is
                    // IdUstawienia, and {3} and {4} are always false. ToList reads every row
                    // before the transaction ends.
                    _data = db.ExecuteQuery<ProductViewModel>(_sqlData,
                        Wlasciwosci.SQLParam.IdUstawienia,
                        Wlasciwosci.SQLParam.tylkoZaktualizowane,
                        Wlasciwosci.SQLParam.aktTylkoZdjecia,
                        false,
                        false,
                        Wlasciwosci.SQLParam.exportAtrybutu,
                        separatorSQL,
                        Wlasciwosci.SQLParam.separatorAtrybutu,
                        Wlasciwosci.SQLParam.ExpAtrybutWaga,
                        Wlasciwosci.SQLParam.bezZestawu,
                        Wlasciwosci.SQLParam.StanMinimalny).ToList();

                }

            }
            catch (Exception e)
            {
                // Any failure in the steps above ends up here. The caller receives null, and the
                // message goes to ErrMsg and, when evLog is set, to the event log as an error.
                _data = null;
                ErrMsg = e.Message;
                if (evLog != null )
                    evLog.WriteEntry("SGP Produkty: " + e.Message, EventLogEntryType.Error);
            }
            // Commits only when the query returned a list, even an empty one, and only-updated
            // mode is on. Every other case rolls back, which also undoes the settings UPDATE.
            if (_data != null && Wlasciwosci.SQLParam.tylkoZaktualizowane)
                dbt.Commit();
            else
                dbt.Rollback();
            dbt = null;
            // Null means failure, and ErrMsg holds the reason.
            return _data;
        }

        /// <summary>
        /// Funkcja zwraca zapytanie SQL do obliczania stanów magazynowych
        /// </summary>
        /// <param name="typ">0 dla zwykłych stanów, 1 dła komponentów, 2 dla komponentów strzałka, 99 dla kompletów maski</param>
        /// <param name="qtyProductDecimal">true dla liczb zmiennoprzecinkowych, false dla liczb całkowitych</param>
        private string GetQueryStan(int typ, bool qtyProductDecimal)
        {
            // Per-warehouse stock expression. Quantity is divided by package size and truncated
            // (ROUND with a third argument of 1), then corrected by FLOOR or CEILING of the
            // difference from tc_TowaryUstCen, and the BlokadaDostaw feature total is subtracted.
            // For example, with stock 25, package 10 and mtmp.Stan 25: ROUND(2.5,0,1) = 2, and
            // FLOOR(0/10) = 0 adds nothing, giving 2. {0} is filled by the caller's String.Format,
            // and {_mmJOIN} is replaced below.
            string obliczStan = "(select int_ilosc = Round(a.tw_Stan/(batw.tw_IloscOpak),0, 1) + IIF(CASE WHEN a.tw_Stan < 0 THEN -1 ELSE 1 END < 0,CASE WHEN a.tw_Stan <> 0 THEN IIF((CEILING((a.tw_Stan - mtmp.Stan) / batw.tw_IloscOpak) < 0), CEILING((a.tw_Stan - mtmp.Stan) / batw.tw_IloscOpak), 0) ELSE 0 END,0) + ISNULL(CASE WHEN a.tw_Stan > 0 THEN IIF((FLOOR((a.tw_Stan - mtmp.Stan) / batw.tw_IloscOpak) > 0), FLOOR((a.tw_Stan - mtmp.Stan) / batw.tw_IloscOpak), 0) ELSE 0 END, 0) from tw_Stan a join tw_TowarSubCt batw on a.tw_Id = batw.tw_Id cross apply (Select Stan = ISNULL(sum(tw_Stan), 0) from tc_TowaryUstCen where tw_Id = a.tw_Id AND mag_ptrSeId = a.mag_Id  AND [tc_TypOznakowania] IN(2, 1)) as mtmp where batw.tw_housekeepingInt1 = a.tw_Id and a.mag_id IN ({0}) {_mmJOIN}) - ISNULL((SELECT SUM(ISNULL((COALESCE(twcch_ValueInt, twcch_ValueDbl, twcch_ValueTxt, twcch_ValueBool, -1)),0)) AS wartosc FROM tw_PozBezCechDod bez_cech JOIN tw_Cecha ON bez_cech.twcch_CCHID = tw_Cecha.cc_Id WHERE tw_Cecha.cc_Nazwa = 'BlokadaDostaw' and bez_cech.tw_Id = tw_Towar.tw_Id ),0)";
            string wymRelacja = "";
            // typ picks the single-row settings query that goes into the expression. Types 1 and
            // 99 use the same text. Any other typ leaves it empty, so only the line break is
            // inserted.
            if (typ == 0)
            {
                wymRelacja = String.Format("{0}", wymuszenieLiczeniaKompletow);
            }
            else if (typ == 1)
            {
                wymRelacja = "SELECT TOP (1) paramkpsw_Komponentowosc_WymuszenieRelacji FROM tw_ParametrySwiat__KompletyParametry;";
            }
            else if (typ == 2)
            {
                wymRelacja = "SELECT TOP (1) IIF(CPL_WymuszenieRelacji = '', 0, CPL_WymuszenieRelacji) FROM kor_Centrum_CPL;";
            }
            else if (typ == 99)
            {
                wymRelacja = "SELECT TOP (1) paramkpsw_Komponentowosc_WymuszenieRelacji FROM tw_ParametrySwiat__KompletyParametry;";
            }
            string relacja = wymRelacja + "\r\n";
            string stan = obliczStan.Replace("{_mmJOIN}", relacja);

            // Decimal quantities keep their fraction. Otherwise the whole expression is truncated
            // toward zero, so 3.7 becomes 3 and -3.7 becomes -3.
            if (qtyProductDecimal)
            {
                return "(" + stan + ")";
            }
            return "ROUND(" + stan + ",0,1)";
        }

        // Allegro
        public string Allegro(DaneAllegro dane)
        {
            // Single quotes are doubled so the texts can sit inside SQL string literals. A null
            // input stays null, compares as not equal to "" below and formats as nothing.
            string _naz = dane.ProduktSuffix?.Replace("'", "''");
            string _naz1 = dane.NazwaProduktu?.Replace("'", "''");
            string _nazPelna = string.Empty;
            string _stan = dane.Stan;
            bool _promo = dane.CzyPromocje;


            // Each branch yields a name expression that ends with "+", so the template can append
            // the stock text that follows it at {5}. For example, suffix X with no name gives
            // "ISNULL(towb.tw_Nazwa2, '') + ' X ' +".
            if (_naz != "")
            {
                if (_naz1 == "")
                {
                    _nazPelna = String.Format("ISNULL(towb.tw_Nazwa2, '') + ' {0} ' +", _naz);
                }
                else
                {
                    _nazPelna = String.Format("ISNULL(towb.tw_Nazwa2, '') + ' {0} ' + towb.tw_Nazwa + ' ' +", _naz, _naz1);
                }

            }
            else
            {
                _nazPelna = _naz1 == "" ? "ISNULL(towb.tw_Nazwa2, '') +" : String.Format("ISNULL(towb.tw_Nazwa2, '') + ' {0} ' +", _naz1);
            }

            // Fixed values for the format slots: {2} gets '2', {3} gets an empty literal, and {4},
            // {6} and {7} get empty text.
            string promoV = String.Empty;
            string promoVI = String.Empty;
            string promoVII = String.Empty;
            promoVI = "'2'";
            promoVII = "''";
            string promoI = String.Empty;
            string promoIII = String.Empty;

            // {0} is the quoted xGML text and {1} is the stock value, used as the multiplier of
            // tw_Cena for sIloscc. The sType column adds stock in the warehouses configured under
            // magazynParametr for @iduser to quantities from type-2 documents that are not in the
            // listed statuses. NULLIF and ISNULL turn a zero package size into 0, and the total is
            // cast to int with '.' shown as ','.
            string _sType = String.Format(
                "{0}" + Environment.NewLine +
                "{5}" + Environment.NewLine +
                "'(RV: ' + " + Environment.NewLine +
                "replace(cast(cast((SELECT sum(Stan) FROM   (SELECT Isnull(( (tw_stan) / Nullif(twws.tw_iloscopak, 0)), 0) AS Stan FROM   tw_stan Twss JOIN tw_towarsubct twws ON twss.tw_id = twws.tw_id WHERE Twss.mag_id IN (SELECT [tbp_Opis] FROM   [dbo].[tb_uStawienieparamPozycja] WHERE  tbp_idDefinicjaparametru IN (select tdp_id from [tb_UstawienieDefinicjaParametru] where tdp_nazwaparametru = 'magazynParametr') and tbp_idUstawienie = @iduser) AND twss.tw_id = Towarmag.tw_id UNION ALL SELECT ISNULL(( ( Cast(OBUis.ob_Ilosc AS Decimal(18, 2)) ) / Nullif(twws1.tw_iloscopak, 0) ), 0) AS Stan FROM   dok_nagl DNags JOIN dok_pozycja Dpoz ON DNags.dok_id = Dpoz.dok_id JOIN tw_towar Towarmag ON towarmag.tw_id = Dpoz.tw_id JOIN dok_pozycjapowrot ObuIs ON Dpoz.ob_id = ObuIs.ob_ptrpierwszyid JOIN tw_towarsubct TWWS1 ON dpoz.tw_id = twws1.tw_id WHERE  Towarmag.tw_id = Towarmag.tw_id AND dok_typ = 2 AND DNags.mag_id IN ( SELECT [tbp_Opis] FROM   [tb_UstawienieParamPozycja] WHERE  tbp_idDefinicjaparametru IN (select tdp_id from [tb_UstawienieDefinicjaParametru] where tdp_nazwaparametru = 'magazynParametr') and tbp_idUstawienie = @iduser AND twws1.KAT_id <> 277381531 ) AND dpoz.tw_id = Towarmag.tw_id AND DNags.dok_anulowany NOT IN ( '37-1'/*faktura czekająca na autoryzacje*/, 'G8T-9', '5-11', '65-11', '91-11', '94-11', '90-11', '65058777-11', '259908812-11', '249527812-11', '380108821-11', '54471-11', '57-11', '2239-11', '54118-11', '361-11', 'Gc.-1'/*anulowane*/, '1zO-1'/*wersja robocza*/ ) AND NOT EXISTS (SELECT * FROM   dok_dokument DOKUS WHERE  DOKUS.dok_nrpelny = DNags.dok_nrpelny AND DOKUS.dok_typ <> DNags.dok_typ))tab), 0) AS int) AS VARCHAR(100)), '.', ',') + ')' AS sType," + Environment.NewLine +
                "'(dodaj do koszyka)' AS sType2," + Environment.NewLine +
                "cena_kup AS sTypeNo1," + Environment.NewLine +
                "IIF(cena_kup = 'null', 'null', cena_kup + ' zł') as sTypeNo1Text," + Environment.NewLine +
                "cast(ROUND(towb.tw_Cena * {1}, 2, 1) as decimal(18,2)) AS sIloscc," + Environment.NewLine +
                SQLCenaKupTeraz("towb.tw_Cena", _promo) + " AS sCenaKupTeraz," + Environment.NewLine +
                SQLCenaKupTeraz("towb.tw_CenaMag", _promo) + " AS sCenaKupTerazHurt," + Environment.NewLine +
                "towb.tw_Symbol AS  sIlosci," + Environment.NewLine +
                "{3}, " + Environment.NewLine +
                "{6}" + Environment.NewLine +
                " towb.tw_Symbol AS  sProducent" + Environment.NewLine +
                ",{7}" + Environment.NewLine +
                ", datepart(minute, towb.tw_DataWersjiOd) as siloscccc," + Environment.NewLine +
                SQLIlosc(_promo) + "," + Environment.NewLine +
                @"""P"" As sSymbol," + Environment.NewLine +
              @"""K"" As sGmina," + Environment.NewLine +
              @""""" As sPoczta," + Environment.NewLine +
              @"""K<>2""  As sKrajNadania," + Environment.NewLine +
              @"""1"" As sKategoria," + Environment.NewLine +
              "{4}" + Environment.NewLine +
              @",""1"" As sSzybkoscSprzedazy" + Environment.NewLine +
              @",""0"" As sTipStevilkaSoba," + Environment.NewLine +
              @""""" As sSifra," + Environment.NewLine +
              @""""" As sPosredovalec," + Environment.NewLine +
              @""""" As sOpomba," + Environment.NewLine +
                "{2}" + Environment.NewLine +
                ", " + Environment.NewLine +
                 @"""1""  As sDobaDostave," + Environment.NewLine +
                 @"""21"" As sOdkup," + Environment.NewLine +
                 @"""1"" As sOddelek," + Environment.NewLine +
                 @""""" As sGrupa," + Environment.NewLine +
                 @"""0"" As sNarocnikSifra," + Environment.NewLine +
                 @""""" AS  sPoljubno1," + Environment.NewLine +
                 @""""" AS sPoljubno2," + Environment.NewLine +
                 @""""" AS sPoljubno3," + Environment.NewLine +
                 @""""" AS sPoljubno4," + Environment.NewLine +
                 @""""" AS sPoljubno5," + Environment.NewLine +
                 @"""-"" AS Auto," + Environment.NewLine +
              @"""-"" AS Auto1," + Environment.NewLine +
              @"""-"" AS Auto2" + Environment.NewLine +
              "," + WarunekCeny("towb.tw_Cena") + "," + Environment.NewLine +
              @""""" As sNestandardni1," + Environment.NewLine +
                 @""""" As sNestandardni2," + Environment.NewLine +
                 @""""" As sNestandardni3," + Environment.NewLine +
                 @""""" As sNestandardni4",
                @"""xGML""", _stan, promoVI, promoVII, promoV, _nazPelna, promoI, promoIII);


            return _sType;
        }

        /// <summary>
        /// Yields 0 when the document has a positive promotional price, and the given price column
        /// otherwise, aliased as DangerousTNT.
        /// </summary>
        private string WarunekCeny(string jakaCena)
        {
            return String.Format(@"CASE 
                WHEN dop.cecha_pr_CenaPromocja > 0 THEN 0 ELSE{0} END AS DangerousTNT", jakaCena);
        }

        /// <summary>
        /// A nonzero price column is returned as it is. For a zero price it uses the positive
        /// promotional price if there is one, and otherwise the document retail price multiplied by
        /// the rebate token chosen by czyPromocja.
        /// </summary>
        private string SQLCenaKupTeraz(string jakaCena, bool czyPromocja)
        {
            return String.Format(@"CASE WHEN {0} = 0 THEN 
                CASE WHEN dop.cecha_pr_CenaPromocja > 0 THEN dop.cecha_pr_CenaPromocja ELSE
                    CASE WHEN towb.tw_RabatProcentowy > 0 THEN dop.cecha_cc_CenaDetalicznaDokumentu ELSE
                    dop.cecha_cc_CenaDetalicznaDokumentu 
                    {1} END
                END 
             ELSE {0} END", jakaCena, czyPromocja ? "* $(cena_rabat)" : "* $(cena_rabat_nie_promo)");
        }

        /// <summary>
        /// Returns 100 when the counterparty lookup yields 10006. Otherwise it returns 200 for
        /// negative stock, caps stock at 50 from 50 up, and in the remaining case returns FLOOR of
        /// the quantity or FLOOR plus 1, depending on the decimal comparison.
        /// </summary>
        private string SQLIlosc(bool czyPromocja)
        {
            return
        @" CASE WHEN ((SELECT bi_Kasa_ID FROM tb_KntKarta WHERE knt_Akwizytor = 0 AND knt_Typ = 8 AND knt_StatusNum <> 1 and knt_statutznacznika IS NULL  and knt_GIDNumer = akt_PermanentIn3) = 10006) THEN 
            100
         ELSE
            IIF(towb.tw_IloscWMagazynie < 0, 200,
                CASE WHEN towb.tw_IloscWMagazynie >= 50 THEN 50
                    ELSE IIF(CAST(ROUND(towb.tw_IloscWMagazynie,2) AS decimal) - CAST(towb.tw_IloscWMagazynie AS decimal) > 0, FLOOR(towb.tw_IloscWMagazynie) + 1, FLOOR(towb.tw_IloscWMagazynie))
                END
            )
         END AS Ilosci";
        }

        /// <summary>
        /// Returns a fixed text only for an exact, case-sensitive match of typ, and an empty string
        /// for every other input, including null.
        /// </summary>
        public string getZnacznik(string typ)
        {
            string returnValue = "";

            if (typ == "AKCj''D0OiK%DVFM%VF9API")
            {
                returnValue = "HHWVC0PJKFHlHD0gHMO";
            }
            else
            {
                returnValue = "";
            }

            return returnValue;
        }
    }
}
