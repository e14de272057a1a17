/*
 * Tests how the shop status window saves an edited "Od" cell. The test seeds rows on its own
 * connection: a distributor, one status of it, a shop, and a link row with dyss_Od = 1. It then
 * opens a2c_status_sklep on a second connection, waits for the loading worker and calls the
 * private CellValidated handler by reflection, as if the user had left the cell. A UI timer
 * records and closes every modal dialog, so an error box cannot stall the run. The assertions read
 * the captions it records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mellaZo.Formatki.Cennik;
using Xunit;

namespace mellaZo.Tests.Database
{
    /// <summary>
    /// The shop status window (Dystrybutorzy > status) writes an edited "Od" cell as text
    /// into the int column dyss_Od; SQL Server converts it, and refuses text that is no number.
    /// </summary>
    [Collection("Database")]
    public class StatusSklepTests
    {
        private static object Skalar(SqlConnection c, string sql, params object[] wartosci)
        {
            SqlCommand cmd = new SqlCommand(sql, c);
            for (int i = 0; i < wartosci.Length; i++) cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
            return cmd.ExecuteScalar();
        }

        [DatabaseFact]
        public void OdEdytowaneWOknieStatusuZapisujeLiczbe()
        {
            int dyst, status, sklep;
            using (SqlConnection c = new SqlConnection(DatabaseFixture.Baza("emo")))
            {
                c.Open();
                // The insert supplies dyst_Id itself, so the new id is one past the highest
                // present (1 on an empty table).
                dyst = (int)Skalar(c, "SELECT ISNULL(MAX(dyst_Id), 0) + 1 FROM sl_dystrybutor");
                Skalar(c, "INSERT INTO sl_dystrybutor(dyst_Id, dyst_Nazwa) VALUES (@p0, 'Hurtownia Alfa')", dyst);
                // OUTPUT inserted.dyss_Id returns the id the database gave the new row as the
                // scalar.
                status = (int)Skalar(c, "INSERT INTO dystrybutor_status(dyss_Status, dyss_Dystrybutor) OUTPUT inserted.dyss_Id VALUES ('Wysłane', @p0)", dyst);
                sklep = (int)Skalar(c, "INSERT INTO dyspSklep(dyspSkl_NazwaSklepu) OUTPUT inserted.dyspSkl_Id VALUES ('Sklep A')");
                // The link row starts at 1, so reading 5 later shows the window wrote the value.
                Skalar(c, "INSERT INTO dyspStatusSklep(dyspSto_Id_Status, dyspSto_dyspSkl_Id, dyss_Od) VALUES (@p0, @p1, 1)", status, sklep);
            }

            // An error MessageBox would block: the timer closes it and it counts as a failure.
            List<string> dialogi = new List<string>();
            // A Windows Forms timer only ticks while messages are pumped, which the DoEvents loops
            // below do.
            System.Windows.Forms.Timer straz = new System.Windows.Forms.Timer { Interval = 200 };
            straz.Tick += (s, e) =>
            {
                // ToList copies the modal forms first, because closing one changes OpenForms
                // during the loop.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { dialogi.Add(d.Text); d.Close(); }
            };
            using (straz)
            using (SqlConnection conn = new SqlConnection(DatabaseFixture.Baza("emo")))
            using (a2c_status_sklep okno = new a2c_status_sklep(conn) { Dystrybutor = dyst, SklepId = sklep, NazwaDyst = "Hurtownia Alfa" })
            {
                conn.Open();
                straz.Start();
                okno.Show();
                BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                BackgroundWorker bw = (BackgroundWorker)typeof(a2c_status_sklep).GetField("bWload", bf).GetValue(okno);
                DateTime koniec = DateTime.Now.AddSeconds(30);
                // Pumps messages for up to 30 seconds while the loading worker runs. The body runs
                // at least once.
                do { Application.DoEvents(); Thread.Sleep(50); } while (bw.IsBusy && DateTime.Now < koniec);
                DataGridView dgv = (DataGridView)typeof(a2c_status_sklep).GetField("dgvStatus", bf).GetValue(okno);
                // The one row is the seeded shop link.
                Assert.Equal(1, dgv.Rows.Count);

                // As the user: "5" typed into Od and the cell left (the grid then raises CellValidated).
                MethodInfo zapisz = typeof(a2c_status_sklep).GetMethod("dgvStatus_CellValidated", bf);
                dgv.Rows[0].Cells["dyss_Od"].Value = "5";
                // Setting Value does not move focus, so the grid raises no CellValidated; the
                // handler is invoked directly with the column index and row 0.
                zapisz.Invoke(okno, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["dyss_Od"].Index, 0) });
                Assert.Empty(dialogi);
                Assert.Equal(5, Skalar(conn, "SELECT dyss_Od FROM dyspStatusSklep WHERE dyspSto_Id_Status = @p0", status));

                // A mistake: "pięć" is refused as SQL Server refuses it, the value stays.
                dgv.Rows[0].Cells["dyss_Od"].Value = "pięć";
                zapisz.Invoke(okno, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["dyss_Od"].Index, 0) });
                // The only dialog so far is the error, captioned "Błąd", and the stored value is
                // still 5.
                Assert.Equal(new[] { "Błąd" }, dialogi);
                Assert.Equal(5, Skalar(conn, "SELECT dyss_Od FROM dyspStatusSklep WHERE dyspSto_Id_Status = @p0", status));
            }
        }
    }
}
