/*
 * Builds a flat price table for one product by walking rows of a caller-supplied source table, and
 * shows it in a grid. The caller sets DT, Produkt and Nazwa before the form loads. Load defines
 * the ten typed columns of the private result table, sets the title and starts the background
 * worker. The worker runs Rekurencja from Produkt, which copies matching source rows, follows a
 * value read from each row to further rows, and collects any error text in errMsg. When the worker
 * finishes, back on the UI thread, either the result table is bound to dgvCeny or the collected
 * errors are shown instead.
 */
using SG9KiyIbtdgGDf12qr;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_ceny : Form
    {
        /// <summary>
        /// Result table that gets its columns in Load and is filled on the worker thread. It is
        /// bound to dgvCeny only after the worker completes, so the grid never sees it while it is
        /// changing.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Collected error text. It stays empty only if every step succeeded, and
        /// RunWorkerCompleted uses that to choose between showing the errors and binding the grid.
        /// </summary>
        private string errMsg;

        /// <summary>
        /// Id the recursive walk starts from.
        /// </summary>
        private long produkt;

        private string nazwa;

        private IContainer components;

        private DataGridView dgvCeny;

        private System.Windows.Forms.Panel panel2;

        private StatusStrip statusStrip1;

        private ToolStripStatusLabel tSSLabel;

        private System.ComponentModel.BackgroundWorker bWload;

        private DataGridView dgvRozmiary;

        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Source table searched by Rekurencja. It has no default, so it must be set before the
        /// form loads; if it is not, the first Select throws and the message ends up in errMsg.
        /// </summary>
        public DataTable DT { get; set; }

        public long Produkt
        {
            get
            {
                return produkt;
            }
            set
            {
                produkt = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public a2c_ceny()
        {
            // errMsg starts empty because the completion handler treats any non-empty text as
            // failure.
            dt = new DataTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182305545 ^ 1182276205));
            errMsg = string.Empty;
            InitializeComponent();
        }

        private void a2c_ceny_Load(object sender, EventArgs e)
        {
            // Each column's type is resolved by name through Type.GetType. Every field that
            // Rekurencja writes must exist here by name with a matching type, or the write throws
            // and that row is skipped.
            DataColumn column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-196445786 ^ -196446300), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1080272679 ^ 1080242271)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182305545 ^ 1182276255), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1840277433 ^ -1840312513)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(567503369 ^ 567541179), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1280655372 ^ 1280694132)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-959448550 ^ -959484506), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1800356965 ^ 1800393501)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(607184158 ^ 607154898), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-174802512 ^ -174838188)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1800356965 ^ 1800395873), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193355731 ^ -1193393719)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(567503369 ^ 567538199), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1080272679 ^ 1080246115)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(147968699 ^ 815195456 ^ 944222109), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2137433311 << 1 ^ 20062522)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2017798302 ^ 2017833184), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-163359016 - 623118260) ^ -786442326)));
            dt.Columns.Add(column);
            column = new DataColumn(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1478073709 + -582207295) ^ -2060318332), Type.GetType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-134987666 ^ -134948640)));
            dt.Columns.Add(column);
            tSSLabel.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-681155760 ^ -681116678);
            ((Control)this).Text = string.Format(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1514456967 ^ -1514430331), nazwa);
            // Starts the walk off the UI thread, so the form stays responsive and the grid shows
            // nothing until RunWorkerCompleted runs.
            bWload.RunWorkerAsync();
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failure outside the per-row handling, such as a failing Select, ends the walk
                // and leaves its message in errMsg. Rows already added stay in dt but are never
                // shown, because errMsg is then non-empty.
                Rekurencja(dt, produkt);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Depth-first walk: it selects the source rows that match _id, copies each one into dt
        /// with typed conversions, and after each copy may recurse with an id read from that source
        /// row. Rows therefore land in dt in visit order.
        /// </summary>
        private void Rekurencja(DataTable dt, long _id)
        {
            // The filter text is formatted with _id. An id with no match gives an empty array and
            // ends this branch.
            DataRow[] array = ((DataTable)DT).Select(string.Format(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1763045761 ^ 1763010733), _id));
            foreach (DataRow dataRow in array)
            {
                try
                {
                    // Conversions go through ToString, so Convert parses decimals and dates with
                    // the current culture. A value that fails to convert throws and skips only
                    // this row and its branch.
                    DataRow dataRow2 = dt.NewRow();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1751986719 + -2094994620) ^ 447985447)] = dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1043704522 ^ 1043702984)].ToString();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1406865591 ^ 1406895905)] = dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-426157079)) ^ 426128257)].ToString();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263694541 ^ -263667583)] = dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(317681772 + 241498031) ^ 559218601)].ToString();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(574456423 >> 3 ^ 71772144)] = dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1986658494 ^ -1986696962)].ToString();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-397708126 >> 6 ^ -6178274)] = Convert.ToDecimal(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1057962432 ^ 1057992204)].ToString());
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1047268376)) ^ 1047303196)] = Convert.ToDecimal(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553560949)].ToString());
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639758973 ^ 1639720035)] = Convert.ToDateTime(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-227875944 >> 1 ^ -113907246)].ToString());
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1057962432 ^ 1057989030)] = dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-991618426 << 6 ^ 960903654)].ToString();
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1562068411 ^ 1562107333)] = Convert.ToInt64(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-163359016 - 623118260) ^ -786442406)].ToString());
                    dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-537439291 ^ -537411307)] = Convert.ToInt64(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-174802512 ^ -174838944)].ToString());
                    dt.Rows.Add(dataRow2);
                    // AcceptChanges marks each row unchanged right away, so the table never holds
                    // pending changes.
                    dt.AcceptChanges();
                    // The walk goes deeper only when these two values differ as strings. When they
                    // are equal, this row ends its branch.
                    if (dataRow2[z2jc63fLkugS1X8Q9N.tE1kD1vbB(-731477397 << 3 ^ -1556821210)].ToString() != dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2107430142 ^ -2107393583)].ToString())
                    {
                        Rekurencja(dt, Convert.ToInt64(dataRow[z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916786195 ^ 1916748995)].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    // Each message is appended directly after the earlier ones, and the loop goes
                    // on with the next source row.
                    errMsg += ex.Message;
                }
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any collected error blocks binding: the message box appears and the grid stays
            // empty, even if some rows were copied.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-553386074 ^ -553390760), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            tSSLabel.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-82817079 << 6 ^ -1005360372);
            // Binding through DefaultView lets the grid generate one column per dt column.
            dgvCeny.DataSource = dt.DefaultView;
            foreach (DataGridViewColumn column in dgvCeny.Columns)
            {
                // Two columns get right alignment and their own display format, and every column
                // is then set to AutoSizeMode NotSet.
                if (column.Name == z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1478073709 + -582207295) ^ -2060319920))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = z2jc63fLkugS1X8Q9N.tE1kD1vbB(1580667066 ^ 1580698058);
                }
                else if (column.Name == z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1751986719 + -2094994620) ^ 447950569))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1191679479 >> 5 ^ -37266904);
                }
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grids, panels and status strip and wires DoWork, RunWorkerCompleted and
        /// Load. The loading sequence depends on this wiring.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(a2c_ceny));
            dgvCeny = new DataGridView();
            panel2 = new System.Windows.Forms.Panel();
            statusStrip1 = new StatusStrip();
            tSSLabel = new ToolStripStatusLabel();
            bWload = new System.ComponentModel.BackgroundWorker();
            dgvRozmiary = new DataGridView();
            panel1 = new System.Windows.Forms.Panel();
            ((ISupportInitialize)dgvCeny).BeginInit();
            panel2.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((ISupportInitialize)dgvRozmiary).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            dgvCeny.AllowUserToAddRows = false;
            dgvCeny.AllowUserToDeleteRows = false;
            dgvCeny.BorderStyle = BorderStyle.None;
            dgvCeny.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCeny.Dock = DockStyle.Fill;
            dgvCeny.Location = new System.Drawing.Point(0, 0);
            dgvCeny.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(863488023 ^ 863457687);
            dgvCeny.ReadOnly = true;
            dgvCeny.Size = new System.Drawing.Size(682, 255);
            dgvCeny.TabIndex = 0;
            panel2.Controls.Add(dgvCeny);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-667878001 ^ -667917283);
            panel2.Size = new System.Drawing.Size(682, 255);
            panel2.TabIndex = 4;
            statusStrip1.Items.AddRange(new ToolStripItem[1] { tSSLabel });
            statusStrip1.Location = new System.Drawing.Point(0, 255);
            statusStrip1.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1096886640 ^ 593573549 ^ -1644178469);
            statusStrip1.Size = new System.Drawing.Size(682, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(292284605 << 2 ^ 1169133842);
            tSSLabel.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(1174113804 ^ -537859921 ^ -1710533967);
            tSSLabel.Size = new System.Drawing.Size(23, 17);
            tSSLabel.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1396512596 - 987359983) ^ 409147459);
            bWload.DoWork += bWload_DoWork;
            bWload.RunWorkerCompleted += bWload_RunWorkerCompleted;
            dgvRozmiary.AllowUserToAddRows = false;
            dgvRozmiary.AllowUserToDeleteRows = false;
            dgvRozmiary.AllowUserToOrderColumns = true;
            dgvRozmiary.BorderStyle = BorderStyle.None;
            dgvRozmiary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRozmiary.Dock = DockStyle.Fill;
            dgvRozmiary.Location = new System.Drawing.Point(0, 0);
            dgvRozmiary.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-667878001 ^ -667917267);
            dgvRozmiary.ReadOnly = true;
            dgvRozmiary.Size = new System.Drawing.Size(682, 277);
            dgvRozmiary.TabIndex = 0;
            panel1.Controls.Add(dgvRozmiary);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(-959448550 ^ -959487066);
            panel1.Size = new System.Drawing.Size(682, 277);
            panel1.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(682, 277);
            base.Controls.Add(panel2);
            base.Controls.Add(statusStrip1);
            base.Controls.Add(panel1);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1750538120 ^ -1750541223));
            base.Name = z2jc63fLkugS1X8Q9N.tE1kD1vbB(705542960 >> 3 ^ 88157866);
            base.Text = z2jc63fLkugS1X8Q9N.tE1kD1vbB(1043704522 ^ 1043673898);
            base.Load += a2c_ceny_Load;
            ((ISupportInitialize)dgvCeny).EndInit();
            panel2.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((ISupportInitialize)dgvRozmiary).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
