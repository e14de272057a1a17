namespace mellaZo.Formatki.Automat
{
    partial class TaskScheduler_ListaZadan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dGListaZadan = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dGListaZadan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGListaZadan.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dGListaZadan
            // 
            this.dGListaZadan.AutoScroll = true;
            this.dGListaZadan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGListaZadan.EnableGestures = false;
            this.dGListaZadan.EnableHotTracking = false;
            this.dGListaZadan.Location = new System.Drawing.Point(0, 0);
            this.dGListaZadan.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGListaZadan.MasterTemplate.AllowAddNewRow = false;
            this.dGListaZadan.MasterTemplate.AllowCellContextMenu = false;
            this.dGListaZadan.MasterTemplate.AllowColumnChooser = false;
            this.dGListaZadan.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGListaZadan.MasterTemplate.AllowColumnReorder = false;
            this.dGListaZadan.MasterTemplate.AllowDeleteRow = false;
            this.dGListaZadan.MasterTemplate.AllowDragToGroup = false;
            this.dGListaZadan.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FieldName = "Distributor";
            gridViewTextBoxColumn1.HeaderText = "Distributor";
            gridViewTextBoxColumn1.Name = "dgcIdDistributor";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 611;
            gridViewTextBoxColumn2.FieldName = "File";
            gridViewTextBoxColumn2.HeaderText = "File";
            gridViewTextBoxColumn2.Name = "dgcPlik";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 340;
            this.dGListaZadan.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.dGListaZadan.MasterTemplate.EnableFiltering = true;
            this.dGListaZadan.MasterTemplate.EnableGrouping = false;
            this.dGListaZadan.MasterTemplate.MultiSelect = true;
            this.dGListaZadan.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dGListaZadan.Name = "dGListaZadan";
            this.dGListaZadan.Size = new System.Drawing.Size(971, 429);
            this.dGListaZadan.TabIndex = 3;
            this.dGListaZadan.ThemeName = "Windows8";
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(470, 162);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            ((Telerik.WinControls.RadElement)(this.dotsSpinnerWaitingBarIndicatorElement1)).Name = "dotsSpinnerWaitingBarIndicatorElement1";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.radWaitingBar1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(971, 429);
            this.panel.TabIndex = 1;
            // 
            // TaskScheduler_ListaZadan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 429);
            this.Controls.Add(this.dGListaZadan);
            this.Controls.Add(this.panel);
            this.Name = "TaskScheduler_ListaZadan";
            this.Text = "Zadania";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.TaskScheduler_ListaZadan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGListaZadan.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGListaZadan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Telerik.WinControls.UI.RadGridView dGListaZadan;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        public System.ComponentModel.BackgroundWorker bWload;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private System.Windows.Forms.Panel panel;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
    }
}
