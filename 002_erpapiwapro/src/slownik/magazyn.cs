/*
 * Writes one warehouse from the inherited subiekt_api warehouse fields plus FirmaId into the WAPRO
 * MAGAZYN table, and looks warehouses up, all through a connection and transaction the caller
 * supplies. Instance methods insert or update one row, return a bool and leave the exception text
 * in ErrMsg. The static helpers need no instance: they return an id (0 when not found) or a
 * DataSet (null on failure).
 */
using subiekt_api.slownik;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace erp_api.wapro.slownik
{
    public class magazyn : subiekt_api.slownik.magazyn
    {
        private SqlConnection conn;
        private SqlTransaction trans;
        /// <summary>
        /// Reset only in the constructor, so a later success leaves an earlier message in place.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Goes into ID_FIRMY on insert and update, and is used with the symbol to read back the
        /// new id, so set it before calling Dodaj or Zmien.
        /// </summary>
        private int firmaId;

        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public int FirmaId { get => firmaId; set => firmaId = value; }

        public magazyn(SqlConnection conn, SqlTransaction trans)
        {
            this.errMsg = string.Empty; ;
            this.conn = conn;
            this.trans = trans;
        }

        public override bool Dodaj()
        {
            bool bOk = true;

            using (WaproDataContext dc = new WaproDataContext(conn))
            {
                dc.Transaction = trans;

                // The MAGAZYN_U trigger is off only for this insert; the enable statement sits
                // after the try block, so it runs even when the insert fails.
                dc.ExecuteCommand("ALTER TABLE [dbo].[MAGAZYN] DISABLE TRIGGER [MAGAZYN_U]");

                // Only name, symbol, description and firm come from the object; state "1", zero
                // flags and an empty sync marker are fixed defaults.
                MAGAZYN rec = new MAGAZYN
                {
                    ID_FIRMY = this.FirmaId,
                    NAZWA = this.Mag_nazwa,
                    SYMBOL = this.Mag_symbol,
                    OPIS = this.Mag_opis,
                    STAN_MAGAZYNU = "1",
                    ID_RACHUNKU = 0,
                    REMANENT_CZASTKOWY = 0,
                    WSPOLNA_NUM_INDEKSOW = 0,
                    WYROZNIK_SYNCHRONIZACJI = string.Empty
                };

                try
                {
                    dc.MAGAZYNs.InsertOnSubmit(rec);
                    dc.SubmitChanges();
                    // The new id is read back by symbol and firm, so that pair must be unique: a
                    // duplicate makes Single throw, Dodaj returns false, and Mag_id keeps its old
                    // value although the row was submitted.
                    base.Mag_id = Convert.ToInt32(dc.MAGAZYNs.Where(x =>
                                                                x.SYMBOL == this.Mag_symbol &&
                                                                x.ID_FIRMY == this.FirmaId).Single().ID_MAGAZYNU);
                }
                catch (Exception ex)
                {
                    this.errMsg = ex.Message;
                    bOk = false;
                }
                finally
                {
                    rec = null;
                }

                dc.ExecuteCommand("ALTER TABLE [dbo].[MAGAZYN] ENABLE TRIGGER [MAGAZYN_U]");
            }
            return bOk;
        }

        /// <summary>
        /// Overwrites name, firm and symbol of the row with ID_MAGAZYNU equal to Mag_id; OPIS is
        /// not copied. An unknown id makes Single throw, which is reported as false.
        /// </summary>
        public override bool Zmien()
        {
            bool bOk = true;
            using (WaproDataContext dc = new WaproDataContext(conn))
            {
                try
                {
                    dc.Transaction = trans;

                    var query = dc.MAGAZYNs.Where(x => x.ID_MAGAZYNU == this.Mag_id).Single();
                    query.NAZWA = this.Mag_nazwa;
                    query.ID_FIRMY = this.FirmaId;
                    query.SYMBOL = this.Mag_symbol;

                    dc.SubmitChanges();
                }
                catch (Exception ex)
                {
                    this.errMsg = ex.Message;
                    bOk = false;
                }
                finally
                {
                }
            }

            return bOk;
        }

        /// <summary>
        /// Take(1) keeps Single from throwing when several firms share the symbol; an empty result
        /// still throws and becomes 0.
        /// </summary>
        public static decimal Sprawdz(string _symbol, SqlConnection _conn, SqlTransaction _trans)
        {
            decimal id = 0;
            using (WaproDataContext dc = new WaproDataContext(_conn))
            {
                dc.Transaction = _trans;
                MAGAZYN query;
                try
                {
                    query = dc.MAGAZYNs.Where(x => x.SYMBOL == _symbol).Take(1).Single();
                    if (query != null)
                        id = query.ID_MAGAZYNU;
                }
                catch { id = 0; }
                finally
                {
                    query = null;
                }
            }

            return id;
        }

        /// <summary>
        /// Same lookup restricted to one firm, matching the pair Dodaj reads its id back by.
        /// </summary>
        public static decimal Sprawdz(int _firma, string _symbol, SqlConnection _conn, SqlTransaction _trans)
        {
            decimal id = 0;
            using (WaproDataContext dc = new WaproDataContext(_conn))
            {
                dc.Transaction = _trans;
                MAGAZYN query;
                try
                {
                    query = dc.MAGAZYNs.Where(x =>
                                              x.SYMBOL == _symbol &&
                                              x.ID_FIRMY == _firma).Take(1).Single();
                    if (query != null)
                        id = query.ID_MAGAZYNU;
                }
                catch { id = 0; }
                finally
                {
                    query = null;
                }
            }

            return id;
        }

        /// <summary>
        /// A firm with no warehouses yields an empty table, while any failure yields null. NOLOCK
        /// lets the read see uncommitted rows of other transactions.
        /// </summary>
        public static DataSet Magazyny(int _firma, SqlConnection _conn, SqlTransaction _trans)
        {
            DataSet ds = new DataSet();
            string query = "SELECT ID_MAGAZYNU, " +
                                   "SYMBOL, " +
                                   "NAZWA " +
                           "FROM MAGAZYN WITH(NOLOCK) WHERE ID_FIRMY=@id_firmy ORDER BY SYMBOL ASC";
            try
            {
                SqlCommand cmd = new SqlCommand(query, _conn);
                cmd.Transaction = _trans;
                cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = _firma;

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch
            {
                ds = null;
            }


            return ds;
        }
    }
}
