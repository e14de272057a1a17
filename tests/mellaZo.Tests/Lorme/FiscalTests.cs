/*
 * Drives receipt drivers built by Fabryka.MakeReceipt. Number 0 gives a driver that refuses every
 * receipt and connection check. Number 2 gives one that records each printed receipt in the static
 * ElzabDevice.Paragony, whose lines, payments and extra lines the tests then read.
 */
using System.Collections.Generic;
using lormeVan.Fiscalization.Interface;
using Xunit;
using ElzabDevice = lormeVan.Fiscalization.Tools.Elzab;

namespace mellaZo.Tests.Lorme
{
    /// <summary>
    /// ElzabDevice.Stawki and Paragony are static, and tests in one xUnit collection never run in
    /// parallel, so tests that touch them share this collection.
    /// </summary>
    [Collection("Elzab")]
    public class FiscalTests
    {
        [Fact]
        public void BrakRefusesEveryReceipt()
        {
            var kasa = Fabryka.MakeReceipt(0);
            var msg = kasa.AddReceipt(new Parametr { Name = "COM1" }, new List<Line> { new Line { Name = "A", VAT = "23", Price = 1, Qty = 1 } });
            Assert.True(msg.Error);
            Assert.True(kasa.CheckConnection(new Parametr { Name = "COM1" }).Error);
        }

        [Fact]
        public void ElzabPrintsLinesOnTheRegistersRateSlots()
        {
            // The register's rate table by slot, 1 to 5. VAT 23 matches slot 1 (2300) and 8
            // matches slot 2 (800), while ZW lands on slot 5, as the slot assertion below expects.
            ElzabDevice.Stawki = new[] { 2300, 800, 500, 0, 10000 };
            // Cleared first so that Assert.Single sees only this receipt.
            ElzabDevice.Paragony.Clear();
            var kasa = Fabryka.MakeReceipt(2);
            var lines = new List<Line>
            {
                new Line { Name = "Żółw", VAT = "8", Price = 9.999m, Qty = 1.505m, JM = "szt" },
                new Line { Name = "Kubek", VAT = "23", Price = 10m, Qty = 2m, JM = "szt" },
                new Line { Name = "Usługa", VAT = "ZW", Price = 5m, Qty = 1m, JM = "szt" },
            };

            var msg = kasa.AddReceipt(new Parametr { TypeConnection = lormeVan.Fiscalization.Interface.Connection.RS232, Name = "COM3", PaymentName = "Gotówka", Number = "7" }, lines);

            Assert.False(msg.Error, msg.Msg);
            var p = Assert.Single(ElzabDevice.Paragony);
            Assert.Equal(new[] { 2, 1, 5 }, p.Pozycje.ConvertAll(x => x.Stawka).ToArray());
            // Quantities and prices go out in hundredths with the remainder dropped: 1.505 gives
            // 150 and 9.999 gives 999.
            Assert.Equal(150, p.Pozycje[0].Ilosc);
            Assert.Equal(999, p.Pozycje[0].Cena);
            // The total is 9.99 × 1.50 = 14.985, counted as 14.99, plus 20.00 and 5.00, giving
            // 39.99, which is sent as 3999.
            Assert.Equal("1;Gotówka;3999;0", Assert.Single(p.Platnosci));
            // Number 7 from Parametr goes out as a single extra line.
            Assert.Equal("12;7", Assert.Single(p.Dodatkowe));
        }

        [Fact]
        public void ElzabReportsTheRegistersErrorWhenThereIsNoPort()
        {
            // USB is not a serial port name, so no connection is made and the driver returns its
            // own message.
            var msg = Fabryka.MakeReceipt(2).AddReceipt(new Parametr { TypeConnection = lormeVan.Fiscalization.Interface.Connection.RS232, Name = "USB" }, new List<Line>());
            Assert.True(msg.Error);
            Assert.Equal("Brak komunikacji z kasą", msg.Msg);
        }
    }
}
