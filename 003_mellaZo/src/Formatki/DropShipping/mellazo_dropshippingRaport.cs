/*
 * Shows a drop-shipping report in a read-only Telerik grid. The caller sets Path before the form
 * loads. With no path, Load binds an empty ReportInvoice list so the grid shows only headers,
 * captioned by their DisplayName attributes. With an existing file, Load reads it as XML into ds
 * and binds its second table; a missing file gives an information message instead. Copying from
 * the grid puts only the current cell's text on the clipboard.
 */
using SG9KiyIbtdgGDf12qr;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.DropShipping
{
    public class mellazo_dropshippingRaport : RadForm
    {
        public class ReportInvoice
        {
            [DisplayName("Id")]
            public int Id { get; set; }

            [DisplayName("Wysyłka e-mail")]
            public bool SendEmail { get; set; }

            [DisplayName("Wysyłanie do sklepu")]
            public bool Send { get; set; }

            [DisplayName("Powodzenie")]
            public bool Result { get; set; }

            [DisplayName("Numer dokumentu")]
            public string Numer { get; set; }

            [DisplayName("Kontrahent")]
            public string Kontrahent { get; set; }

            [DisplayName("Komunikat")]
            public string Komunikat { get; set; }
        }

        /// <summary>
        /// Holds every table read from the XML file; the grid shows only Tables[1].
        /// </summary>
        private DataSet ds;

        private string path;

        private IContainer components;

        private RadGridView dGVraport;

        private Windows8Theme windows8Theme1;

        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        public mellazo_dropshippingRaport()
        {
            ds = new DataSet();
            InitializeComponent();
        }

        private void mellazo_dropshippingRaport_Load(object sender, EventArgs e)
        {
            try
            {
                // A list is created only when path is null or empty, so a non-null list means no
                // file was given.
                List<ReportInvoice> list = string.IsNullOrEmpty(path) ? new List<ReportInvoice>() : null;
                if (list != null)
                {
                    dGVraport.DataSource = list;
                    foreach (GridViewDataColumn column in dGVraport.Columns)
                    {
                        ((GridViewColumn)column).AutoSizeMode = BestFitColumnMode.HeaderCells;
                    }
                }
                else if (!(path != string.Empty) || !System.IO.File.Exists(path))
                {
                    // Here path is non-empty, so this is reached only when the file does not
                    // exist.
                    if (!System.IO.File.Exists(path))
                    {
                        MessageBox.Show(this, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1840277433 ^ -1840312677), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-553386074 ^ -553390866), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // If ReadXml yields fewer than two tables, Tables[1] throws and the catch
                    // shows the message.
                    ds.ReadXml(path);
                    dGVraport.DataSource = ds.Tables[1].DefaultView;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1916505499 + 2099585981) ^ -278879322), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void dGVraport_Copying(object sender, GridViewClipboardEventArgs e)
        {
            // Cancelling the built-in copy and setting the data by hand puts only the current
            // cell's value, as text, on the clipboard. A null cell leaves nothing set.
            e.Cancel = true;
            if (((GridCellElement)dGVraport.CurrentCell).Value != null)
            {
                e.DataObject.SetData(DataFormats.Text, false, (object)((((GridCellElement)dGVraport.CurrentCell).Value)).ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TableViewDefinition viewDefinition = new TableViewDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mellazo_dropshippingRaport));
            dGVraport = new RadGridView();
            windows8Theme1 = new Windows8Theme();
            ((ISupportInitialize)dGVraport).BeginInit();
            ((ISupportInitialize)dGVraport.MasterTemplate).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            dGVraport.Dock = DockStyle.Fill;
            ((RadControl)dGVraport).EnableGestures = false;
            dGVraport.Location = new System.Drawing.Point(0, 0);
            dGVraport.Margin = new System.Windows.Forms.Padding(4);
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowAddNewRow = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowCellContextMenu = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowColumnHeaderContextMenu = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowDeleteRow = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowDragToGroup = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowEditRow = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AllowRowHeaderContextMenu = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            ((GridViewTemplate)dGVraport.MasterTemplate).EnableFiltering = true;
            ((GridViewTemplate)dGVraport.MasterTemplate).EnableGrouping = false;
            ((GridViewTemplate)dGVraport.MasterTemplate).ViewDefinition = viewDefinition;
            dGVraport.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1285150545 + -308697251) ^ 976480692);
            dGVraport.ReadOnly = true;
            dGVraport.Size = new System.Drawing.Size(697, 442);
            dGVraport.TabIndex = 0;
            ((RadControl)dGVraport).ThemeName = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553559651);
            dGVraport.Copying += new GridViewClipboardEventHandler(dGVraport_Copying);
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.ClientSize = new System.Drawing.Size(697, 442);
            base.Controls.Add(dGVraport);
            base.Icon = (System.Drawing.Icon)resources.GetObject(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1396512596 - 987359983) ^ 409147467));
            base.Margin = new System.Windows.Forms.Padding(4);
            base.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1986658494 ^ -1986697102);
            base.RootElement.ApplyShapeToControl = true;
            base.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-163359016 - 623118260) ^ -786447762);
            base.ThemeName = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1418645117 ^ -1418615663);
            base.Load += new EventHandler(mellazo_dropshippingRaport_Load);
            ((ISupportInitialize)dGVraport.MasterTemplate).EndInit();
            ((ISupportInitialize)dGVraport).EndInit();
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
        }
    }
}
