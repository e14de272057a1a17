/*
 * Resolves a requested warehouse number against SQL Server data. GetMagazyn builds one UNION ALL
 * query from caller-supplied SQL fragments (PoCzymSzukac, JakieMagazyny), adding one SELECT for
 * each Warehouses entry whose Nazwa contains "BAZA MAGAZYNU". It runs the query on Conn inside
 * Trans and picks a matching row. Conn and Trans must be a SqlConnection and SqlTransaction before
 * the call, and any failure returns the input values. Each call rewrites JakieMagazyny, so its
 * text carries over to later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace lormeVan.Set.Magazyny
{
    public class WFMAG : IMagazyn
    {
        /// <summary>
        /// Only entries whose Nazwa contains "BAZA MAGAZYNU" are used, and the text after that
        /// marker names the database to read.
        /// </summary>
        List<Warehouse> warehouses;

        public List<Warehouse> Warehouses
        {
            get
            {
                return warehouses;
            }
            set
            {
                warehouses = value;
            }
        }

        string errMsg;

        public string ErrMsg
        {
            get
            {
                return errMsg;
            }
            set
            {
                errMsg = value;
            }
        }
        /// <summary>
        /// Inserted verbatim after SELECT in the main and per-base queries, so it must hold the
        /// column list and any FROM clause.
        /// </summary>
        string poCzymSzukac;

        public string PoCzymSzukac
        {
            get
            {
                return poCzymSzukac;
            }
            set
            {
                poCzymSzukac = value;
            }
        }
        /// <summary>
        /// Filter text appended to both WHERE clauses of the main query.
        /// </summary>
        string jakieMagazyny;

        public string JakieMagazyny
        {
            get
            {
                return jakieMagazyny;
            }
            set
            {
                jakieMagazyny = value;
            }
        }

        object conn;

        public object Conn
        {
            get
            {
                return conn;
            }
            set
            {
                conn = value;
            }
        }

        object trans;

        public object Trans
        {
            get
            {
                return trans;
            }
            set
            {
                trans = value;
            }
        }

        /// <summary>
        /// Sums the character codes of the text, e.g. "AB" gives 65 + 66 = 131.
        /// </summary>
        private int GetNumber(string dbName)
        {
            int suma = 0;

            foreach (char t in dbName.ToCharArray()) suma += Convert.ToInt32(t);

            return suma;
        }

        public CheckMagazyn GetMagazyn(MagazynInput input)
        {
            // These defaults echo the input, so if nothing better matches, the requested Magazyn
            // and Firma come back with an empty NazwaBazy.
            CheckMagazyn check = new CheckMagazyn { Firma = input.Firma, Magazyn = input.Magazyn, NazwaBazy = string.Empty };

            try
            {
                string sql = string.Empty;
                // Doubling apostrophes lets the values sit inside quoted SQL literals, and a null
                // value stays null and formats as nothing.
                string sku = input.SKU == null ? null : input.SKU.Replace("'", "''");
                string ean = input.EAN == null ? null : input.EAN.Replace("'", "''");

                // This list is used twice: to strip fragments from JakieMagazyny and to add the
                // per-base queries.
                var wareh = Warehouses.Where(x => x.Nazwa.Contains("BAZA MAGAZYNU")).ToList();

                if (wareh != null)
                    foreach (var item in wareh)
                    {
                        string txt = string.Format("[Magazyn], [Firma], [NazwaBazy] FROM {0}.[dbo].[Magazyn] (NOLOCK) ", item.Magazyn);

                        // Removes this database's fragment, trying the three-column form first and
                        // then the single-column one, so the base is read only through its own
                        // query below.
                        if (JakieMagazyny.Contains(txt)) JakieMagazyny = JakieMagazyny.Replace(txt, string.Empty);
                        else
                        {
                            txt = string.Format("[Magazyn] FROM {0}.[dbo].[Magazyn] (NOLOCK) ", item.Magazyn);
                            JakieMagazyny = JakieMagazyny.Replace(txt, string.Empty);
                        }
                    }

                // {0} is PoCzymSzukac, {1} sku, {2} JakieMagazyny and {4} the connection's current
                // database, while {3} (ean) does not appear in this template. The second branch
                // reads MyModul100 and tags its rows with NazwaBazy "<database>-".
                sql = string.Format("SELECT {0} WHERE [Usuniety] = 0 {1} {2} UNION ALL SELECT DISTINCT [Magazyn], [Firma], [NazwaBazy] = '{4}-' FROM MyModul100 (NOLOCK) WHERE {1} {2} "
                    ,
                          poCzymSzukac,
                          sku,
                          jakieMagazyny,
                          ean,
                          ((System.Data.SqlClient.SqlConnection)Conn).Database);

                string txt1 = string.Empty;
                if (wareh != null)
                    foreach (var item in wareh)
                    {
                        var tab = item.Nazwa.Split(new string[] { "BAZA MAGAZYNU" }, 2, StringSplitOptions.RemoveEmptyEntries);

                        if (tab != null)
                        {
                            // Integer division, e.g. a name whose code sum is 131 gives a divisor
                            // of 13100000, and Magazyn 26200000 yields n = 2.
                            int n = item.Magazyn / (GetNumber(item.Nazwa) * 100000);

                            // tab[1] is the text after the marker and serves both as the database
                            // to read and as the NazwaBazy value returned.
                            txt1 = string.Format("nazwaBazy = '{0}'", tab[1]);

                            // {2}{3} places ean directly after n with no separator, and sku
                            // follows the AND.
                            sql += string.Format("UNION ALL SELECT {0} FROM {1}.[dbo].[Magazyn] (NOLOCK) WHERE [Magazyn] = {2}{3} {4} AND {5}  "
                                ,
                                      poCzymSzukac,
                                      tab[1],
                                      n.ToString(),
                                      ean,
                                      txt1,
                                      sku);
                        }
                    }


                using (System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand(sql, (System.Data.SqlClient.SqlConnection)Conn))
                {
                    // ADO.NET requires the command to join the connection's pending transaction.
                    Command.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;

                    using (System.Data.SqlClient.SqlDataAdapter oDA = new System.Data.SqlClient.SqlDataAdapter(Command))
                    {
                        using (System.Data.DataTable worksheets = new System.Data.DataTable())
                        {
                            oDA.Fill(worksheets);

                            // DataTable.Select filter: any row carrying the requested Magazyn
                            // confirms it unchanged.
                            if (worksheets.Select(string.Format("Magazyn = {0}", input.Magazyn)).Length > 0)
                            {
                                check.Magazyn = input.Magazyn;
                            }
                            else
                            {
                                // Otherwise, rows whose Firma equals the requested number are
                                // scanned in order, and the first with a positive Magazyn supplies
                                // all three fields.
                                foreach (System.Data.DataRow r in worksheets.Select(string.Format("Firma = {0}", input.Magazyn)))
                                {
                                    int mag = 0;
                                    int fir = 0;
                                    // A value that cannot be parsed leaves 0, which the mag > 0
                                    // test skips.
                                    int.TryParse(r["Magazyn"].ToString(), out mag);
                                    int.TryParse(r["Firma"].ToString(), out fir);
                                    string bdmag = r["NazwaBazy"].ToString();

                                    if (mag > 0)
                                    {
                                        check.Magazyn = mag;
                                        check.Firma = fir;
                                        check.NazwaBazy = bdmag;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed cast of Conn or Trans, discards partial
                // results, and NazwaBazy is not assigned here.
                check = new CheckMagazyn { Firma = input.Firma, Magazyn = input.Magazyn };
            }
            return check;
        }
    }
}
