/*
 * Runs the receipt driver from Fabryka.MakeReceipt(1) and checks the commands it writes for one
 * receipt. The receipt opens with trinit, has one trline per line, and closes with trend carrying
 * the total and payment. A second test checks which port names the driver accepts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using lormeVan.Fiscalization.Interface;
using Xunit;

namespace mellaZo.Tests.Lorme
{
    /// <summary>
    /// A receipt printed through Fabryka's Posnet driver on the printer stand-in (stubs/Posnet), which
    /// keeps each closed receipt as a file in $POSNET_PARAGONY.
    /// </summary>
    public class PosnetTests
    {
        [Fact]
        public void PosnetPrintsAReceiptOfTwoLinesAtTwoRates()
        {
            // A new directory per run, so the single file found below belongs to this receipt.
            string katalog = Path.Combine(Path.GetTempPath(), "posnet-" + Guid.NewGuid().ToString("N"));
            // Environment variables are process-wide, and this one tells the driver where to put
            // the receipt file.
            Environment.SetEnvironmentVariable("POSNET_PARAGONY", katalog);
            var lines = new List<Line>
            {
                new Line { Name = "Kubek", VAT = "23", Price = 10m, Qty = 2m, JM = "szt" },
                new Line { Name = "Chleb", VAT = "5", Price = 4.5m, Qty = 1m, JM = "szt" },
            };

            var msg = Fabryka.MakeReceipt(1).AddReceipt(new Parametr { TypeConnection = Connection.RS232, Name = "COM1", Speed = 9600 }, lines);

            Assert.False(msg.Error, msg.Msg);
            string plik = Assert.Single(Directory.GetFiles(katalog));
            // Prices go out in hundredths (10.00 as pr=1000, 4.50 as pr=450), and rate 23 is sent
            // as vt=0 while 5 is sent as vt=2. The total 2 × 10.00 + 4.50 = 24.50 goes out as
            // to=2450 and is paid in full as fp=2450.
            Assert.Equal(new[]
            {
                "trinit bm=0",
                "trline na=Kubek vt=0 pr=1000 il=2 jm=szt",
                "trline na=Chleb vt=2 pr=450 il=1 jm=szt",
                "trend to=2450 fp=2450",
            }, File.ReadAllLines(plik));
            Directory.Delete(katalog, true);
        }

        [Fact]
        public void PosnetRefusesAPortThatIsNotThere()
        {
            IKasa kasa = Fabryka.MakeReceipt(1);
            // A named serial port passes the check. USB fails on printing, and a network name
            // whose port is not a number fails the check.
            Assert.False(kasa.CheckConnection(new Parametr { TypeConnection = Connection.RS232, Name = "COM1" }).Error);
            Assert.True(kasa.AddReceipt(new Parametr { TypeConnection = Connection.RS232, Name = "USB" }, new List<Line>()).Error);
            Assert.True(kasa.CheckConnection(new Parametr { TypeConnection = Connection.NETWORK, Name = "127.0.0.1:port" }).Error);
        }
    }
}
