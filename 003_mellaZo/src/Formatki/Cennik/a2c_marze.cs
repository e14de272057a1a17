/*
 * Lists, edits and deletes the marza records whose mar_Sklep equals the sklep field, in a
 * RadGridView. On load a BackgroundWorker queries the records off the UI thread into ds, and its
 * completion handler either reports the error held in errMsg or binds ds to the grid. Grid edits
 * go through RowsChanged, which inserts added rows, deletes removed rows and updates changed rows.
 * Each database call opens its own short-lived mellazo context from Conn's connection string.
 * sklep has to be assigned before the form is shown, because the load reads it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using mellaZo.model;
using calbetro.Core.Helpers;

namespace mellaZo.Formatki.Cennik
{
	public class a2c_marze : Form
	{
		/// <summary>
		/// Result of the last load; DoWork replaces the list and the completion handler binds the
		/// new instance to the grid.
		/// </summary>
		private global::System.Collections.Generic.List<mellaZo.model.marza> ds;

		/// <summary>
		/// Filter for the load, compared against the nullable mar_Sklep, and the value stamped on
		/// inserted records; it is 0 if never assigned.
		/// </summary>
		public int sklep;

		/// <summary>
		/// Hands a failure from the worker thread to the completion handler; an empty string means
		/// the load succeeded.
		/// </summary>
		private string errMsg;

		/// <summary>
		/// Backing field of evLog; it may stay null, and then save errors are only shown in a
		/// message box.
		/// </summary>
		private calbetro.Core.Helpers.EventLogHelper bzl;

		/// <summary>
		/// Only ConnectionString is read from this connection; each operation builds its own
		/// context from it.
		/// </summary>
		private readonly global::System.Data.SqlClient.SqlConnection Conn;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.ContextMenuStrip cMSusunMarze;

		private global::System.Windows.Forms.ToolStripMenuItem tsmiUsunMarze;

		private global::System.ComponentModel.BackgroundWorker bWLoad;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.StatusStrip statusStrip1;

		private global::System.Windows.Forms.ToolStripStatusLabel tSSLabel;

		private global::Telerik.WinControls.UI.RadGridView dGMarze;

		private global::Telerik.WinControls.Themes.Windows8Theme windows8Theme1;

		public calbetro.Core.Helpers.EventLogHelper evLog
		{
			get
			{
				return this.bzl;
			}
			set
			{
				this.bzl = value;
			}
		}

		/// <summary>
		/// Conn is set after InitializeComponent, but the Load event fires only when the form is
		/// shown, so the background load always sees it.
		/// </summary>
		public a2c_marze(global::System.Data.SqlClient.SqlConnection ConnEmo)
		{
			this.ds = new global::System.Collections.Generic.List<mellaZo.model.marza>();
			this.errMsg = string.Empty;
			this.InitializeComponent();
			this.Conn = ConnEmo;
		}

		private void a2c_marze_Load(object sender, global::System.EventArgs e)
		{
			// The load starts before the help provider is attached, so the query runs while the
			// form finishes opening.
			this.bWLoad.RunWorkerAsync();
			global::System.Windows.Forms.HelpProvider helpProvider = new global::System.Windows.Forms.HelpProvider();
			helpProvider.HelpNamespace = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-172204 << 1 ^ -348092);
			helpProvider.SetHelpNavigator(this, global::System.Windows.Forms.HelpNavigator.Topic);
			helpProvider.SetHelpKeyword(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-172204 << 1 ^ -369192));
		}

		private void a2c_marze_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			// The completion handler writes to tSSLabel and dGMarze, so the form is kept open
			// until a running load ends.
			if (this.bWLoad.IsBusy)
			{
				global::System.Windows.Forms.MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(705542960 >> 3 ^ 88176418), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(863488023 ^ 863453425), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Exceptions are caught here and stored in errMsg, so the completion handler checks errMsg
		/// rather than e.Error.
		/// </summary>
		private void bWLoad_DoWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				this.errMsg = string.Empty;
				this.ds = new global::System.Collections.Generic.List<mellaZo.model.marza>();
				using (global::mellaZo.model.mellazo mellazo = new global::mellaZo.model.mellazo(this.Conn.ConnectionString))
				{
					// ToList runs the query while the context is still inside its using block;
					// rows whose mar_Sklep is null never match, because the comparison is made
					// against a nullable value.
					this.ds = mellazo.marzas.Where((global::mellaZo.model.marza t) => t.mar_Sklep == (int?)this.sklep).ToList<global::mellaZo.model.marza>();
				}
			}
			catch (global::System.Exception ex)
			{
				this.errMsg = ex.Message;
			}
		}

		/// <summary>
		/// Runs on the UI thread. On error the method returns before rebinding, so the grid keeps
		/// the rows from the previous successful load.
		/// </summary>
		private void bWLoad_RunWorkerCompleted(object sender, global::System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (this.errMsg != string.Empty)
			{
				global::System.Windows.Forms.MessageBox.Show(this, this.errMsg, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-124579043 ^ -124583453), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(426157079 ^ 426116897);
				return;
			}
			this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1525224474 >> 5 ^ -47688487);
			this.dGMarze.DataSource = this.ds;
		}

		/// <summary>
		/// Works only when exactly one row is selected; in any other case it shows a message and
		/// changes nothing.
		/// </summary>
		private void tsmiUsunMarze_Click(object sender, global::System.EventArgs e)
		{
			if (this.dGMarze.SelectedRows.Count == 1)
			{
				try
				{
					foreach (global::Telerik.WinControls.UI.GridViewRowInfo current in this.dGMarze.SelectedRows)
					{
						int id = 0;
						// If the cell text does not parse, id stays 0. A null cell value throws
						// here, and the catch below shows that error.
						int.TryParse(current.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1839378169 ^ -1839357991)].Value.ToString(), out id);
						using (global::mellaZo.model.mellazo mellazo = new global::mellaZo.model.mellazo(this.Conn.ConnectionString))
						{
							// The delete is run as a query against the database without loading
							// the record first, and it removes every row whose mar_Id equals id.
							mellazo.marzas.Where((global::mellaZo.model.marza t) => t.mar_Id == id).DeleteFromQuery<global::mellaZo.model.marza>();
						}
						// Reloads the grid from the database. If a load is already running,
						// RunWorkerAsync throws, and the catch below shows that error.
						this.bWLoad.RunWorkerAsync();
					}
				}
				catch (global::System.Exception ex)
				{
					global::System.Windows.Forms.MessageBox.Show(this, ex.Message, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(122449299 ^ 122453869), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				return;
			}
			global::System.Windows.Forms.MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1805489156 ^ 1805481897), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1057962432 ^ 1057958718), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Only the first item in NewItems is handled. Add inserts a new record, Remove deletes
		/// one, and any other action updates the record with the matching id.
		/// </summary>
		private void dGMarze_RowsChanged(object sender, global::Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
		{
			if (e.NewItems != null && e.NewItems.Count > 0)
			{
				try
				{
					// Items that are not data rows fail this cast and are skipped.
					global::Telerik.WinControls.UI.GridViewDataRowInfo gridViewDataRowInfo = e.NewItems[0] as global::Telerik.WinControls.UI.GridViewDataRowInfo;
					if (gridViewDataRowInfo != null)
					{
						using (global::mellaZo.model.mellazo mellazo = new global::mellaZo.model.mellazo(this.Conn.ConnectionString))
						{
							if (e.Action == global::Telerik.WinControls.Data.NotifyCollectionChangedAction.Add)
							{
								// Null cells become 0 or false. Non-null cells are unboxed, so
								// they must hold exactly a decimal or a bool; any other type
								// throws InvalidCastException, which is caught below.
								global::mellaZo.model.marza marza = new global::mellaZo.model.marza
								{
									mar_Sklep = (int?)this.sklep,
									mar_CenaDo = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1096886640 ^ 593573549 ^ -1644231623)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(607184158 ^ 607125786)].Value)),
									mar_CenaOd = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1629572599 + -883878300) ^ 1781476465)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1318517837 << 5 ^ 757109372)].Value)),
									mar_Kwotowa = new bool?(gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-329344878 >> 3 ^ -41208026)].Value != null && (bool)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1746506106 ^ 1746498894)].Value),
									mar_Marza = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(302677317 >> 5 ^ 9484196)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1746506106 ^ 1746498868)].Value)),
									mar_Marza2 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1800356965 ^ 1800380417)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-824760410 << 3 ^ 1991891284)].Value)),
									mar_Marza3 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1514456967 ^ -1514415099)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1608452100 << 2 ^ -2138883188)].Value)),
									mar_Marza4 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~318005927 ^ -318015028)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-667878001 ^ -667936485)].Value)),
									mar_Marza5 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1514456967 ^ -1514414891)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1494170347 ^ 1494212167)].Value))
								};
								mellazo.SingleInsert<mellaZo.model.marza>(marza);
								// Writing the new mar_Id into the grid cell lets later edits or
								// deletes of this same row find the record by id.
								gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(884299333 << 2 ^ -757744176)].Value = marza.mar_Id;
							}
							else
							{
								// The cell must hold a boxed int. A null value throws here, so any
								// row without an id ends in the catch block.
								int id = (int)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1927793747 ^ 1927751831)].Value;
								// The lookup runs before the action is checked, so the Remove
								// branch and the update branch share this result.
								mellaZo.model.marza marza = mellazo.marzas.Where((mellaZo.model.marza t) => t.mar_Id == id).FirstOrDefault<mellaZo.model.marza>();
								if (e.Action == global::Telerik.WinControls.Data.NotifyCollectionChangedAction.Remove)
								{
									mellazo.SingleDelete<mellaZo.model.marza>(marza);
								}
								else if (marza != null)
								{
									marza.mar_CenaDo = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2049989449 - 1980764935) ^ 69250118)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(460309621 - 2064818605) ^ -1604466996)].Value));
									marza.mar_CenaOd = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-537439291 ^ -537413671)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-731477397 << 3 ^ -1556826300)].Value));
									marza.mar_Kwotowa = new bool?(gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1763045761 ^ 1762989493)].Value != null && (bool)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182305545 ^ 1182296381)].Value);
									marza.mar_Marza = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193642854 ^ -1193635628)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(279721919 ^ 279761905)].Value));
									marza.mar_Marza2 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1643946937 ^ 1643923421)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1736111863 ^ 1736053395)].Value));
									marza.mar_Marza3 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1344055055 + 855401912) ^ -488678699)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(306931588 ^ 306938872)].Value));
									marza.mar_Marza4 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866045595 ^ 866003471)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1080272679 ^ 1080247219)].Value));
									marza.mar_Marza5 = new decimal?((gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~318005927 ^ -318014988)].Value == null) ? 0m : ((decimal)gridViewDataRowInfo.Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639758973 ^ 1639733457)].Value));
									// Every field is rewritten from the row, including fields that
									// did not change.
									mellazo.SingleUpdate<mellaZo.model.marza>(marza);
								}
							}
						}
					}
				}
				catch (global::System.Exception ex)
				{
					// Save errors are written to the event log when evLog has been assigned, shown
					// to the user, and the grid is reloaded from the database.
					if (this.evLog != null)
					{
						this.evLog.WriteEntry(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(324177756 ^ -1015013495 ^ -791514111) + ex.Message, global::System.Diagnostics.EventLogEntryType.Error);
					}
					global::System.Windows.Forms.MessageBox.Show(this, ex.Message, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(122449299 ^ 122453869), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
					// RunWorkerAsync throws if the worker is still busy, so a reload already in
					// progress is left to finish on its own.
					if (!this.bWLoad.IsBusy)
					{
						this.bWLoad.RunWorkerAsync();
					}
				}
			}
		}

		/// <summary>
		/// Disposes the components container, which holds the context menu created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid with nine fixed columns: a read-only text column, seven decimal columns
		/// and a check box column. AutoGenerateColumns is off, so the marza properties that have no
		/// matching column stay hidden. This method also wires the Load, FormClosing, worker,
		/// RowsChanged and menu Click handlers that the rest of the class depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::mellaZo.Formatki.Cennik.a2c_marze));
			global::Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn = new global::Telerik.WinControls.UI.GridViewTextBoxColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new global::Telerik.WinControls.UI.GridViewDecimalColumn();
			global::Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn = new global::Telerik.WinControls.UI.GridViewCheckBoxColumn();
			global::Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new global::Telerik.WinControls.UI.TableViewDefinition();
			this.cMSusunMarze = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiUsunMarze = new global::System.Windows.Forms.ToolStripMenuItem();
			this.bWLoad = new global::System.ComponentModel.BackgroundWorker();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.dGMarze = new global::Telerik.WinControls.UI.RadGridView();
			this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
			this.tSSLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.windows8Theme1 = new global::Telerik.WinControls.Themes.Windows8Theme();
			this.cMSusunMarze.SuspendLayout();
			this.panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.dGMarze).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.dGMarze.MasterTemplate).BeginInit();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.cMSusunMarze.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tsmiUsunMarze
			});
			this.cMSusunMarze.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1999259937 ^ -1999285303);
			this.cMSusunMarze.Size = new global::System.Drawing.Size(137, 26);
			this.tsmiUsunMarze.Image = (global::System.Drawing.Image)componentResourceManager.GetObject(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(973940519 + 1887839859) ^ -1433163608));
			this.tsmiUsunMarze.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1927793747 ^ 1927751951);
			this.tsmiUsunMarze.Size = new global::System.Drawing.Size(136, 22);
			this.tsmiUsunMarze.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1763045761 ^ 1762989307);
			this.tsmiUsunMarze.Click += new global::System.EventHandler(this.tsmiUsunMarze_Click);
			this.bWLoad.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
			this.bWLoad.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
			this.panel1.Controls.Add(this.dGMarze);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-196445786 ^ -196419558);
			this.panel1.Size = new global::System.Drawing.Size(827, 369);
			this.panel1.TabIndex = 3;
			this.dGMarze.AutoScroll = true;
			this.dGMarze.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dGMarze.Location = new global::System.Drawing.Point(0, 0);
			this.dGMarze.MasterTemplate.AllowCellContextMenu = false;
			this.dGMarze.MasterTemplate.AllowColumnChooser = false;
			this.dGMarze.MasterTemplate.AllowColumnHeaderContextMenu = false;
			this.dGMarze.MasterTemplate.AllowDragToGroup = false;
			this.dGMarze.MasterTemplate.AllowRowHeaderContextMenu = false;
			this.dGMarze.MasterTemplate.AutoGenerateColumns = false;
			gridViewTextBoxColumn.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1751986719 + -2094994620) ^ 447962593);
			gridViewTextBoxColumn.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1545319806 ^ -2095416845 ^ 553558433);
			gridViewTextBoxColumn.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1095883498 ^ -1095843374);
			gridViewTextBoxColumn.ReadOnly = true;
			gridViewDecimalColumn.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-537439291 ^ -537413671);
			gridViewDecimalColumn.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(309826856 ^ 309817530);
			gridViewDecimalColumn.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-190853737 >> 5 ^ -6022544);
			gridViewDecimalColumn.Width = 100;
			gridViewDecimalColumn2.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1927793747 ^ 1927751767);
			gridViewDecimalColumn2.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639758973 ^ 1639733721);
			gridViewDecimalColumn2.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(253913276 ^ 253922488);
			gridViewDecimalColumn2.Width = 100;
			gridViewDecimalColumn3.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1562068411 ^ 1562092021);
			gridViewDecimalColumn3.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(130381744 ^ 67834825 ^ 63865295);
			gridViewDecimalColumn3.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1404796003 ^ 1404803117);
			gridViewDecimalColumn3.Width = 150;
			gridViewDecimalColumn4.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-196445786 ^ -196436542);
			gridViewDecimalColumn4.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1431072853 ^ 1431082381);
			gridViewDecimalColumn4.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1736111863 ^ 1736053395);
			gridViewDecimalColumn4.Width = 150;
			gridViewDecimalColumn5.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(496855532 ^ 496864656);
			gridViewDecimalColumn5.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-174802512 ^ -174826422);
			gridViewDecimalColumn5.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1280655372 ^ 1280681072);
			gridViewDecimalColumn5.Width = 150;
			gridViewDecimalColumn6.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639758973 ^ 1639733481);
			gridViewDecimalColumn6.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(863488023 ^ 863448587);
			gridViewDecimalColumn6.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995911065 ^ 1995950861);
			gridViewDecimalColumn6.Width = 150;
			gridViewDecimalColumn7.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(324177756 ^ -1015013495 ^ -791513991);
			gridViewDecimalColumn7.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(243246376 + -1542289639) ^ -1299002753);
			gridViewDecimalColumn7.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916786195 ^ 1916744383);
			gridViewDecimalColumn7.Width = 150;
			gridViewCheckBoxColumn.FieldName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1481728535 ^ 1481737763);
			gridViewCheckBoxColumn.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(559179803 ^ 559189627);
			gridViewCheckBoxColumn.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(567503369 ^ 567512637);
			gridViewCheckBoxColumn.Width = 100;
			this.dGMarze.MasterTemplate.Columns.AddRange(new global::Telerik.WinControls.UI.GridViewDataColumn[]
			{
				gridViewTextBoxColumn,
				gridViewDecimalColumn,
				gridViewDecimalColumn2,
				gridViewDecimalColumn3,
				gridViewDecimalColumn4,
				gridViewDecimalColumn5,
				gridViewDecimalColumn6,
				gridViewDecimalColumn7,
				gridViewCheckBoxColumn
			});
			this.dGMarze.MasterTemplate.EnableFiltering = true;
			this.dGMarze.MasterTemplate.EnableGrouping = false;
			this.dGMarze.MasterTemplate.ViewDefinition = tableViewDefinition;
			this.dGMarze.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1580667066 ^ 1580725960);
			this.dGMarze.Size = new global::System.Drawing.Size(827, 369);
			this.dGMarze.TabIndex = 0;
			this.dGMarze.ThemeName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-227875944 >> 1 ^ -113908514);
			this.dGMarze.RowsChanged += new global::Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.dGMarze_RowsChanged);
			this.dGMarze.ContextMenuStrip = this.cMSusunMarze;
			this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tSSLabel
			});
			this.statusStrip1.Location = new global::System.Drawing.Point(0, 369);
			this.statusStrip1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1643946937 ^ 1643941983);
			this.statusStrip1.Size = new global::System.Drawing.Size(827, 22);
			this.statusStrip1.TabIndex = 4;
			this.statusStrip1.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1431072853 ^ 1431061427);
			this.tSSLabel.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(301749429 << 6 ^ 2132089170);
			this.tSSLabel.Size = new global::System.Drawing.Size(23, 17);
			this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2135213850 >> 5 ^ -66720287);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(827, 391);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-537439291 ^ -537434133));
			this.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1741646346 << 2 ^ 1623372124);
			this.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(607184158 ^ 607126404);
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.a2c_marze_FormClosing);
			base.Load += new global::System.EventHandler(this.a2c_marze_Load);
			this.cMSusunMarze.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.dGMarze.MasterTemplate).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.dGMarze).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
