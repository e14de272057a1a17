/*
 * Checks the fallback answers that erp_api's WAPRO lookups, id and numbering helpers, product
 * insert and warehouse queries give when the database can't be reached. Each test builds its
 * connection with BezBazy, passes null as the last argument and asserts only on returned values
 * and error text, so no server is needed.
 */
using System.Data.SqlClient;
using erp_api.wapro;
using erp_api.wapro.produkt;
using Xunit;

namespace mellaZo.Tests.Wapro
{
    // Jobs of erp_api that run without a WAPRO database: the answers its lookups and writes give
    // callers when the database can't be reached (a connection without a server).
    public class WaproLookupTests
    {
        /// <summary>
        /// A connection with no connection string can't be opened, so every call given one takes
        /// its failure path.
        /// </summary>
        private static SqlConnection BezBazy() => new SqlConnection();

        [Fact]
        public void Lookups_answer_their_failure_values_when_the_database_fails()
        {
            var conn = BezBazy();
            Assert.Equal(23m, sys.znajdzVAT(8m, conn, null));
            Assert.Equal(23m, sys.znajdzVATProduktu(5, conn, null));
            Assert.Equal("-1", sys.znajdzKodVAT(8m, conn, null));
            Assert.Equal(-1, sys.FindProduct("INDEKS_HANDLOWY", "ABC", 1, conn, null));
            Assert.Equal(-1, sys.znajdzTowarEAN("5901234123457", 1, conn, null));
            Assert.Equal(0m, sys.ZnajdzWersje(conn, null));
            Assert.Equal(string.Empty, sys.znajdzNumerPelnyZam(7, conn, null));
        }

        [Fact]
        public void SearchEAN_reports_a_failed_lookup_as_id_minus_one()
        {
            sys.SearchSKU wynik = sys.SearchEAN("5901234123457", 1, BezBazy(), null);
            Assert.Equal(-1, wynik.Id);
            Assert.Equal(string.Empty, wynik.Symbol);
        }

        [Fact]
        public void New_ids_start_at_one_but_numbering_reports_minus_one_when_the_table_cannot_be_read()
        {
            var conn = BezBazy();
            // The customer and product id helpers expect 1 even when the read fails, unlike
            // numbering, which expects -1.
            Assert.Equal(1, sys.IdentityKh(conn, null));
            Assert.Equal(1, sys.IdentityTw(conn, null));
            Assert.Equal(-1, sys.IdentityNumeracja(1, 1, 1, conn, null));
        }

        [Fact]
        public void Adding_a_product_returns_false_with_the_error_text_when_the_insert_fails()
        {
            var p = new produkty(BezBazy(), null) { Tw_id = 1, Tw_nazwa = "Zestaw srub montazowych nierdzewnych M8 x 40 mm", Tw_symbol = "ZS-M8" };
            Assert.False(p.Dodaj());
            // Dodaj signals failure by returning false and leaves the error text in ErrMsg.
            Assert.False(string.IsNullOrEmpty(p.ErrMsg));
        }

        [Fact]
        public void Warehouse_list_is_null_and_symbol_check_is_zero_when_the_query_fails()
        {
            Assert.Null(erp_api.wapro.slownik.magazyn.Magazyny(1, BezBazy(), null));
            Assert.Equal(0m, erp_api.wapro.slownik.magazyn.Sprawdz("MAG", BezBazy(), null));
        }
    }
}
