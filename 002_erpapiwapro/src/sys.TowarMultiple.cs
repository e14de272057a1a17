/*
 * Looks up articles through a data context bound to the caller's connection and transaction. One
 * method returns the sales unit linked to an article within a firm; the other lists positive-stock
 * articles matching a trade index in a warehouse, largest stock first. Any exception yields null
 * or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro
{
    public static partial class sys
    {
        public static JEDNOSTKA znajdzDomyslnaJednostkeSprzedazy(int _firmaId, int towarId, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(_conn))
                {
                    // The queries run inside the caller's transaction.
                    db.Transaction = _trans;
                    var temp =
                        from t in db.ARTYKULs
                        join j in db.JEDNOSTKAs on t.ID_JEDNOSTKI equals (decimal?)j.ID_JEDNOSTKI
                        where t.ID_ARTYKULU == towarId && j.ID_FIRMY == (decimal?)_firmaId
                        select j; 
                    // No match gives null; with several, the first row returned is used.
                    return temp.FirstOrDefault();
                }
            }
            catch (Exception)
            {

                return null;
            }
        }
        public static List<TowarQty> znajdzTowarMultiple(string _symbol, int _magID, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                using (var db = new WaproDataContext(_conn))
                {
                    db.Transaction = _trans;
                    // The stock filter runs in memory after ToList, so every symbol-warehouse
                    // match is fetched first; a null STAN never passes.
                    return (from t in db.ARTYKULs
                            where t.INDEKS_HANDLOWY == _symbol && t.ID_MAGAZYNU == _magID
                            select t).ToList()
                            .Where(t => t.STAN > 0)
                            .Select(t => new TowarQty
                            {
                                ID = (int)t.ID_ARTYKULU,
                                Qty = (decimal)t.STAN
                            })
                            .OrderByDescending(t=>t.Qty).ToList();
                }
            }
            catch (Exception)
            {
                return new List<TowarQty>();
            }
        }
    }
}
