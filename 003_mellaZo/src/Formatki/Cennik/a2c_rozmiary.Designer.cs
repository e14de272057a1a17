namespace mellaZo.Formatki.Cennik
{
	partial class a2c_rozmiary
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_rozmiary));
			this.panel1 = new System.Windows.Forms.Panel();
			this.dgvRozmiary = new System.Windows.Forms.DataGridView();
			this.bWload = new System.ComponentModel.BackgroundWorker();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dgvRozmiary2 = new System.Windows.Forms.DataGridView();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.dgvRozmiary);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(573, 263);
			this.panel1.TabIndex = 0;
			// 
			// dgvRozmiary
			// 
			this.dgvRozmiary.AllowUserToAddRows = false;
			this.dgvRozmiary.AllowUserToDeleteRows = false;
			this.dgvRozmiary.AllowUserToOrderColumns = true;
			this.dgvRozmiary.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRozmiary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRozmiary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRozmiary.Location = new System.Drawing.Point(0, 0);
			this.dgvRozmiary.Name = "dgvRozmiary";
			this.dgvRozmiary.ReadOnly = true;
			this.dgvRozmiary.Size = new System.Drawing.Size(573, 263);
			this.dgvRozmiary.TabIndex = 0;
			// 
			// bWload
			// 
			this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
			this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tSSLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 365);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(524, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tSSLabel
			// 
			this.tSSLabel.Name = "tSSLabel";
			this.tSSLabel.Size = new System.Drawing.Size(23, 17);
			this.tSSLabel.Text = "...";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dgvRozmiary2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(524, 365);
			this.panel2.TabIndex = 1;
			// 
			// dgvRozmiary2
			// 
			this.dgvRozmiary2.AllowUserToAddRows = false;
			this.dgvRozmiary2.AllowUserToDeleteRows = false;
			this.dgvRozmiary2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRozmiary2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRozmiary2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRozmiary2.Location = new System.Drawing.Point(0, 0);
			this.dgvRozmiary2.Name = "dgvRozmiary2";
			this.dgvRozmiary2.ReadOnly = true;
			this.dgvRozmiary2.Size = new System.Drawing.Size(524, 365);
			this.dgvRozmiary2.TabIndex = 0;
			// 
			// a2c_rozmiary
			// 
			this.ClientSize = new System.Drawing.Size(524, 387);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "a2c_rozmiary";
			this.Text = "Rozmiary produktu";
			this.Load += new System.EventHandler(this.a2c_rozmiary_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView dgvRozmiary;
		private System.ComponentModel.BackgroundWorker bWload;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView dgvRozmiary2;
		private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
	}
}
