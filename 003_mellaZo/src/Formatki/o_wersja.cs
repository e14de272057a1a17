/*
 * A WinForms dialog that shows the assembly version, two database version strings and the
 * compatibility levels of two databases. It can also raise either database's level to match
 * master. On load it fills the labels from the assembly and from separate queries, and
 * GetSQLVersion reads both levels from sys.databases. Each button handler asks for confirmation
 * and then compares the database's level with master's through GetSQLVersion.
 * SetDatabaseCompatibilityLevel runs only when the two levels differ, and the matching label is
 * refreshed only when it reports success.
 */
using calbetro.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace mellaZo.Formatki
{
    public class o_wersja : Form
    {
        List<SQLVersion> s2sSQL = new List<SQLVersion>();
        List<SQLVersion> erpSQL = new List<SQLVersion>();
        List<SQLVersion> masterSQL = new List<SQLVersion>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gBinfo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbWersja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbWersjaSQL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCompLevelTextERP;
        private System.Windows.Forms.Label lblCompLevelTextA2S;
        private System.Windows.Forms.Label lblCompLevelERP;
        private System.Windows.Forms.Label lblCompLevelA2S;
        private System.Windows.Forms.Button butChangeCompLevelA2S;
        private System.Windows.Forms.Button butChangeCompLevelERP;
        private System.Windows.Forms.TextBox txtMsSQL;
        private System.Windows.Forms.Label label5;

        public o_wersja()
        {
            InitializeComponent();
        }


        private void o_wersja_Load(object sender, EventArgs e)
        {
            string erpDatabase = Main.GetERPDatabase();
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            lbWersja.Text = String.Format("{0}.{1}.{2}.{3} (prerelease)", version.Major.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
            lbWersjaSQL.Text = GetSQLversion();
            txtMsSQL.Text = GetMsSQLversion();
            // The null-conditional means an empty result from GetSQLVersion (no such database, or
            // a swallowed error) sets the label text to null instead of throwing.
            lblCompLevelTextA2S.Text = GetSQLVersion("mellaZo").FirstOrDefault()?.Name;
            lblCompLevelTextERP.Text = GetSQLVersion(erpDatabase).FirstOrDefault()?.Name;
            // The URL is stored as the link's LinkData, and linkLabel1_LinkClicked reads it back
            // from there when the link is clicked.
            linkLabel1.Links.Add(0, 40, "https://www.vendor.example/pl/aplikacje/mellazo/");
        }

        /// <summary>
        /// Reads the first version value from Meta using the connection string for
        /// Konfiguracja.emoDB. Any exception returns the "no connection" text, and that includes an
        /// empty table, where FirstOrDefault yields null and ToString throws.
        /// </summary>
        private string GetMsSQLversion()
        {
           
            string version = string.Empty;

            string query = "Select [version] from Meta";

            try
            {
                using (dcDataContext dcDataContext = new dcDataContext(Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB)))
                {
                    // The query has no {0} placeholder, so the extra argument 1 is not referenced
                    // by the SQL.
                    version = dcDataContext.ExecuteQuery<String>(query, 1).FirstOrDefault().ToString();
                }
            }
            catch (Exception)
            {
                return "Brak połączenia";
            }

            return version;
        }

        /// <summary>
        /// Uses the connection from Main.GetConnemoDB with a plain SqlCommand. If GT_Version has no
        /// rows, MAX returns NULL, ExecuteScalar gives DBNull and the label shows an empty string
        /// rather than the error text.
        /// </summary>
        private string GetSQLversion()
        {
            string version = string.Empty;

            try
            {
                using (var cmd = new System.Data.SqlClient.SqlCommand("Select MAX(version) from GT_Version", Main.GetConnemoDB()))
                {
                    version = cmd.ExecuteScalar().ToString();
                }
            }
            catch 
            {
                version = "Brak połączenia";
            }

            return version;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the stored URL to the shell, which opens it with the default handler for that
            // kind of address.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void o_wersja_Resize(object sender, EventArgs e)
        {
            // Pins the client area to the same 376x370 that InitializeComponent sets, so any
            // attempt to resize the form snaps back.
            ClientSize = new Size(376, 370);
        }

        /// <summary>
        /// The database name goes in as a query parameter through {0}. Name is built by integer
        /// division: a level of 150 gives 15 and "SQL 2015", and 120 gives "SQL 2012". Any
        /// exception, or a name with no matching row, yields an empty list.
        /// </summary>
        public List<SQLVersion> GetSQLVersion(string databaseName)
        {
            List<SQLVersion> ret = new List<SQLVersion>();
            string query = "SELECT [compatibility_level] as 'Value', 'SQL 20' + CAST([compatibility_level] / 10 as nvarchar(10)) as 'Name' FROM [sys].[databases] where [name] = {0};";

            try
            {
                using (dcDataContext dcDataContext = new dcDataContext(Main.GetConnStr(0)))
                {
                    ret = dcDataContext.ExecuteQuery<SQLVersion>(query, databaseName).ToList();
                }
            }
            catch (Exception)
            {
                return new List<SQLVersion>();
            }

            return ret;
        }

        private bool SetDatabaseCompatibilityLevel(string databaseName,int compatibilityLevel)
        {
            bool result = false;
            // The name cannot be passed as a parameter inside ALTER DATABASE, so closing brackets
            // are doubled before it is wrapped in brackets: a]b becomes [a]]b]. A null name
            // becomes []. The level is an int and is formatted directly.
            string query = string.Format("ALTER DATABASE [{0}] SET COMPATIBILITY_LEVEL = {1};", (databaseName ?? string.Empty).Replace("]", "]]"), compatibilityLevel);

            try
            {
                using (dcDataContext dcDataContext = new dcDataContext(Main.GetConnStr(0)))
                {
                    dcDataContext.ExecuteCommand(query);
                    // Success means only that the command returned without an exception. Any
                    // failure, whether connecting or running ALTER, is reported as false.
                    result = true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return result;
        }

        private void butChangeCompLevelA2S_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(this, "Czy wykonać konwersję? \nTa czynność wpływa na bazę danych, mellaZo i g@myha, dlatego należy wykonać ją przed uruchomieniem jakiegokolwiek operatora.", "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {

                    List<SQLVersion> sQLVersion = new List<SQLVersion>();
                    List<SQLVersion> sQLVersionDb = new List<SQLVersion>();

                    sQLVersion = GetSQLVersion("mellaZo");
                    sQLVersionDb = GetSQLVersion("master");

                    // If either lookup returned an empty list, FirstOrDefault gives null and
                    // .Value throws. The empty catch below swallows that, so no message appears.
                    // Equal levels lead to the information message and no change.
                    if (sQLVersion.FirstOrDefault().Value == sQLVersionDb.FirstOrDefault().Value)
                    {
                        MessageBox.Show(this, "Istnieją niezamknięte procesy Entity Framework.", "Informacja" , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else if (SetDatabaseCompatibilityLevel("mellaZo", sQLVersionDb.FirstOrDefault().Value))
                    {
                        MessageBox.Show(this, "Kompatybilność poprawnie zmieniona.", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        lblCompLevelTextA2S.Text = sQLVersionDb.FirstOrDefault().Name;
                    }
                    else 
                    {
                        MessageBox.Show(this, "Wystąpił błąd podczas zmiany kompatybilności.", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                } 
                catch (Exception)
                {
                }
            }
        }

        private void butChangeCompLevelERP_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy wykonać konwersję? \nTa czynność wpływa na bazę danych alroTra, dlatego należy wykonać ją przed uruchomieniem jakiegokolwiek operatora.", "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {

                    List<SQLVersion> sQLVersion = new List<SQLVersion>();
                    List<SQLVersion> sQLVersionDb = new List<SQLVersion>();
                    // This comes from the same source Load uses for lblCompLevelTextERP, so the
                    // label and the altered database refer to the same name.
                    string databaseName = Main.GetERPDatabase();

                    sQLVersion = GetSQLVersion(databaseName);
                    sQLVersionDb = GetSQLVersion("master");

                    // Same rule as the mellaZo handler: an empty lookup on either side throws and is
                    // swallowed, and equal levels leave the database untouched.
                    if (sQLVersion.FirstOrDefault().Value == sQLVersionDb.FirstOrDefault().Value)
                    {
                        MessageBox.Show(this, "Istnieją niezamknięte procesy Entity Framework.", "Informacja" , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else if (SetDatabaseCompatibilityLevel(databaseName, sQLVersionDb.FirstOrDefault().Value))
                    {
                        MessageBox.Show(this, "Kompatybilność poprawnie zmieniona.", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        // The label is refreshed only on success, mirroring the mellaZo handler.
                        lblCompLevelTextERP.Text = sQLVersionDb.FirstOrDefault().Name;
                    }
                    else 
                    {
                        MessageBox.Show(this, "Wystąpił błąd podczas zmiany kompatybilności.", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                } 
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside gBinfo, which fills the form at 376x370. It wires the Load
        /// and Resize handlers, both button handlers and the link handler, and loads the button
        /// images and form icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(o_wersja));
            this.gBinfo = new System.Windows.Forms.GroupBox();
            this.butChangeCompLevelERP = new System.Windows.Forms.Button();
            this.butChangeCompLevelA2S = new System.Windows.Forms.Button();
            this.lblCompLevelTextERP = new System.Windows.Forms.Label();
            this.lblCompLevelTextA2S = new System.Windows.Forms.Label();
            this.lblCompLevelERP = new System.Windows.Forms.Label();
            this.lblCompLevelA2S = new System.Windows.Forms.Label();
            this.lbWersjaSQL = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbWersja = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMsSQL = new System.Windows.Forms.TextBox();
            this.gBinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBinfo
            // 
            this.gBinfo.Controls.Add(this.txtMsSQL);
            this.gBinfo.Controls.Add(this.label5);
            this.gBinfo.Controls.Add(this.butChangeCompLevelERP);
            this.gBinfo.Controls.Add(this.butChangeCompLevelA2S);
            this.gBinfo.Controls.Add(this.lblCompLevelTextERP);
            this.gBinfo.Controls.Add(this.lblCompLevelTextA2S);
            this.gBinfo.Controls.Add(this.lblCompLevelERP);
            this.gBinfo.Controls.Add(this.lblCompLevelA2S);
            this.gBinfo.Controls.Add(this.lbWersjaSQL);
            this.gBinfo.Controls.Add(this.label4);
            this.gBinfo.Controls.Add(this.linkLabel1);
            this.gBinfo.Controls.Add(this.label3);
            this.gBinfo.Controls.Add(this.lbWersja);
            this.gBinfo.Controls.Add(this.label1);
            this.gBinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBinfo.Location = new System.Drawing.Point(0, 0);
            this.gBinfo.Margin = new System.Windows.Forms.Padding(10);
            this.gBinfo.Name = "gBinfo";
            this.gBinfo.Padding = new System.Windows.Forms.Padding(10);
            this.gBinfo.Size = new System.Drawing.Size(376, 370);
            this.gBinfo.TabIndex = 1;
            this.gBinfo.TabStop = false;
            this.gBinfo.Text = "Informacje";
            // 
            // butChangeCompLevelERP
            // 
            this.butChangeCompLevelERP.Image = ((System.Drawing.Image)(resources.GetObject("butChangeCompLevelERP.Image")));
            this.butChangeCompLevelERP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChangeCompLevelERP.Location = new System.Drawing.Point(40, 318);
            this.butChangeCompLevelERP.Margin = new System.Windows.Forms.Padding(4);
            this.butChangeCompLevelERP.Name = "butChangeCompLevelERP";
            this.butChangeCompLevelERP.Size = new System.Drawing.Size(317, 40);
            this.butChangeCompLevelERP.TabIndex = 20;
            this.butChangeCompLevelERP.Text = "Zmień kompatybilność bazy ERP";
            this.butChangeCompLevelERP.UseVisualStyleBackColor = true;
            this.butChangeCompLevelERP.Click += new System.EventHandler(this.butChangeCompLevelERP_Click);
            // 
            // butChangeCompLevelA2S
            // 
            this.butChangeCompLevelA2S.Image = ((System.Drawing.Image)(resources.GetObject("butChangeCompLevelA2S.Image")));
            this.butChangeCompLevelA2S.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChangeCompLevelA2S.Location = new System.Drawing.Point(37, 270);
            this.butChangeCompLevelA2S.Margin = new System.Windows.Forms.Padding(4);
            this.butChangeCompLevelA2S.Name = "butChangeCompLevelA2S";
            this.butChangeCompLevelA2S.Size = new System.Drawing.Size(318, 40);
            this.butChangeCompLevelA2S.TabIndex = 19;
            this.butChangeCompLevelA2S.Text = "Zmień kompatybilność bazy mellaZo";
            this.butChangeCompLevelA2S.UseVisualStyleBackColor = true;
            this.butChangeCompLevelA2S.Click += new System.EventHandler(this.butChangeCompLevelA2S_Click);
            // 
            // lblCompLevelTextERP
            // 
            this.lblCompLevelTextERP.AutoSize = true;
            this.lblCompLevelTextERP.Location = new System.Drawing.Point(188, 244);
            this.lblCompLevelTextERP.Name = "lblCompLevelTextERP";
            this.lblCompLevelTextERP.Size = new System.Drawing.Size(89, 13);
            this.lblCompLevelTextERP.TabIndex = 18;
            this.lblCompLevelTextERP.Text = "-";
            // 
            // lblCompLevelTextA2S
            // 
            this.lblCompLevelTextA2S.AutoSize = true;
            this.lblCompLevelTextA2S.Location = new System.Drawing.Point(188, 222);
            this.lblCompLevelTextA2S.Name = "lblCompLevelTextA2S";
            this.lblCompLevelTextA2S.Size = new System.Drawing.Size(89, 13);
            this.lblCompLevelTextA2S.TabIndex = 17;
            this.lblCompLevelTextA2S.Text = "-";
            // 
            // lblCompLevelERP
            // 
            this.lblCompLevelERP.AutoSize = true;
            this.lblCompLevelERP.Location = new System.Drawing.Point(34, 244);
            this.lblCompLevelERP.Name = "lblCompLevelERP";
            this.lblCompLevelERP.Size = new System.Drawing.Size(150, 13);
            this.lblCompLevelERP.TabIndex = 16;
            this.lblCompLevelERP.Text = "Kompatybilność bazy ERP:";
            // 
            // lblCompLevelA2S
            // 
            this.lblCompLevelA2S.AutoSize = true;
            this.lblCompLevelA2S.Location = new System.Drawing.Point(34, 222);
            this.lblCompLevelA2S.Name = "lblCompLevelA2S";
            this.lblCompLevelA2S.Size = new System.Drawing.Size(148, 13);
            this.lblCompLevelA2S.TabIndex = 14;
            this.lblCompLevelA2S.Text = "Kompatybilność bazy mellaZo:";
            // 
            // lbWersjaSQL
            // 
            this.lbWersjaSQL.AutoSize = true;
            this.lbWersjaSQL.Location = new System.Drawing.Point(112, 44);
            this.lbWersjaSQL.Name = "lbWersjaSQL";
            this.lbWersjaSQL.Size = new System.Drawing.Size(31, 13);
            this.lbWersjaSQL.TabIndex = 10;
            this.lbWersjaSQL.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Wersja bazy:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(91, 65);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(63, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Strona www";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Strona:";
            // 
            // lbWersja
            // 
            this.lbWersja.AutoSize = true;
            this.lbWersja.Location = new System.Drawing.Point(112, 23);
            this.lbWersja.Name = "lbWersja";
            this.lbWersja.Size = new System.Drawing.Size(31, 13);
            this.lbWersja.TabIndex = 2;
            this.lbWersja.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wersja:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Wersja MS SQL:";
            // 
            // txtMsSQL
            // 
            this.txtMsSQL.Location = new System.Drawing.Point(115, 101);
            this.txtMsSQL.Margin = new System.Windows.Forms.Padding(2);
            this.txtMsSQL.Multiline = true;
            this.txtMsSQL.Name = "txtMsSQL";
            this.txtMsSQL.ReadOnly = true;
            this.txtMsSQL.Size = new System.Drawing.Size(240, 97);
            this.txtMsSQL.TabIndex = 23;
            // 
            // o_wersja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(376, 370);
            this.Controls.Add(this.gBinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "o_wersja";
            this.Text = "O programie";
            this.Load += new System.EventHandler(this.o_wersja_Load);
            this.Resize += new System.EventHandler(this.o_wersja_Resize);
            this.gBinfo.ResumeLayout(false);
            this.gBinfo.PerformLayout();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// ExecuteQuery fills these properties by matching the query's column aliases 'Name' and
        /// 'Value'. Value holds compatibility_level and Name holds the text label built from it.
        /// </summary>
        public class SQLVersion
        {
            public string Name { get; set; }
            public int Value { get; set; }
        }
    }
}
