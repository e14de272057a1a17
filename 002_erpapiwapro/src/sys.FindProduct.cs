/*
 * Looks up one article ID in a given warehouse by comparing a symbol with an article column chosen
 * by name. The lookup runs through a data context opened on the caller's connection and enlisted
 * in the caller's transaction. The column name is upper-cased first, so "pole3" and "POLE3" pick
 * the same branch, and any name not listed falls back to INDEKS_KATALOGOWY. Most branches retry on
 * INDEKS_KATALOGOWY when the first query yields 0. Any exception, including a null column name
 * reaching ToUpper, is swallowed and reported as -1.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace erp_api.wapro
{
    public static partial class sys
    {
        public static int FindProduct(string _poCzym, string _symbol, int _magID, System.Data.SqlClient.SqlConnection _conn, System.Data.SqlClient.SqlTransaction _trans, bool QtyGreaterThanZero = false)
        {
            try
            {
                // The context is built per call on the caller's connection, and the caller's
                // transaction is assigned to it. Queries therefore run inside that transaction and
                // can see rows the caller has not yet committed. Callers must pass a transaction
                // that belongs to _conn.
                using (WaproDataContext _dc = new WaproDataContext(_conn) { Transaction = _trans })
                {
                    switch (_poCzym.ToUpper())
                    {
                        case "INDEKS_KATALOGOWY":
                            // The catalog index branch has no fallback. Whatever the first
                            // matching row yields is returned as is.
                            return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "INDEKS_HANDLOWY":
                            // QtyGreaterThanZero only changes this branch. All other column names
                            // ignore it.
                            if (QtyGreaterThanZero)
                            {
                                // Only stock (STAN) and ID are projected, so the stock comparison
                                // below can be done per row.
                                var _dataSource = _dc.ARTYKULs.Where(_as => _as.INDEKS_HANDLOWY == _symbol && (_as.ID_MAGAZYNU == _magID))
                                    .Select(_as => new { _as.STAN, _as.ID_ARTYKULU });
                                // ToList runs the query once, and the filtering and sorting below
                                // happen in memory. The list comes back in whatever order the
                                // database returns it.
                                var _dataSourceOrdered = _dataSource.ToList();
                                if (_dataSourceOrdered != null && _dataSourceOrdered.Count > 0)
                                {
                                    // When at least one row has positive stock, the row with the
                                    // largest stock wins. For example, rows with stock 0, 5 and 12
                                    // give the ID of the row with stock 12. Ties keep list order,
                                    // because OrderByDescending is stable.
                                    if (_dataSourceOrdered.Where(_asd => _asd.STAN > 0).Count() > 0)
                                    {
                                        return (int)_dataSourceOrdered.Where(_asd => _asd.STAN > 0).OrderByDescending(_o => _o.STAN).FirstOrDefault().ID_ARTYKULU;
                                    }
                                    else
                                    {
                                        // No row has positive stock, so the first row in database
                                        // order is returned even though it holds no stock.
                                        return (int)_dataSourceOrdered.FirstOrDefault().ID_ARTYKULU;
                                    }
                                }
                                // Nothing matched the commercial index. This path returns 0
                                // without trying the catalog index, unlike the path below.
                                return 0;
                            }
                            {
                                // This path is reached when QtyGreaterThanZero is false, because
                                // the flag path always returns before here. It takes the first
                                // commercial-index match without regard to stock.
                                var _dataSource = _dc.ARTYKULs.Where(_as => _as.INDEKS_HANDLOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                                if (_dataSource == 0)
                                {
                                    // A result of 0 counts as not found, so the same symbol is
                                    // retried against INDEKS_KATALOGOWY in the same warehouse.
                                    _dataSource = _dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                                }
                                return (int)_dataSource;
                            }
                        case "POLE1":
                            // The POLE1 to POLE10 branches share one pattern: a match on the named
                            // custom field wins, and a 0 result falls back to the catalog index. A
                            // change to the fallback rule has to be made in all ten branches.
                            var _dataSourcePole1 = _dc.ARTYKULs.Where(_as => _as.POLE1 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if (0 != _dataSourcePole1) return (int)_dataSourcePole1;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE2":
                            var _dataSource0 = _dc.ARTYKULs.Where(_as => _as.POLE2 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            // Any nonzero ID is returned. Otherwise the catalog index lookup
                            // decides the result, which may itself be 0.
                            if ((0 != _dataSource0) || (0 < _dataSource0)) return (int)_dataSource0;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE3":
                            var _dataSource1 = _dc.ARTYKULs.Where(_as => _as.POLE3 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource1) || (0 < _dataSource1)) return (int)_dataSource1;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE4":
                            var _dataSource4 = _dc.ARTYKULs.Where(_as => _as.POLE4 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource4) || (0 < _dataSource4)) return (int)_dataSource4;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE5":
                            var _dataSource5 = _dc.ARTYKULs.Where(_as => _as.POLE5 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource5) || (0 < _dataSource5)) return (int)_dataSource5;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE6":
                            var _dataSource6 = _dc.ARTYKULs.Where(_as => _as.POLE6 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource6) || (0 < _dataSource6)) return (int)_dataSource6;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE7":
                            var _dataSource7 = _dc.ARTYKULs.Where(_as => _as.POLE7 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource7) || (0 < _dataSource7)) return (int)_dataSource7;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE8":
                            var _dataSource8 = _dc.ARTYKULs.Where(_as => _as.POLE8 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource8) || (0 < _dataSource8)) return (int)_dataSource8;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE9":
                            var _dataSource9 = _dc.ARTYKULs.Where(_as => _as.POLE9 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource9) || (0 < _dataSource9)) return (int)_dataSource9;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        case "POLE10":
                            var _dataSource10 = _dc.ARTYKULs.Where(_as => _as.POLE10 == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                            if ((0 != _dataSource10) || (0 < _dataSource10)) return (int)_dataSource10;
                            else return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                        // An unrecognised or empty column name is treated like INDEKS_KATALOGOWY,
                        // so callers get a result instead of an error for unknown names.
                        default:
                            return (int)_dc.ARTYKULs.Where(_as => _as.INDEKS_KATALOGOWY == _symbol && (_as.ID_MAGAZYNU == _magID)).Select(_as => _as.ID_ARTYKULU).FirstOrDefault();
                    }
                }
            }
            catch (Exception _e)
            {
                // The message is read and discarded, so the cause is lost to the caller. A return
                // of -1 separates failures such as connection errors, bad casts or a null column
                // name from a plain not-found result.
                _ = _e.Message;
                return -1;
            }
        }
    }
}
