/*
 * Writes a DataSet with a one-row header table and a two-row item table, with its schema, to a
 * temporary file. It opens uni_raport with Typ 0 on that path and checks that the grid shows the
 * item table's two rows and the second row's Komunikat.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mellaZo.Formatki;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class RaportTests
    {
        [Fact]
        public void SavedReportShowsTheRowsOfItsSecondTable()
        {
            // GetTempFileName already creates an empty file; WriteXml below overwrites it.
            string plik = Path.GetTempFileName();
            try
            {
                DataSet zapis = new DataSet("Raport");
                DataTable naglowek = zapis.Tables.Add("Naglowek");
                naglowek.Columns.Add("Dystrybutor");
                naglowek.Rows.Add("Hurtownia A");
                DataTable pozycje = zapis.Tables.Add("Pozycje");
                pozycje.Columns.Add("Symbol");
                pozycje.Columns.Add("Komunikat");
                pozycje.Rows.Add("S-1", "brak ceny");
                pozycje.Rows.Add("S-2", "brak zdjęcia");
                // The schema is written inline with the data, so column names and table order go
                // into the file.
                zapis.WriteXml(plik, XmlWriteMode.WriteSchema);

                using (uni_raport raport = new uni_raport(string.Empty) { Typ = 0, Path = plik })
                {
                    raport.Show();
                    DataGridView grid = raport.Controls.OfType<DataGridView>().Single();
                    // The header table has a single row, so a count of two shows the grid holds
                    // the second table.
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("brak zdjęcia", grid.Rows[1].Cells["Komunikat"].Value);
                }
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
