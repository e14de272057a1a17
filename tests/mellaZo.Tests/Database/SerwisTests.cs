/*
 * Drives the backup, restore and shrink forms through their private controls. Uruchom shows a
 * form, types the file name, clicks Start, pumps messages until the form's BackgroundWorker
 * finishes or 60 seconds pass, and returns the info label. The test inserts a unit 'szt', backs up
 * emo, changes the row to 'kg', then restores and expects 'szt' back, then shrinks and expects the
 * row kept. PolaczProgram must run before Main.GetConnStr is read, and the finally block deletes
 * the file and clears the static switches.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using emoToolKit.formatki;
using emoToolKit.objekty.help;
using mellaZo.objekty;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>
    /// Serwis: Kopia, Odtworzenie and Kompaktowanie bazy danych, each form made as Main's
    /// menu makes it and run by its button: a backup file written, a row changed, the restore brings
    /// it back, the shrink runs.
    /// </summary>
    [Collection("Database")]
    public class SerwisTests
    {
        /// <summary>
        /// Looks up a private field by name; a wrong name makes GetField return null and GetValue
        /// throw.
        /// </summary>
        private static T Pole<T>(ins_baza ins, string nazwa) =>
            (T)typeof(ins_baza).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ins);

        /// <summary>As a user: the file typed in, the button pressed, the job waited for; the form's message.</summary>
        private static string Uruchom(ins_baza ins, string plik)
        {
            ins.Show();
            Pole<TextBox>(ins, "txtPlik").Text = plik;
            Pole<Button>(ins, "butStart").PerformClick();
            BackgroundWorker praca = Pole<BackgroundWorker>(ins, "bWpraca");
            DateTime koniec = DateTime.Now.AddSeconds(60);
            // DoEvents lets the worker's completion run on this thread. On a timeout the label is
            // still read, and the assertion on its text fails.
            do { Application.DoEvents(); Thread.Sleep(50); } while (praca.IsBusy && DateTime.Now < koniec);
            string info = Pole<Label>(ins, "lbInfo").Text;
            ins.Close();
            return info;
        }

        private static object Jednostka(int id)
        {
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("SELECT jed_Nazwa FROM sl_jednostki WHERE jed_Id = @Id", c);
                cmd.Parameters.AddWithValue("@Id", id);
                // ExecuteScalar gives null if the row is gone.
                return cmd.ExecuteScalar();
            }
        }

        [DatabaseFact]
        public void KopiaOdtworzenieKompaktowanie()
        {
            DatabaseFixture.PolaczProgram();
            // A GUID in the file name keeps runs from overwriting each other's backups.
            string plik = Path.Combine(Path.GetTempPath(), "emo_" + Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                int id;
                using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
                {
                    c.Open();
                    // OUTPUT inserted.jed_Id returns the new row's id, which the later reads use.
                    id = (int)new SqlCommand("INSERT INTO sl_jednostki(jed_Nazwa) OUTPUT inserted.jed_Id VALUES ('szt')", c).ExecuteScalar();
                }

                string info = Uruchom(new ins_backup(Main.GetConnStr()) { EmoBaza = Konfiguracja.emoDB, App = Konfiguracja.A2C_Soft }, plik);
                Assert.Equal("Kopia bazy danych wykonana: " + plik, info);
                Assert.True(File.Exists(plik));

                DatabaseFixture.Wykonaj("emo", "UPDATE sl_jednostki SET jed_Nazwa = 'kg' WHERE jed_Id = " + id);
                Assert.Equal("kg", Jednostka(id));

                // Restore also gets the master database name, which the other two forms are not
                // given.
                info = Uruchom(new ins_restore(Main.GetConnStr()) { EmoBaza = Konfiguracja.emoDB, Mssql = Konfiguracja.MasterDB, App = Konfiguracja.A2C_Soft }, plik);
                Assert.Equal("Baza danych odtworzona z pliku: " + plik, info);
                Assert.Equal("szt", Jednostka(id));

                // Shrinking takes no file, so null goes into the text box.
                info = Uruchom(new ins_kompaktowanie(Main.GetConnStr()) { EmoBaza = Konfiguracja.emoDB, App = Konfiguracja.A2C_Soft }, null);
                Assert.Equal("Baza danych skompaktowana.", info);
                Assert.Equal("szt", Jednostka(id));
            }
            finally
            {
                // File.Delete does not throw when the backup was never written.
                File.Delete(plik);
                DbConfigParameters.cmdServer = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }
    }
}
