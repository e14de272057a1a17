/*
 * Reads and writes article data in the WAPRO database through a LINQ to SQL context. Every method
 * opens a new WaproDataContext on the shared conn and enlists it in the shared trans, so all work
 * joins the caller's transaction. SetPole and SetParametr write values into article records, the
 * Get methods look up single ids and return -1 when the lookup fails, and HideSizes zeroes stock
 * on size variants. Tw_id, Tw_symbol, FirmaId and ErrMsg are members of the class that this code
 * reads or writes.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Data;

using subiekt_api.pro;

namespace erp_api.wapro.produkt
{
    public partial class produkty : subiekt_api.pro.Produkt
    {
        /// <summary>
        /// Copies wartosc into one of POLE1 to POLE10, chosen case-insensitively by pole, on the
        /// matching rows of ARTYKUL8s. If that attempt throws, it tries again on ARTYKULs and
        /// returns the result of the second attempt. A pole outside pole1 to pole10 changes nothing
        /// but still returns true.
        /// </summary>
        public bool SetPole(int _magazynID, int _magazynEmo, string pole, string wartosc, int NumerNaMagazynieGlownym)
        {
            bool zwrot = true;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;
                    dc.ExecuteCommand("SET LANGUAGE Polish");
                    // Because && binds tighter than ||, a row matches either as this product in
                    // one of the two warehouses, or by having ID_ARTYKULU_PROD equal to
                    // NumerNaMagazynieGlownym in any warehouse.
                    var ok = from prop in dc.ARTYKUL8s
                             where ((prop.ID_ARTYKULU_PROD == Convert.ToDecimal(Tw_id)) && (prop.ID_MAGAZYNU == _magazynID || prop.ID_MAGAZYNU == _magazynEmo)) || prop.ID_ARTYKULU_PROD == NumerNaMagazynieGlownym
                             select prop;
                    foreach (var z in ok)
                    {
                        switch (pole.ToLower())
                        {
                            case "pole1": z.POLE1 = wartosc; break;
                            case "pole2": z.POLE2 = wartosc; break;
                            case "pole3": z.POLE3 = wartosc; break;
                            case "pole4": z.POLE4 = wartosc; break;
                            case "pole5": z.POLE5 = wartosc; break;
                            case "pole6": z.POLE6 = wartosc; break;
                            case "pole7": z.POLE7 = wartosc; break;
                            case "pole8": z.POLE8 = wartosc; break;
                            case "pole9": z.POLE9 = wartosc; break;
                            case "pole10": z.POLE10 = wartosc; break;
                        }
                    }
                    // A single SubmitChanges writes every changed row. If no row matched, it has
                    // nothing to write and the method still counts as a success.
                    dc.SubmitChanges();

                    zwrot = true;
                    dc.ExecuteCommand("SET DATEFORMAT YMD");
                }
            }
            catch (Exception)
            {
                // The exception is discarded. The false value here only routes control into the
                // ARTYKULs attempt.
                zwrot = false;
            }
            //ustawiam w artykuły
            if (!zwrot)
            {
                zwrot = true;
                try
                {
                    using (WaproDataContext dc = new WaproDataContext(conn))
                    {
                        dc.Transaction = trans;
                        // This query has no NumerNaMagazynieGlownym branch. It matches only this
                        // product in the two given warehouses.
                        var ok = from prop in dc.ARTYKULs
                                 where (prop.ID_ARTYKULU_PROD == Convert.ToDecimal(Tw_id)) && (prop.ID_MAGAZYNU == _magazynID || prop.ID_MAGAZYNU == _magazynEmo) 
                                 select prop;
                        foreach (var z in ok)
                        {
                            switch (pole.ToLower())
                            {
                                case "pole1": z.POLE1 = wartosc; break;
                                case "pole2": z.POLE2 = wartosc; break;
                                case "pole3": z.POLE3 = wartosc; break;
                                case "pole4": z.POLE4 = wartosc; break;
                                case "pole5": z.POLE5 = wartosc; break;
                                case "pole6": z.POLE6 = wartosc; break;
                                case "pole7": z.POLE7 = wartosc; break;
                                case "pole8": z.POLE8 = wartosc; break;
                                case "pole9": z.POLE9 = wartosc; break;
                                case "pole10": z.POLE10 = wartosc; break;
                            }
                        }
                        dc.SubmitChanges();
                        zwrot = true;
                    }
                }
                catch (Exception)
                {
                    zwrot = false;
                }
            }
            return zwrot;
        }
        /// <summary>
        /// Updates one column of the table named by tabela for the product _produktID. The same
        /// statement also sets SYM_ZRODLA to poczym and OPERATOR to '6'. The trimmed text "NULL" in
        /// wartosc or poczym is turned into a real SQL null. On failure, the exception message is
        /// kept in ErrMsg and the method returns false.
        /// </summary>
        public bool SetParametr(int _produktID, string tabela, string pole, string wartosc, string poczym)
        {
            bool zwrot = true;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;


                    var query = String.Empty;
                    var wartosc_ = wartosc.Trim() == "NULL" ? null : wartosc.Trim();
                    var poczym_ = poczym.Trim() == "NULL" ? null : poczym.Trim();
                    // Only tables whose names contain DOD_OPISY get DATA_OPERACJI set to a day
                    // number. All other tables get NULL in that column.
                    if (tabela.Contains("DOD_OPISY"))
                    {
                        var date_ = DateTime.Now;
                        // Worked example: for 1 January 2000, ToOADate gives 36526, and adding
                        // 36161 gives 72687.
                        var date__ = Convert.ToInt32(date_.Date.ToOADate()) + 36161;
                        // The time of day is dropped before conversion, so the current day is
                        // stored. The result is written into the SQL
                        // text as a number literal, not passed as a parameter.
                        query = string.Format("update {0} set {1}={{1}},SYM_ZRODLA={{2}},OPERATOR='6',DATA_OPERACJI={2} where ID_TOWARU={{0}}", QuoteName(tabela.Trim()), QuoteName(pole.Trim()), date__);
                    }
                    else
                        query = string.Format("update {0} set {1}={{1}},SYM_ZRODLA={{2}},OPERATOR='6',DATA_OPERACJI=NULL where ID_TOWARU={{0}}", QuoteName(tabela.Trim()), QuoteName(pole.Trim()));

                    // The doubled braces survive string.Format as {0}, {1} and {2}. ExecuteCommand
                    // binds these as parameters: {0} is the product id, {1} is the value and {2}
                    // is poczym.
                    dc.ExecuteCommand(query, _produktID, wartosc_, poczym_);
                    zwrot = true;
                }
            }
            catch (Exception e)
            {
                ErrMsg = e.Message;
                zwrot = false;
            }
            return zwrot;
        }

        /// <summary>
        /// Brackets each dot-separated part of a name on its own, so "dbo.DOD_OPISY" becomes
        /// "[dbo].[DOD_OPISY]". QuoteIdentifier also doubles any ']' inside a part.
        /// </summary>
        private static string QuoteName(string name)
        {
            using (var builder = new SqlCommandBuilder())
            {
                return string.Join(".", name.Split('.').Select(p => builder.QuoteIdentifier(p.Trim())));
            }
        }

        /// <summary>
        /// Returns the ID_ARTYKULU_PROD of the article with ID_ARTYKULU equal to _produkt. If there
        /// is no such row, or the value is null, First or .Value throws and the method returns -1.
        /// </summary>
        public int GetArtykulPROD(int _produkt)
        {
            decimal wynik;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;
                    var aa = from art in dc.ARTYKULs where art.ID_ARTYKULU == _produkt select art.ID_ARTYKULU_PROD;
                    wynik = aa.First().Value;
                    // The decimal-to-int cast drops any fractional part.
                    return (int)wynik;
                }
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns the ID_KATEGORII of the first category row found for the warehouse, or -1 if
        /// that warehouse has no categories.
        /// </summary>
        public int GetDefaultKat(int _magID)
        {
            decimal wynik;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;
                    var aa = from art in dc.KATEGORIA_ARTYKULUs where art.ID_MAGAZYNU == _magID select art.ID_KATEGORII;
                    wynik = aa.First<decimal>();
                    return (int)wynik;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the ID_CENY with the lowest KOLEJNOSC among the prices of company FirmaId, or -1
        /// if the company has no prices.
        /// </summary>
        public int GetCenaDomyslna()
        {
            decimal wynik;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;
                    var aa_id = (from cols in dc.CENAs where cols.ID_FIRMY == FirmaId orderby cols.KOLEJNOSC select new { cols.ID_CENY }).Take(1);
                    wynik = aa_id.First().ID_CENY;

                    return (int)wynik;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Zeroes STAN on every size variant of the current product and returns true. It returns
        /// false if any step throws.
        /// </summary>
        public override bool HideSizes()
        {
            bool zwrot = true;
            try
            {
                using (WaproDataContext dc = new WaproDataContext(conn))
                {
                    dc.Transaction = trans;

                    // Matches catalogue indexes that start with the symbol followed by '-'. Each
                    // row is saved as soon as it is zeroed.
                    foreach (var z in dc.ARTYKULs.Where(p => p.INDEKS_KATALOGOWY.StartsWith(this.Tw_symbol + "-")))
                    {
                        z.STAN = 0;
                        // If a later row fails, the rows already submitted are not undone here.
                        // Whether they persist depends on trans.
                        dc.SubmitChanges();
                    }
                    zwrot = true;
                }
            }
            catch
            {
                zwrot = false;
            }
            return zwrot;
        }
    }
}
