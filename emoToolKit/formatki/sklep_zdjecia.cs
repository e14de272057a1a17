/*
 * Shows the picture settings object uObrazki in a property grid and saves it with Zapisz. The
 * caller sets uObrazki before the form loads, the Load handler binds it to the grid, and a failed
 * save is shown in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.formatki
{
    /// <summary>Obrazki: the picture settings of the shop configuration (uObrazki), edited and saved.</summary>
    public partial class sklep_zdjecia : Form
    {
        private readonly PropertyGrid pgObrazki = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly Button butZapisz = new Button { Text = "Zapisz", Dock = DockStyle.Bottom };

        public Obrazki uObrazki { get; set; }

        public sklep_zdjecia()
        {
            Text = "Ustawienia obrazków";
            ClientSize = new System.Drawing.Size(520, 560);
            // The fill grid is added first so it docks last, above the bottom button.
            Controls.Add(pgObrazki);
            Controls.Add(butZapisz);
            Load += (s, e) => pgObrazki.SelectedObject = uObrazki;
            butZapisz.Click += butZapisz_Click;
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                uObrazki.Save();
                MessageBox.Show(this, "Zapisano ustawienia.", "Obrazki", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Obrazki", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
