/*
 * Tests the Cennik > Produkty form (a2c_produkty) against a first-run emo database and the
 * Subiekt_Demo database. Start prepares the program's connection, builds the database, inserts the
 * input through Dane and makes the main window. Formatka then builds and loads the form as the
 * menu does, or a test drives its methods directly. Private controls and workers are reached by
 * reflection through Pole, and Jedno and Wiersze read the resulting rows back from SQL. Each test
 * that calls Start ends with Koniec in a finally block, which clears the static DbConfigParameters
 * even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calbetro.Connection.Formatka;
using mellaZo.Formatki.Cennik;
using mellaZo.objekty;
using mellaZo.Tests.Database;
using Telerik.WinControls.UI;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// Cennik > Produkty on a database a first run makes and the demo Subiekt GT: two
    /// categories (a margin on one, a price band on the other), a distributor, five products
    /// (three linked to Subiekt GT goods, one without a category, one without a price). The form
    /// is made as Main makes it once its licence check has passed.
    /// </summary>
    [Collection("Database")]
    public class ProduktyTests
    {
        /// <summary>
        /// Looks the field up on the object's runtime type, public or not. A wrong name gives a
        /// null FieldInfo and so a NullReferenceException, and a wrong T gives an
        /// InvalidCastException, so a renamed control fails the test loudly.
        /// </summary>
        static T Pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Returns the first column of the first row of a query, for counts and single values.
        /// </summary>
        static object Jedno(string baza, string sql)
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza(baza)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>The rows of a query, columns joined by '/', rows by ','; numbers to two places.</summary>
        static string Wiersze(string baza, string sql)
        {
            List<string> w = new List<string>();
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza(baza)))
            {
                c.Open();
                using (SqlDataReader r = new SqlCommand(sql, c).ExecuteReader())
                    while (r.Read())
                        w.Add(string.Join("/", Enumerable.Range(0, r.FieldCount).Select(i => r[i] is decimal d ? d.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : r[i].ToString())));
            }
            // For example, the rows (125.00, 153.75) and (52.00, 63.96) give
            // "125.00/153.75,52.00/63.96". A query with no rows gives an empty string.
            return string.Join(",", w);
        }

        /// <summary>
        /// Pumps the message loop while waiting, so the worker's completion handler can run on this
        /// thread. After 60 seconds it returns even if the worker is still busy, and leaves the
        /// failure to the assertions that follow. The loop always pumps at least once, even if the
        /// worker has already finished.
        /// </summary>
        static void Czekaj(BackgroundWorker bw)
        {
            DateTime koniec = DateTime.Now.AddSeconds(60);
            do { Application.DoEvents(); Thread.Sleep(50); } while (bw.IsBusy && DateTime.Now < koniec);
        }

        /// <summary>The input; returns the ids of the three Subiekt GT goods.</summary>
        static int[] Dane()
        {
            // The goods' ids follow those of earlier runs, past the other tests' ranges.
            int tw = Math.Max(900000, Convert.ToInt32(Jedno("Subiekt_Demo", "SELECT ISNULL(MAX(tw_Id), 0) FROM tw__Towar")) + 1);
            // An 8x8 PNG on disk, so the picture row added for P12D points at a file that exists.
            string obraz = Path.Combine(Path.GetTempPath(), "produkty12.png");
            using (Bitmap b = new Bitmap(8, 8)) b.Save(obraz, System.Drawing.Imaging.ImageFormat.Png);
            // Expected prices come from this input. P12A costs 100 with Kubki's 25% margin, giving
            // 125. P12B costs 40 in Talerze's 0–1000 band at 30%, giving 52. P12C costs 20 with
            // its own 50% margin, giving 30. P12D has no category and P12E has no price. Each
            // psk_IdSklepu is tw plus 0, 1 or 2, which links P12A–P12C to the goods made below.
            // The distributor's ERP warehouse, 'Produkty', is the name of the Subiekt warehouse.
            DatabaseFixture.Wykonaj("emo",
                "INSERT INTO sl_jednostki (jed_Nazwa) VALUES ('szt'); " +
                "INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa, dyst_Widok, dyst_Prefiks) VALUES (912, 'Hurt', 1, ''); " +
                "INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor, dysts_Widok, dysts_PNJakoSymbol, dysts_ERPWarehouse) VALUES (1, 912, 1, 0, 'Produkty'); " +
                "INSERT INTO kategorie (kat_Sklep, kat_Nazwa, kat_Marza, kat_MarzaHurt, kat_Rodzic) VALUES (1, 'Kubki', 25, 0, 0), (1, 'Talerze', 0, 0, 0); " +
                "INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza) SELECT kat_Id, 0, 1000, 30 FROM kategorie WHERE kat_Nazwa = 'Talerze'; " +
                "INSERT INTO produkty (p_Sklep, p_PN, p_Nazwa, p_Nowosc, p_VAT, p_Marza, p_Eksport, p_Jednostka) SELECT 1, v.pn, v.nazwa, 0, v.vat, v.marza, 1, (SELECT MIN(jed_Id) FROM sl_jednostki) FROM (VALUES " +
                "('P12A', 'Kubek', 23, 0), ('P12B', 'Talerz', 23, 0), ('P12C', 'Miska', 8, 50), ('P12D', 'Dzbanek', 23, 0), ('P12E', 'Taca', 23, 0)) AS v (pn, nazwa, vat, marza); " +
                "INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria, pk_Default) SELECT p_Id, kat_Id, 1 FROM produkty, kategorie WHERE kat_Nazwa = CASE p_PN WHEN 'P12B' THEN 'Talerze' ELSE 'Kubki' END AND p_PN <> 'P12D'; " +
                "INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_Cena, pc_Dostepnosc, pc_Widok) SELECT p_Id, 912, CASE p_PN WHEN 'P12A' THEN 100 WHEN 'P12B' THEN 40 WHEN 'P12C' THEN 20 ELSE 10 END, " +
                "CASE p_PN WHEN 'P12A' THEN 7 WHEN 'P12B' THEN 12 WHEN 'P12C' THEN 3 ELSE 5 END, 1 FROM produkty WHERE p_PN <> 'P12E'; " +
                "INSERT INTO produkty_sklep (psk_Sklep, psk_Produkt, psk_IdSklepu, psk_Kod, psk_Status) SELECT 1, p_Id, " + tw + " + CASE p_PN WHEN 'P12A' THEN 0 WHEN 'P12B' THEN 1 ELSE 2 END, p_PN, 1 FROM produkty WHERE p_PN IN ('P12A', 'P12B', 'P12C'); " +
                // A size, a picture and a parameter of the product without a category.
                "INSERT INTO produkty_Rozmiary (pr_Produkt, pr_Kolor, pr_Rozmiar, pr_Ilosc, pr_Cena) SELECT p_Id, 'biały', 'L', 2, 15 FROM produkty WHERE p_PN = 'P12D'; " +
                "INSERT INTO produkty_Zdjecia (pz_Produkt, pz_Plik, pz_Dystrybutor) SELECT p_Id, '" + obraz + "', 912 FROM produkty WHERE p_PN = 'P12D'; " +
                "INSERT INTO parametry (par_Nazwa, par_Sklep, par_Widok) VALUES ('Pojemność', 1, 1); " +
                "INSERT INTO parametry_Wartosci (parw_Parametr, parw_Wartosc, parw_JM, parw_Typ, parw_Dystrybutor) SELECT par_Id, '1,5', 'l', 'T', 0 FROM parametry; " +
                "INSERT INTO produkty_Parametr (pp_Produkt, pp_Parametr, pp_Wartosc) SELECT p_Id, parw_Parametr, parw_Id FROM produkty, parametry_Wartosci WHERE p_PN = 'P12D'");
            // Stock starts at 0 and prices at 0 in warehouse 4712, so any value the export writes
            // shows up in the assertions.
            DatabaseFixture.Wykonaj("Subiekt_Demo", string.Format(
                "IF NOT EXISTS (SELECT 1 FROM sl_Magazyn WHERE mag_Nazwa = 'Produkty') INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (4712, 'P12', 'Produkty'); " +
                "INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa) VALUES ({0}, 'P12A', 'Kubek'), ({1}, 'P12B', 'Talerz'), ({2}, 'P12C', 'Miska'); " +
                "INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan) SELECT tw_Id, 4712, 0 FROM tw__Towar WHERE tw_Id IN ({0}, {1}, {2}); " +
                "INSERT INTO tw_Cena (tc_Id, tc_IdTowar, tc_CenaNetto0, tc_CenaNetto1, tc_CenaBrutto1, tc_WalutaJedn, tc_IdWaluta0, tc_IdWaluta1, tc_IdWaluta2, tc_IdWaluta3, tc_IdWaluta4, tc_IdWaluta5, tc_IdWaluta6, tc_IdWaluta7, tc_IdWaluta8, tc_IdWaluta9, tc_IdWaluta10) " +
                "SELECT tw_Id, tw_Id, 0, 0, 0, 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN', 'PLN' FROM tw__Towar WHERE tw_Id IN ({0}, {1}, {2})", tw, tw + 1, tw + 2));
            // The shop's retail price is Subiekt GT's level 1; the list is sent as a quick update (Aktualizacja > Szybka).
            new calbetro.Core.Rejestry.Helpers.Produkty(DatabaseFixture.Baza("emo"), "mellaZo", 1) { SklepCenaDetal = "1", Aktualizacja = 2 }.Save();
            // The ids are in the same order as P12A, P12B and P12C.
            return new[] { tw, tw + 1, tw + 2 };
        }

        /// <summary>A first run on the program's connection (as in MainMenuTests), the input, then the main window.</summary>
        static Main Start(out int[] towary)
        {
            DatabaseFixture.PolaczProgram();
            Assert.Equal(string.Empty, DatabaseFixture.ZalozEmo(Main.GetConnStr()));
            towary = Dane();
            // Both flags are reset first, so the check that IsConnection is true after
            // construction proves that this Main set it. The caller owns the returned window and
            // disposes it.
            Main.FirstRun = false;
            Main.IsConnection = false;
            Main m = new Main();
            Assert.True(Main.IsConnection);
            return m;
        }

        static void Koniec()
        {
            DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
            DbConfigParameters.cmdIsAuth = null;
        }

        /// <summary>As produktyToolStripMenuItem5_Click makes and shows it, loaded.</summary>
        static a2c_produkty Formatka(Main m)
        {
            // The settings are assigned in an object initializer, before Show, so they are in
            // place when the form starts loading.
            a2c_produkty f = new a2c_produkty(Main.GetConnStr(), Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB), true)
            {
                Sklep = Main.SklepId,
                uProdukty = m.uProdukty,
                uUstawienia = m.uUstawienia,
                uObrazki = m.uObrazki,
                MdiParent = m,
                evLog = m.evLog()
            };
            f.Show();
            // Waits for the loading worker to finish. The DoEvents after it lets the completion
            // handler fill the grid before the grid is read.
            Czekaj(Pole<BackgroundWorker>(f, "bWload"));
            Application.DoEvents();
            return f;
        }

        [DatabaseFact]
        public void ExportWritesTheListsStockAndPricesIntoSubiektGT()
        {
            try
            {
                using (Main m = Start(out int[] tw))
                {
                    m.Show();
                    a2c_produkty f = Formatka(m);
                    RadGridView g = Pole<RadGridView>(f, "dGProdukty");
                    // With the input above, P12D has no category and P12E has no price, so both
                    // are expected at 0.
                    Assert.Equal(new[] { "125.00", "52.00", "30.00", "0", "0" }, new[] { "P12A", "P12B", "P12C", "P12D", "P12E" }
                        .Select(s => f.xProdukty.Single(p => p.Symbol == s).CenaSprzedazy.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    // The five products and the one size of the product without a category.
                    Assert.Equal(6, g.Rows.Count);
                    Assert.True(g.Columns["cena_netto"].IsVisible && g.Columns["cena_brutto"].IsVisible);

                    Pole<Button>(f, "butExport").PerformClick();
                    // The click starts bWeksport. The status label is read only after the worker
                    // has finished and its completion has been pumped.
                    Czekaj(Pole<BackgroundWorker>(f, "bWeksport"));
                    Application.DoEvents();
                    Assert.Equal("Operacja zakończona", Pole<ToolStripStatusLabel>(f, "tSSLabel").Text);
                    string towary = string.Join(",", tw);
                    // Ordered by id, so P12A, P12B and P12C in turn. 7, 12 and 3 are their
                    // pc_Dostepnosc values from Dane.
                    Assert.Equal("7.00,12.00,3.00", Wiersze("Subiekt_Demo", "SELECT st_Stan FROM tw_Stan WHERE st_MagId = 4712 AND st_TowId IN (" + towary + ") ORDER BY st_TowId"));
                    // Gross prices are the net price times VAT: 125 × 1.23 = 153.75, 52 × 1.23 =
                    // 63.96, and 30 × 1.08 = 32.40 because P12C has 8% VAT.
                    Assert.Equal("125.00/153.75,52.00/63.96,30.00/32.40", Wiersze("Subiekt_Demo", "SELECT tc_CenaNetto1, tc_CenaBrutto1 FROM tw_Cena WHERE tc_IdTowar IN (" + towary + ") ORDER BY tc_IdTowar"));
                    // Recorded in produkty_sklep, once each: the ERP goods, the price sent and the stock.
                    Assert.Equal(string.Format("{0}/125.00/7.00,{1}/52.00/12.00,{2}/30.00/3.00", tw[0], tw[1], tw[2]),
                        Wiersze("emo", "SELECT psk_IdSklepu, psk_Cena, psk_Ilosc FROM produkty_sklep WHERE psk_Sklep = 1 AND psk_Paczka IS NOT NULL ORDER BY psk_IdSklepu"));
                    // Dane made three produkty_sklep rows. Three after the export means they were
                    // updated in place, with no rows added for P12D, P12E or a second record.
                    Assert.Equal(3, Convert.ToInt32(Jedno("emo", "SELECT COUNT(*) FROM produkty_sklep")));
                    f.Close();
                }
            }
            finally { Koniec(); }
        }

        /// <summary>
        /// Unattended with setImg and cmdExportToCsvLocal, as bWaktualizacja_DoWork makes and runs
        /// the form: the list's exported products go to the file and nothing goes to the ERP.
        /// </summary>
        [DatabaseFact]
        public void UnattendedFileOnlyExportWritesTheListToTheFile()
        {
            try
            {
                using (Main m = Start(out int[] tw))
                {
                    // The file the export is expected to write, in the roaming application data
                    // folder.
                    string plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mellaZo", "produkty_1.txt");
                    // Removed first, so a file left over from an earlier run cannot satisfy the
                    // assertions.
                    File.Delete(plik);
                    // This worker is never run. It only receives progress reports, and
                    // WorkerReportsProgress must be true or ReportProgress throws. Every call
                    // below runs synchronously on the test thread.
                    BackgroundWorker bw = new BackgroundWorker { WorkerReportsProgress = true };
                    a2c_produkty f = new a2c_produkty(Main.GetConnStr(), Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB), false)
                    {
                        Sklep = Main.SklepId,
                        evLog = m.evLog(),
                        uObrazki = m.uObrazki,
                        uProdukty = m.uProdukty,
                        uUstawienia = m.uUstawienia
                    };
                    // The calls follow the order of an unattended run: application id and export
                    // flags, then settings, data, the exclusion dictionary and finally the export.
                    f.AplikacjaId = m.GetAplikacja(Main.SklepId);
                    f.EksportTylkoDoPliku = true;
                    f.EksportTylkoDoPlikuAlternatywa = false;
                    f.GetUstawienia();
                    f.GetDane(null);
                    f.SetDictionaryExclusion(bw);
                    f.Eksportuj(bw);

                    string[] wiersze = File.ReadAllLines(plik);
                    Assert.Equal("symbol\topis\tdata_aktualizacji", wiersze[0]);
                    // Only lines for these products are compared, trimmed to symbol and
                    // description and sorted. P12D and P12E appear even though they have no
                    // selling price.
                    Assert.Equal(new[] { "P12A\tKubek", "P12B\tTalerz", "P12C\tMiska", "P12D\tDzbanek", "P12E\tTaca" },
                        wiersze.Skip(1).Where(w => w.StartsWith("P12")).Select(w => string.Join("\t", w.Split('\t').Take(2))).OrderBy(w => w));
                    // All stock is still 0, so nothing was written to Subiekt GT.
                    Assert.Equal("0.00,0.00,0.00", Wiersze("Subiekt_Demo", "SELECT st_Stan FROM tw_Stan WHERE st_MagId = 4712 AND st_TowId IN (" + string.Join(",", tw) + ")"));
                    File.Delete(plik);
                }
            }
            finally { Koniec(); }
        }

        /// <summary>A size with its own price is priced with its product's margin: P12C's 50%, as the product itself, not its category's 25%.</summary>
        [DatabaseFact]
        public void ASizesOwnPriceTakesItsProductsMargin()
        {
            try
            {
                using (Main m = Start(out int[] tw))
                {
                    // A size with its own price of 20, so P12C now has exactly one size row for
                    // Single to find.
                    DatabaseFixture.Wykonaj("emo", "INSERT INTO produkty_Rozmiary (pr_Produkt, pr_Kolor, pr_Rozmiar, pr_Ilosc, pr_Cena) SELECT p_Id, 'niebieski', 'M', 1, 20 FROM produkty WHERE p_PN = 'P12C'");
                    a2c_produkty f = new a2c_produkty(Main.GetConnStr(), Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB), false) { Sklep = Main.SklepId, uProdukty = m.uProdukty, uUstawienia = m.uUstawienia };
                    f.GetUstawienia();
                    f.GetDane(null);
                    // 20 × 1.5 = 30.00. Kubki's 25% would have given 25.00.
                    Assert.Equal(30.00m, f.xProdukty.Single(p => p.SymbolRodzica == "P12C").CenaSprzedazy);
                }
            }
            finally { Koniec(); }
        }

        /// <summary>
        /// The price comparison (Ctrl+P) of a long list runs to its end: the products are compared in
        /// parallel, and the file export's list, made after that, holds each of them.
        /// </summary>
        [DatabaseFact]
        public void PriceComparisonOfALongListRunsToItsEnd()
        {
            // Empty connection strings, because the form never loads its own data here. The 20,000
            // products have distinct ids and EANs and all are marked for export.
            a2c_produkty f = new a2c_produkty(string.Empty, string.Empty, false)
            {
                uProdukty = new calbetro.Core.Rejestry.Helpers.Produkty(DatabaseFixture.Baza("emo"), "mellaZo", 1),
                EksportTylkoDoPlikuAlternatywa = true,
                xProdukty = Enumerable.Range(1, 20000).Select(i => new mellaZo.model.ProductModelView { Id = i, EAN = "590" + i, Eksport = true, CenaZakupu = 10, Dystrybutor = "Hurt" }).ToList()
            };
            // Points the alternative file export at the temp folder.
            typeof(a2c_produkty).GetField("eksportTylkoDoPlikuAlternatywaSciezka", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, Path.GetTempPath());
            // Any exception inside PorownajCeny comes back wrapped in a TargetInvocationException
            // and fails the test.
            typeof(a2c_produkty).GetMethod("PorownajCeny", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { false, null });
            // All 20,000 products must be present, so none were lost in the parallel comparison.
            Assert.Equal(20000, f.xEksportFile.Count);
        }

        /// <summary>
        /// Flattens the control tree depth-first, each parent before its children. For example, a
        /// form holding a panel that holds a grid yields the panel, then the grid.
        /// </summary>
        static IEnumerable<Control> Kontrolki(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontrolki(k)));

        /// <summary>Rozmiary, Zdjęcia and Parametry of the chosen row: each dialog is titled with its product's name and lists its rows.</summary>
        [DatabaseFact]
        public void DialogsOpenOnTheChosenProductWithItsName()
        {
            // Each dialog is closed once its loading is done, noting its title and the rows it shows.
            List<string> dialogi = new List<string>();
            // A Windows Forms timer ticks on the UI thread, including inside a dialog's modal
            // loop. That lets it close each dialog while PerformClick is still blocked waiting for
            // it.
            System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };
            straz.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    FieldInfo bw = d.GetType().GetField("bWload", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A dialog that is still loading is skipped and checked again on a later tick,
                    // so the row count is the loaded one.
                    if (bw != null && ((BackgroundWorker)bw.GetValue(d)).IsBusy) continue;
                    DataGridView dg = Kontrolki(d).OfType<DataGridView>().FirstOrDefault();
                    // Each entry is the trimmed title, then '|', then the first grid's row count,
                    // or '-' when the dialog has no grid.
                    dialogi.Add(d.Text.Trim() + "|" + (dg == null ? "-" : dg.Rows.Count.ToString()));
                    d.Close();
                }
            };
            try
            {
                using (Main m = Start(out int[] tw))
                {
                    m.Show();
                    a2c_produkty f = Formatka(m);
                    straz.Start();
                    // Dzbanek (P12D) is the only product given a size, a picture and a parameter,
                    // one of each.
                    GridViewRowInfo wiersz = Pole<RadGridView>(f, "dGProdukty").Rows.First(r => (string)r.Cells["nazwa"].Value == "Dzbanek");
                    // Only that row is left selected, so the dialogs open on it.
                    foreach (GridViewRowInfo r in Pole<RadGridView>(f, "dGProdukty").Rows) r.IsSelected = r.Equals(wiersz);
                    // These field names are used exactly as the form declares them.
                    foreach (string pozycja in new[] { "romiaryDlaProduktuToolStripMenuItem", "zdjęciaToolStripMenuItem", "parametryDlaProduktyToolStripMenuItem" })
                        Pole<ToolStripMenuItem>(f, pozycja).PerformClick();
                    // Each dialog must carry Dzbanek in its title and show exactly one row.
                    Assert.Equal(new[] { "Rozmiary produktu - Dzbanek|1", "(Dzbanek)|1", "Parametry produktu Dzbanek|1" }, dialogi);
                    f.Close();
                }
            }
            finally
            {
                // Disposing the timer stops it, so it cannot close a dialog belonging to a later
                // test.
                straz.Dispose();
                Koniec();
            }
        }
    }
}
