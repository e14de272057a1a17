/*
 * Checks two emoToolKit helpers. One is kurs.Parsuj, which turns an exchange-rate XML table into
 * kurs.waluty entries. The other is ListToCSV, which writes a list's properties as a separated
 * text file, quoting values that need it.
 */
using System.Collections.Generic;
using System.IO;
using emoToolKit.ExtensionMethods;
using emoToolKit.objekty.waluty;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class ToolKitTests
    {
        [Fact]
        public void ExchangeRatesAreReadFromTheBanksTable()
        {
            // Two Rate entries with Code and Mid but no multiplier element. The parser keeps their
            // XML order, so EUR comes first, and the missing multiplier reads back as 1.
            string xml = "<ArrayOfExchangeTable><ExchangeTable><Table>A</Table><Rates>" +
                "<Rate><Currency>euro</Currency><Code>EUR</Code><Mid>4.2873</Mid></Rate>" +
                "<Rate><Currency>dolar amerykański</Currency><Code>USD</Code><Mid>3.9512</Mid></Rate>" +
                "</Rates></ExchangeTable></ArrayOfExchangeTable>";
            List<kurs.waluty> kursy = kurs.Parsuj(xml);
            Assert.Equal(2, kursy.Count);
            Assert.Equal("EUR", kursy[0].ISO);
            Assert.Equal(4.2873m, kursy[0].Kurs);
            Assert.Equal(1, kursy[1].Przelicznik);
        }

        /// <summary>
        /// Its property names become the header row, in declaration order.
        /// </summary>
        private class Wiersz
        {
            public string symbol { get; set; }
            public string opis { get; set; }
        }

        [Fact]
        public void FileExportQuotesValuesHoldingTheSeparator()
        {
            string plik = Path.GetTempFileName();
            try
            {
                CSVHelper.CreateCSVFromList.ListToCSV(new List<Wiersz> { new Wiersz { symbol = "A1", opis = "x\ty \"z\"" }, new Wiersz { symbol = "B2", opis = null } }, plik, "\t");
                string[] linie = File.ReadAllLines(plik);
                // The file may begin with a byte order mark, so it is trimmed before the header is
                // compared.
                Assert.Equal("symbol\topis", linie[0].TrimStart('\uFEFF'));
                // The description holds the tab separator, so it is wrapped in quotes and its
                // inner quotes are doubled: x<TAB>y "z" becomes "x<TAB>y ""z""". The null
                // description below is written as nothing after the separator.
                Assert.Equal("A1\t\"x\ty \"\"z\"\"\"", linie[1]);
                Assert.Equal("B2\t", linie[2]);
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
