/*
 * Checks that the connection factory maps program numbers to connection classes, that the Nexo
 * connection's Rollback deletes exactly the order whose id it holds, and that a SferaGT Open which
 * fails returns false with a message.
 */
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set.Connection;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    // Opening a connection (Open) reaches SQL Server first: those tests wait for the SQL Server
    // stand-in.
    public class ConnectionTests
    {
        [Fact]
        public void FabrykaGivesTheConnectionOfEachProgram()
        {
            Assert.IsType<SubiektGT>(lormeVan.Set.Fabryka.GetConn(1));
            Assert.IsType<Nexo>(lormeVan.Set.Fabryka.GetConn(2));
            Assert.IsType<WFMAG>(lormeVan.Set.Fabryka.GetConn(3));
            // Number 4 is compared by full type name instead of with IsType.
            Assert.Equal("lormeVan.Set.Connection.A2C", lormeVan.Set.Fabryka.GetConn(4).GetType().FullName);
            Assert.IsType<Navireo>(lormeVan.Set.Fabryka.GetConn(6));
        }

        [Fact]
        public void NexoRollbackRemovesTheImportedOrder()
        {
            // The Uchwyt comes from MenedzerPolaczen with explicit connection data, and two orders
            // are put into it.
            var uchwyt = new MenedzerPolaczen().Polacz(DanePolaczenia.Jawne("s", "b", true, null, null, false, null, null, null, null, null, null), InsERT.Mox.Product.ProductId.Subiekt);
            uchwyt.Zbior<DokumentZK>().Add(new DokumentZK { Id = 5 });
            uchwyt.Zbior<DokumentZK>().Add(new DokumentZK { Id = 6 });

            // OrderId 6 names the order Rollback deletes; order 5 must remain.
            var conn = new Nexo { Dane = new Wejcie { Conn = uchwyt, OrderId = 6 } };
            conn.Rollback();

            Assert.Equal(new[] { 5 }, uchwyt.Zbior<DokumentZK>().Select(d => d.Id).ToArray());
        }

        [Fact]
        public void SferaOpenThatFailsBeforeTheLoginSaysWhy()
        {
            // With a default Wejcie, Open must return false and leave a non-empty ErrMsg.
            var conn = new SferaGT { Dane = new Wejcie() };

            Assert.False(conn.Open());
            Assert.False(string.IsNullOrEmpty(conn.ErrMsg));
        }
    }
}
