/*
 * Builds a fixed-size dialog with one centred label that shows the product name and version, the
 * company name and a line pointing to the program's supplier.
 */
using System.Windows.Forms;

namespace emoToolKit.formatki
{
    /// <summary>O programie / Kontakt: how to reach the program's maker, from the program's own version information.</summary>
    public partial class firma_kontakt : Form
    {
        public firma_kontakt()
        {
            Text = "Kontakt";
            ClientSize = new System.Drawing.Size(420, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // Application.CompanyName is read from the running program's assembly attributes, so
            // this text follows the program's version information.
            string firma = Application.CompanyName;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = string.Format("{0} {1}\n\n{2}\n\nW sprawach licencji i pomocy skontaktuj się z dostawcą programu.", Application.ProductName, Application.ProductVersion, firma)
            });
        }
    }
}
