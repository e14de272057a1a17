/*
 * Runs the `Navireo` class's order reads and writes against the demo database inside one
 * transaction per test, then rolls it back. Three tests call the static `CheckStan` or
 * `KompletacjaZamowienia` and pass the connection and transaction in. The flag test instead sets
 * `Conn` and `Trans` on an instance before calling `ZmienFlage`. Each test seeds its rows on the
 * same transaction it hands to the code, so the code sees that uncommitted data and nothing
 * outlives `Rollback`.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Set.Zamowienia;
using mellaZo.Tests.Database;
using Xunit;

namespace mellaZo.Tests.Orders
{
    /// <summary>The Navireo order writer's reads of a Navireo database (its tables made in the test's transaction).</summary>
    public class NavireoZamowienieTests
    {
        // The Navireo tables the transfer stock check reads.
        private const string TabeleStanow = "CREATE TABLE Towar (tw_Id int, tw_Symbol varchar(20), tw_IdVatSp int, tw_CenaNetto money); " +
            "CREATE TABLE MagazynyStan (st_TowId int, st_MagId int, st_Stan money, st_StanRez money); " +
            "CREATE TABLE Magazyny (mag_Id int, mag_Nazwa varchar(50)); CREATE TABLE VATStawka (vat_Id int, vat_Stawka money)";

        /// <summary>
        /// The tables come from `TabeleStanow` inside the transaction, so they vanish at
        /// `Rollback`. Product 7, KUBEK, has 1 unit in warehouse 1, and 5 units with 1 reserved in
        /// warehouse 2.
        /// </summary>
        [DatabaseFact]
        public void Transfer_stock_check_reads_every_warehouse_inside_the_open_transaction()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                new SqlCommand(TabeleStanow + "; INSERT INTO Towar VALUES (7, 'KUBEK', 1, 10); INSERT INTO VATStawka VALUES (1, 23); " +
                    "INSERT INTO Magazyny VALUES (1, 'Główny'); INSERT INTO Magazyny VALUES (2, 'Zapas'); " +
                    "INSERT INTO MagazynyStan VALUES (7, 1, 1, 0); INSERT INTO MagazynyStan VALUES (7, 2, 5, 1)", c, t).ExecuteNonQuery();

                // The last argument is the `Towar` column to search by: null here, while the next
                // test passes a name that `Towar` lacks.
                List<Navireo.MagazynyStan> stany = Navireo.CheckStan("KUBEK", 1, 2m, c, t, null);

                // Sorting keeps the assertion independent of the row order `CheckStan` returns,
                // and both warehouses must appear, not just warehouse 1.
                Assert.Equal(new[] { 1, 2 }, stany.Select(s => s.st_MagId).OrderBy(m => m));
                // Warehouse 2's free stock is stock minus reserved: 5 − 1 = 4.
                Assert.Equal(4m, stany.Where(s => s.st_MagId == 2).Select(s => s.st_Stan - s.st_StanRez).Single());
                Assert.All(stany, s => Assert.Equal(7, s.tw_Id));
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Transfer_stock_check_that_cannot_read_the_stock_says_so_rather_than_no_stock()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                // Only the empty tables are made, so the failed read is expected to give null
                // rather than an empty list.
                new SqlCommand(TabeleStanow, c, t).ExecuteNonQuery();

                // The configured search field is not a column of Towar, so the read fails.
                Assert.Null(Navireo.CheckStan("KUBEK", 1, 2m, c, t, "tw_PodstKodKresk"));
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Changing_an_orders_flag_writes_its_payment_text_and_operator()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                new SqlCommand("ALTER TABLE dok__Dokument ADD dok_PlatnoscOpis nvarchar(255) NULL, dok_ZrodloSynchronizacji nvarchar(50) NULL, dok_WytworzyłUserId int NULL; " +
                    "INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_NrPelny) VALUES (9302, 16, 'ZK 9302')", c, t).ExecuteNonQuery();
                // A procedure of this name that only returns 0 is created in the transaction, so
                // the flag change can complete here.
                new SqlCommand("CREATE PROCEDURE prcMoria_UpdateFlagi @TypObiektu int, @PersonelId int, @DokumentId int, @FlagaId int, @Identyfikator nvarchar(50) AS RETURN 0", c, t).ExecuteNonQuery();
                Navireo navireo = new Navireo { Conn = c, Trans = t };

                // `ErrMsg` is shown on failure. The reads below expect the operator 5 and the
                // payment text Przelew on document 9302.
                Assert.True(navireo.ZmienFlage(9302, 0, 1, 5, "Kurier", "Przelew", 0, out string numer), navireo.ErrMsg);
                SqlDataReader r = new SqlCommand("SELECT dok_PlatnoscOpis, dok_WytworzyłUserId FROM dok__Dokument WHERE dok_Id = 9302", c, t).ExecuteReader();
                Assert.True(r.Read());
                Assert.Equal("Przelew", r.GetString(0));
                Assert.Equal(5, r.GetInt32(1));
                // The reader is closed before `Rollback`, which needs the connection free of an
                // open reader.
                r.Close();
                t.Rollback();
            }
        }

        [DatabaseFact]
        public void Order_completion_check_finds_an_order_covered_by_stock_complete()
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("Subiekt_Demo")))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                // Product 9301 has 5 units in warehouse 1, and order 9301 asks for 3 from there,
                // so 3 ≤ 5 makes the order complete.
                new SqlCommand("INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa) VALUES (9301, 'N42', 'Kubek'); " +
                    "INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez) VALUES (9301, 1, 5, 0); " +
                    "INSERT INTO dok_Pozycja (ob_Id, ob_DokHanId, ob_TowId, ob_Ilosc, ob_MagId) VALUES (9301, 9301, 9301, 3, 1)", c, t).ExecuteNonQuery();

                Assert.True(Navireo.KompletacjaZamowienia(9301, false, false, 1, "ZK 1", 1, new List<Navireo.CheckTowar>(), c, t).Complete);
                t.Rollback();
            }
        }
    }
}
