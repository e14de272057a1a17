/*
 * Exports the form's product data to a tab-separated text file and emails an HTML report of store
 * package entries for the current shop. The export maps each xEksportFile item to a symbol,
 * description and update date, then passes the list to a helper that appends ".txt" and writes the
 * file. The report loads produkty_sklep rows for Sklep and the given package from the database and
 * matches them to xProdukty by symbol in memory. It sends the mail through the uSMTP settings, but
 * only when at least one row is found.
 */
using calbetro.Core.Helpers;
using calbetro.Core.Rejestry.Helpers;
using emoToolKit.Data.A2C;
using emoToolKit.objekty;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using mellaZo.model;
using System.Data.Entity;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        private void EksportProductListAlternativeToFile()
        {
            try
            {
                var nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
                var nfi0 = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
                nfi0.NumberDecimalDigits = 0;
                nfi.NumberDecimalDigits = 2;
                nfi.NumberGroupSeparator = "";
                nfi0.NumberGroupSeparator = "";

                List<EksportProductListAlternative> xl = new List<EksportProductListAlternative>();

                // Each source item's nazwa goes into opis, and its update date becomes text in the
                // current culture's default format.
                List<EksportProductListAlternative> yl = xEksportFile.Select(k => new EksportProductListAlternative
                {
                    symbol = k.symbol,
                    opis = k.nazwa,
                    data_aktualizacji = k.data_aktualizacji.ToString()
                }).ToList();

                xl.AddRange(yl);

                // Any exception thrown while writing the file is caught by the handler below.
                EksportujDoPliku(xl, eksportTylkoDoPlikuAlternatywaSciezka);
            }
            catch (Exception ex)
            {
                // When evLog is null, the exception is dropped and nothing is reported.
                if (evLog is object)
                {
                    evLog.WriteEntry($"SendProductPackage : [{ex.Message}]", EventLogEntryType.Error);
                }
            }
        }

        private bool EksportujDoPliku(List<EksportProductListAlternative> xProductList, string filePath)
        {
            // The extension is added here, so a path such as "C:\exp\lista" becomes
            // "C:\exp\lista.txt".
            filePath += ".txt";
            emoToolKit.ExtensionMethods.CSVHelper.CreateCSVFromList.ListToCSV(xProductList, filePath, "\t");
            // Returns true whenever the write does not throw. A failure surfaces as an exception
            // to the caller instead of a false result.
            return true;
        }

        private void WyslijRaport(string paczkaSK)
        {
            string xRoot = string.Empty;

            // AktTyp 2 marks a price package and 3 a description package. Any other value is
            // reported as all packages, and that label appears in both the subject and the body.
            if (AktTyp == 2) { xRoot = "Paczka cenowa"; }
            else if (AktTyp == 3) { xRoot = "Paczka opisowa"; }
            else { xRoot = "Wszystkie paczki"; }

            // The same uSMTP.To value is passed here and again to Send below.
            email lxemail = new email(uSMTP.Pwd, uSMTP.User, uSMTP.Mail, uSMTP.Host, uSMTP.To, uSMTP.SMTPSSL, uSMTP.SMTPTLS, uSMTP.Port);
            lxemail.Subject = "A2C.pl Import Produktów " + xRoot;

            // Disposing the context at the end of the block closes the connection after the query
            // and the mail step.
            using (mellazo ent = new mellazo(Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB, 0)))
            {
                var pSklepy = ent.produkty_sklep;
                // The shop and package filter runs in SQL, and ToList then moves the data into
                // memory so it can be joined with the in-memory xProdukty. GroupJoin yields one
                // entry per store row. For example, a row with psk_Kod "A1" and no product whose
                // Symbol is "A1" still appears, with a null symbol and name but with its
                // modification date.
                var dataSklepy = pSklepy.Where(k => k.psk_Sklep == Sklep && k.psk_Paczka == paczkaSK).ToList().GroupJoin(xProdukty.Where(k => k.Symbol != null),
                    k => k.psk_Kod, m => m.Symbol,
                    (k, j) => new
                    {
                        Symbol = j.Select(m => m.Symbol).FirstOrDefault(),
                        NazwaProduktu = j.Select(m => m.Nazwa).FirstOrDefault(),
                        DataAktualizacji = k.psk_Modyfikacja
                    }).ToList();

                // If no store rows match, no email is sent.
                if (dataSklepy != null && dataSklepy.Count() > 0)
                {
                    // The row count is shown in bold before the table.
                    string msg = $@"<html><body>{xRoot} Nie udało się zaimportować danych do sklepu <b>{dataSklepy.Count()}</b> produktów<br/>";

                    StringBuilder xSB = new StringBuilder();
                    xSB.Append(msg);
                    xSB.Append("<table style='width:100%;border-color:black;'>");
                    xSB.AppendLine("<tr style='font-weight:bold'>");
                    xSB.AppendLine("<td>Symbol</td><td>Nazwa Produktu</td><td>Data Aktualizacji</td>");
                    xSB.AppendLine("</tr>");

                    foreach (var row in dataSklepy)
                    {
                        xSB.AppendLine("<tr>");
                        xSB.AppendLine($@"<td>{row.Symbol}</td>");
                        xSB.AppendLine($@"<td>{row.NazwaProduktu}</td>");
                        xSB.AppendLine($@"<td>{row.DataAktualizacji}</td>");
                        xSB.AppendLine("</tr>");
                    }
                    xSB.AppendLine("</table>");

                    //Wyślij za pomocą maila
                    lxemail.isHTML = true;
                    lxemail.HTML = xSB.ToString();
                    // The HTML body is only set when rows exist, so Send is reached only in that
                    // case.
                    lxemail.Send(uSMTP.To);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
