/*
 * Writes stock quantities for the item and warehouse given by the inherited St_towid and St_magid
 * fields. It works on the connection and transaction the caller passes in, so the caller decides
 * when to commit. Each operation returns a bool, and on any exception it stores the message in
 * ErrMsg instead of throwing.
 */
using System;
using System.Linq;
using subiekt_api.pro;
using System.Data.SqlClient;

namespace erp_api.wapro.produkt
{
    public class Stan : subiekt_api.pro.Stan
    {

        #region Zmienne

        private SqlConnection conn;
        private SqlTransaction trans;
        private string errMsg = string.Empty;

        #endregion

        #region Klasy

        /// <summary>
        /// Holds the message of the most recent failure. Only the constructor clears it, so a
        /// message from an earlier call can remain after a later call succeeds.
        /// </summary>
        public string ErrMsg
        {
            get { return errMsg; }
            set { errMsg = value; }
        }

        #endregion

        #region Konstruktor

        public Stan(SqlConnection conn, SqlTransaction trans)
        {
            errMsg = string.Empty;

            this.conn = conn;
            this.trans = trans;
        }

        #endregion

        #region SQL

        /// <summary>
        /// Adding and changing a stock level run the same update, so the article row has to exist
        /// already in both cases.
        /// </summary>
        public virtual bool Dodaj()
        {
            return ZmienStan();
        }

        public virtual bool Zmien()
        {
            return ZmienStan();
        }

        private bool ZmienStan()
        {
            bool _status = true;

            try
            {
                WaproDataContext db = new WaproDataContext(conn);
                db.Transaction = trans;

                using (db)
                {
                    // Single throws when no row, or more than one row, matches the item and
                    // warehouse pair, and the catch turns that into a false result.
                    db.ARTYKULs.Single(row => row.ID_ARTYKULU == this.St_towid && row.ID_MAGAZYNU == (int?)this.St_magid).STAN = this.St_stan;
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                _status = false;
            }

            return _status;
        }

        public bool ZerujStanyDostawcy2()
        {
            bool _status = true;

            // Sets the stock to zero on every ARTYKUL02 row of warehouse St_magid, whatever item
            // the row belongs to.
            string sSql = @"UPDATE ARTYKUL02 SET STAN = 0 WHERE ID_MAGAZYNU = @MagID";

            try
            {
                using(var cmd = new SqlCommand(sSql, conn, trans))
                {
                    cmd.Parameters.Add("@MagID", System.Data.SqlDbType.Int).Value = this.St_magid;
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                _status = false;
            }

            return _status;
        }

        #endregion

    }
}
