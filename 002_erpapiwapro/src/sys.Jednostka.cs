/*
 * Looks up the unit-of-measure record for one article within one company, following whichever of
 * the article's unit references a code string selects. The query runs on the caller's open
 * connection and transaction, and any missing match or error is returned as null.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro
{
    public static partial class sys
    {
        /// <summary>
        /// Returns the JEDNOSTKA row or null. Both int ids are widened to decimal so that they
        /// compare against the decimal key columns.
        /// </summary>
        public static JEDNOSTKA znajdzDomyslnaJednostkeSprzedazy(int _firmaId, int towarId, string domyslnaJednostka, SqlConnection _conn, SqlTransaction _trans)
        {
            try
            {
                WaproDataContext dataContext = new WaproDataContext(_conn);
                // SqlClient requires a command on a connection with a pending transaction to carry
                // that transaction. Without this line the query would throw, and the catch below
                // would turn that into null.
                dataContext.Transaction = _trans;
                using (WaproDataContext context = dataContext)
                {
                    // The cases differ only in which ARTYKUL column is joined to ID_JEDNOSTKI: GŁ
                    // uses ID_JEDNOSTKI, ZAK uses ID_JEDNOSTKI_ZAK, GRA uses ID_JEDNOSTKI_SPRZ and
                    // REF uses ID_JEDNOSTKI_REF. The comparison is case-sensitive, and a null code
                    // goes to default.
                    switch (domyslnaJednostka)
                    {
                        case "GŁ":
                            // The inner join drops the article when the chosen column is null or
                            // points to a unit of another company. FirstOrDefault then yields null
                            // rather than throwing. The anonymous pair is projected back down to
                            // the unit alone.
                            return (from a in context.ARTYKULs
                                    join b in context.JEDNOSTKAs on a.ID_JEDNOSTKI equals (decimal?)b.ID_JEDNOSTKI
                                    where a.ID_ARTYKULU == (decimal)towarId
                                    where b.ID_FIRMY == ((System.Nullable<decimal>)(decimal)_firmaId)
                                    select (new
                                    {
                                        towar = a,
                                        jednostka = b
                                    })).Select(c => c.jednostka)
                                    .FirstOrDefault();

                        case "ZAK":
                            return (from a in context.ARTYKULs
                                    join b in context.JEDNOSTKAs on a.ID_JEDNOSTKI_ZAK equals (decimal?)b.ID_JEDNOSTKI
                                    where a.ID_ARTYKULU == (decimal)towarId
                                    where b.ID_FIRMY == ((System.Nullable<decimal>)(decimal)_firmaId)
                                    select (new
                                    {
                                        towar = a,
                                        jednostka = b
                                    })).Select(c => c.jednostka)
                                    .FirstOrDefault();

                        // This query is the same as the default branch, so an unknown code such as
                        // "XYZ" returns the same unit as "GRA".
                        case "GRA":
                            return (from a in context.ARTYKULs
                                    join b in context.JEDNOSTKAs on a.ID_JEDNOSTKI_SPRZ equals (decimal?)b.ID_JEDNOSTKI
                                    where a.ID_ARTYKULU == (decimal)towarId
                                    where b.ID_FIRMY == ((System.Nullable<decimal>)(decimal)_firmaId)
                                    select (new
                                    {
                                        towar = a,
                                        jednostka = b
                                    })).Select(c => c.jednostka)
                                    .FirstOrDefault();

                        case "REF":
                            return (from a in context.ARTYKULs
                                    join b in context.JEDNOSTKAs on a.ID_JEDNOSTKI_REF equals (decimal?)b.ID_JEDNOSTKI
                                    where a.ID_ARTYKULU == (decimal)towarId
                                    where b.ID_FIRMY == ((System.Nullable<decimal>)(decimal)_firmaId)
                                    select (new
                                    {
                                        towar = a,
                                        jednostka = b
                                    })).Select(c => c.jednostka)
                                    .FirstOrDefault();

                        default:
                            return (from a in context.ARTYKULs
                                    join b in context.JEDNOSTKAs on a.ID_JEDNOSTKI_SPRZ equals (decimal?)b.ID_JEDNOSTKI
                                    where a.ID_ARTYKULU == (decimal)towarId
                                    where b.ID_FIRMY == ((System.Nullable<decimal>)(decimal)_firmaId)
                                    select (new
                                    {
                                        towar = a,
                                        jednostka = b
                                    }))
                                    .Select(c => c.jednostka)
                                    .FirstOrDefault();
                    }
                }
            }
            catch (Exception)
            {
                // Every exception, including connection or transaction failures, ends up here as
                // null. A caller therefore cannot tell an error apart from "no unit found".
                return null;
            }
        }
    }
}
