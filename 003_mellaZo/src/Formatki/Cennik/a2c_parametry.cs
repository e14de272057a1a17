/*
 * Shows the stored parameters of one shop (sklep_id = sklep) in a Telerik grid and writes changes
 * to each parameter's export flag back to the database. Each slow job runs on its own
 * BackgroundWorker, with its DoWork on a pool thread and its RunWorkerCompleted back on the UI
 * thread. The load job fills the shared Parametry list, and the grid is bound to that list. The
 * bulk check and uncheck jobs set Eksport on items of that list in place, save each item, and then
 * rebind the grid. The delete job (F8) removes every loaded parameter and then starts the load job
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calbetro.Core.Helpers;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Diagnostics;
using System.Data.Linq;
using calbetro.Context;
using mellaZo.Properties;
using Convert = System.Convert;

namespace mellaZo.Formatki.Cennik
{
	public class a2c_parametry : Form
	{
		/// <summary>
		/// Backing field for evLog; while it is null, failed saves and deletes are not written
		/// anywhere.
		/// </summary>
		EventLogHelper bzn;
		public EventLogHelper evLog
		{
			get
			{
				return bzn;
			}
			set
			{
				bzn = value;
			}
		}

		/// <summary>
		/// Error text shared by the load and delete jobs; it is set on the worker thread and read
		/// in the completed handler, where an empty string means the job succeeded.
		/// </summary>
		string errMsg;
		/// <summary>
		/// Shop id, set by the caller before the form loads; it is formatted into the SELECT and
		/// passed to every ZmienEksport call.
		/// </summary>
		public int sklep;
		string szukaj;
		DataSet ds;
		/// <summary>
		/// The loaded rows; each load replaces the whole list, and the check and uncheck jobs
		/// change its items in place before rebinding the grid.
		/// </summary>
		List<Parameters> Parametry;

		/// <summary>
		/// Row type for ExecuteQuery; its property names match the column aliases in the SELECT in
		/// Szukaj, so renaming either side breaks the mapping.
		/// </summary>
		public class Parameters
		{
			int bzo;
			public int Id		{ get { return bzo;  }	set { bzo = value; } }
			string bzp;
			public string Symbol { get { return bzp;  }	set { bzp = value; } }
			string bzq;
			public string Nazwa { get { return bzq;  }	set { bzq = value; } }
			string bzr;
			public string NazwaEksportowana { get { return bzr;  }	set { bzr = value; } }
			bool bzs;
			public bool Eksport { get { return bzs;  }	set { bzs = value; } }
		}

		public class ParameterToChange
		{
			string bzt;
			public string Symbol	{ get { return bzt; }	set { bzt = value; } }
			bool bzu;
			public bool Eksport	{ get { return bzu; }	set { bzu = value; } }
		}

		bool zaznaczEksport;
		bool zaznaczWybrane;
		bool zmianyWbazie;
		/// <summary>
		/// Set on the UI thread by the menu handlers before a worker starts; bWZaznacz_DoWork
		/// writes it into every Eksport, while the two selected-row jobs use it only for progress
		/// text.
		/// </summary>
		bool CzyZaznaczyc;

		/// <summary>
		/// Connection string from the constructor, used by every database call on this form.
		/// </summary>
		private readonly string ConnStr;

		private IContainer components;
		private Panel panel1;
		private BackgroundWorker bWload;
		private BackgroundWorker bWusuwanie;
		private ContextMenuStrip cMSZadania;
		private ToolStripMenuItem zaznaczWszystkoToolStripMenuItem;
		private ToolStripMenuItem odznaczWszystkoToolStripMenuItem;
		private ToolStripMenuItem zaznaczWybraneToolStripMenuItem;
		private ToolStripMenuItem odznaczWybraneToolStripMenuItem;
		private BackgroundWorker bWZaznacz;
		private BackgroundWorker bWZaznaczWybrane;
		private BackgroundWorker bWOdznaczWybrane;
		private RadGridView dGProdukty;
		private Panel panel;
		private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
		private RadWaitingBar radWaitingBar1;
		private DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;

		public a2c_parametry(string ConnEmo)
		{
			InitializeComponent();
			errMsg = string.Empty;
			szukaj = string.Empty;
			Parametry = new List<Parameters>();
			CzyZaznaczyc = true;
			ConnStr = ConnEmo;
		}

		/// <summary>
		/// Sets up F1 help for the form from the Settings keys, then starts the first load, so the
		/// grid fills without any user action.
		/// </summary>
		private void a2c_parametry_Load(object sender, EventArgs e)
		{
			HelpProvider hlp = new HelpProvider();

			hlp.HelpNamespace = Settings.Default.pririfen2003_pl_a2SEIpomoc;
			hlp.SetHelpNavigator(this, HelpNavigator.Topic);
			hlp.SetHelpKeyword(this, Settings.Default.parametry_wykazparametrow);

			bWload.RunWorkerAsync();
		}

		private void bWload_DoWork(object sender, DoWorkEventArgs e)
		{
			Szukaj();
		}

		/// <summary>
		/// Runs on bWload's thread. It clears errMsg first, so a failure from an earlier job does
		/// not show again. With sklep = 3 the filter becomes "where sklep_id = 3". If the query
		/// throws, Parametry keeps its previous list and only errMsg is set.
		/// </summary>
		private void Szukaj()
		{
			errMsg = string.Empty;
			try
			{
				using (dcDataContext dc = new dcDataContext(ConnStr))
				{

					string query = string.Format(@"SELECT par_id AS Id, 
par_symbol AS Symbol, 
par_nazwa AS Nazwa, 
par_nazwa_www AS NazwaEksportowana, 
param_eksport AS Eksport
FROM dbo.A2C_parametry where sklep_id = {0};", sklep);

					Parametry = dc.ExecuteQuery<Parameters>(query, new object[] { 1 }).ToList();
				}
			}
			catch (Exception ex)
			{
				errMsg = ex.Message;
			}
		}


		/// <summary>
		/// On error it shows the message and leaves the grid as it was. Otherwise the title shows
		/// the total and the exported count: 12 rows with 5 exported gives "Parametry (12/5)".
		/// </summary>
		private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (errMsg != string.Empty)
			{
				MessageBox.Show(this, errMsg, Settings.Default.msg_bladbazy, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			this.Text = string.Format("Parametry ({0}/{1})", Parametry.Count(), Parametry.Where(x => x.Eksport == true).Count());
			dGProdukty.DataSource = Parametry;
			// Called after binding so that it covers the bound columns; each column then waits one
			// second after typing before it filters.
			TimeAutoFilterDelay(dGProdukty, 1000);
		}


		/// <summary>
		/// Starts a reload only when bWload is idle, because RunWorkerAsync on a busy
		/// BackgroundWorker throws InvalidOperationException.
		/// </summary>
		void butSzukaj_Click(object sender, EventArgs e)
		{
			if (bWload.IsBusy == false)
			{
				bWload.RunWorkerAsync();
			}
			else
			{
				MessageBox.Show(this, Settings.Default.msg_thisprocessnotend, Settings.Default.msg_thisprocessrunandnotend, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Runs on the UI thread for an edit in any column, including NazwaEksportowana, and saves
		/// that row at once through ZmienEksport. If TryParse fails, id stays 0 and eksport stays
		/// false. A null exported name is sent as an empty string. Any exception is shown in a
		/// message box rather than thrown.
		/// </summary>
		private void dGProdukty_CellValueChanged(object sender, GridViewCellEventArgs e)
		{
			try
			{
				RadGridView grid = dGProdukty;
				GridViewDataColumn c = grid.Columns[e.ColumnIndex];
				int id = 0;
				bool eksport = false;
				string symbolWSQL = string.Empty;
				string nazwa = string.Empty;

				if (e.RowIndex >= 0)
				{
					int.TryParse(grid.Rows[e.RowIndex].Cells["Id"].Value.ToString(), out id);
					bool.TryParse(grid.Rows[e.RowIndex].Cells["Eksport"].Value.ToString(), out eksport);
					symbolWSQL = grid.Rows[e.RowIndex].Cells["Symbol"].Value.ToString();
					nazwa = grid.Rows[e.RowIndex].Cells["NazwaEksportowana"].Value != null ? grid.Rows[e.RowIndex].Cells["NazwaEksportowana"].Value.ToString() : string.Empty;
					// A failed save is logged only when evLog is set, and the logged text holds
					// the row's Symbol.
					if (emoToolKit.objekty.baza.action.parametry.ZmienEksport(id, sklep, nazwa, eksport, ConnStr) == false)
						if (evLog != null)
							evLog.WriteEntry(string.Format("Modyfikacja parametru o ID={0}", symbolWSQL), EventLogEntryType.Error);
						
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Settings.Default.msg_bladbazy, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}


		}

		/// <summary>
		/// Sets the filter delay, in milliseconds, on every data column of the grid; a null grid or
		/// a grid with no columns is left as it is.
		/// </summary>
		public static void TimeAutoFilterDelay(RadGridView grid, int delay)
		{
			if (grid != null && grid.Columns != null)
				if (grid.Columns.Count > 0)
					foreach (GridViewDataColumn item in grid.Columns)
						item.AutoFilterDelay = delay;
		}

		/// <summary>
		/// Stops the form from closing while the load or delete job runs; only these two workers
		/// are checked.
		/// </summary>
		private void a2c_parametry_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bWload.IsBusy == true || bWusuwanie.IsBusy == true)
			{
				MessageBox.Show(this, Settings.Default.msg_thisprocessnotend, Settings.Default.msg_thisprocessrunandnotend, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// F8 asks for confirmation and then starts the delete job for the whole loaded list.
		/// </summary>
		private void dGVpro_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F8)
			{
				if (MessageBox.Show(this, Settings.Default.msg_deleteparams, Settings.Default.msg_potwierdzono, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
				{
					bWusuwanie.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// Opens one connection and deletes every entry of Parametry, not only the selected rows.
		/// If Usun returns false, the failure is logged and the loop goes on. An exception stops
		/// the loop and is stored in errMsg. Progress is reported before the counter rises, so 3
		/// items report 0/3, 1/3 and 2/3.
		/// </summary>
		private void bWusuwanie_DoWork(object sender, DoWorkEventArgs e)
		{
			emoToolKit.objekty.baza.action.parametry param;
			BackgroundWorker worker;
			int actualNumber = 0;
			try
			{
				using (SqlConnection conn = new SqlConnection(ConnStr))
				{
					conn.Open();
					if (conn.State == ConnectionState.Open)
					{
						worker = (BackgroundWorker)sender;
						param = new emoToolKit.objekty.baza.action.parametry()
						{
							Conn = conn
						};

						int licznik = Parametry.Count();
						foreach (Parameters item in Parametry)
						{
							param.Par_id = Convert.ToInt32(item.Id.ToString());
							if (param.Usun() == false)
								if (evLog != null)
									evLog.WriteEntry(string.Format("Nie usunięto atrybutu o ID: {0}", param.ErrMsg), EventLogEntryType.Error);
							worker.ReportProgress(actualNumber, string.Format("Postęp: {0}/{1}", actualNumber, licznik));
							actualNumber++;
						}
						conn.Close();
					}
				}

			}
			catch (Exception ex)
			{
				errMsg = ex.Message;
			}
			finally
			{
				param = null;
				worker = null;
			}

		}

		/// <summary>
		/// Shows either the error or the success message, then always starts a reload; Szukaj
		/// clears errMsg at its start.
		/// </summary>
		private void bWusuwanie_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (errMsg != string.Empty)
				MessageBox.Show(this, errMsg, Settings.Default.msg_bladbazy, MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
			{
				MessageBox.Show(this, Settings.Default.msg_updateok, Settings.Default.msg_potwierdzono, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			bWload.RunWorkerAsync();
		}

		private void bWusuwanie_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		/// <summary>
		/// CzyZaznaczyc must be set before RunWorkerAsync, because bWZaznacz_DoWork reads it on the
		/// worker thread.
		/// </summary>
		private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CzyZaznaczyc = true;
			radWaitingBar1.AssociatedControl = panel;
			radWaitingBar1.StartWaiting();
			radWaitingBar1.ShowText = true;
			radWaitingBar1.Text = "Zaznaczono";


			if (bWZaznacz.IsBusy == false)
				bWZaznacz.RunWorkerAsync();

		}

		private void odznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CzyZaznaczyc = false;
			radWaitingBar1.AssociatedControl = panel;
			radWaitingBar1.StartWaiting();
			radWaitingBar1.ShowText = true;
			radWaitingBar1.Text = "Odznaczono";

			if (bWZaznacz.IsBusy == false)
				bWZaznacz.RunWorkerAsync();
		}

		/// <summary>
		/// Sets Eksport to CzyZaznaczyc on every loaded item and saves each item with its own
		/// ZmienEksport call. The value passed to ReportProgress is the number of items done so
		/// far, not a percentage; the ProgressChanged handler turns it into one.
		/// </summary>
		private void bWZaznacz_DoWork(object sender, DoWorkEventArgs e)
		{
			int postep = 0;

			int count = Parametry.Count();
			List<ParameterToChange> Params = new List<ParameterToChange>();
			List<emoToolKit.Data.A2C.parametry> P = new List<emoToolKit.Data.A2C.parametry>();

			if (count > 0)
			{
				foreach (Parameters item in Parametry)
				{
					item.Eksport = CzyZaznaczyc;
					bWZaznacz.ReportProgress(postep,
						string.Format("{0}: {1}%, Zapisano: {2}/{3}",
						CzyZaznaczyc ? "Zaznaczono" : "Odznaczono",
						postep, postep, count));

					emoToolKit.objekty.baza.action.parametry.ZmienEksport(item.Id, item.Eksport, sklep, ConnStr);
					postep++;
				}
			}
		}

		private void bWZaznacz_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			BackgroundWorker worker = (BackgroundWorker)sender;
			decimal procent;
			procent = 0;
			long count = Parametry.Count();
			if (count > 0)
			{
				// Turns items done into a percentage with two decimals: 25 done out of 200 gives
				// 12.50%.
				procent = Math.Round(Convert.ToDecimal(e.ProgressPercentage) / Convert.ToDecimal(count) * 100, 2);
				radWaitingBar1.Text = string.Format("Operacja trwa: {0}%", procent);
			}
		}

		/// <summary>
		/// Binds the grid to a new BindingSource so that the grid shows the Eksport values changed
		/// in place, then stops the spinner.
		/// </summary>
		private void bWZaznacz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			BindingSource source = new BindingSource();
			source.DataSource = Parametry;
			dGProdukty.DataSource = source;
			radWaitingBar1.StopWaiting();

		}

		private void zaznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CzyZaznaczyc = true;
			radWaitingBar1.AssociatedControl = panel;
			radWaitingBar1.StartWaiting();
			radWaitingBar1.ShowText = true;
			radWaitingBar1.Text = "Zaznaczono";


			if (bWZaznaczWybrane.IsBusy == false)
				bWZaznaczWybrane.RunWorkerAsync(true);
		}

		/// <summary>
		/// Id and Symbol of the selected rows, read on the grid's thread for the workers.
		/// </summary>
		private List<KeyValuePair<int, string>> ZaznaczoneWiersze()
		{
			return (List<KeyValuePair<int, string>>)dGProdukty.Invoke(new Func<List<KeyValuePair<int, string>>>(() =>
				dGProdukty.SelectedRows.Select(r => new KeyValuePair<int, string>((int)r.Cells["Id"].Value, r.Cells["Symbol"].Value.ToString())).ToList()));
		}

		/// <summary>
		/// Reads the selected rows through Invoke, because SelectedRows belongs to the UI thread.
		/// The bool argument chooses the value to write: the check handler passes true and the
		/// uncheck handler passes false.
		/// </summary>
		private void bWZaznaczWybrane_DoWork(object sender, DoWorkEventArgs e)
		{
			int licznik = 0;
			int postep = 0;


			bool? wykonaj = null;

			List<KeyValuePair<int, string>> rows = ZaznaczoneWiersze();
			licznik = rows.Count();

			if ((bool)e.Argument == true)
				wykonaj = true;
			else if ((bool)e.Argument == false)
				wykonaj = false;

			if (wykonaj != null)
			{
				foreach (KeyValuePair<int, string> item in rows)
				{
					var drv = item;
					var id = drv.Key;

					// Matches on both Id and Symbol, so that the list item belongs to that exact
					// grid row.
					var par = Parametry.Where(a => a.Id == id && a.Symbol == drv.Value).FirstOrDefault();
					par.Eksport = wykonaj.Value;

					emoToolKit.objekty.baza.action.parametry.ZmienEksport(id, par.Eksport, sklep, ConnStr);

					bWZaznaczWybrane.ReportProgress(postep,
						string.Format("{0}: {2}%, Zapisano: {1}/{2}",
						CzyZaznaczyc ? "Zaznaczono" : "Odznaczono",
						postep, licznik));
				}
			}
		}

		private void bWZaznaczWybrane_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			BindingSource source = new BindingSource();
			source.DataSource = Parametry;
			dGProdukty.DataSource = source;
			radWaitingBar1.StopWaiting();
		}

		private void bWZaznaczWybrane_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		private void odznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CzyZaznaczyc = false;
			radWaitingBar1.AssociatedControl = panel;
			radWaitingBar1.StartWaiting();
			radWaitingBar1.ShowText = true;
			radWaitingBar1.Text = "Odznaczono";

			if (bWOdznaczWybrane.IsBusy == false)
				bWOdznaczWybrane.RunWorkerAsync(false);
		}

		/// <summary>
		/// Same steps as bWZaznaczWybrane_DoWork; it is started with false, so each selected row is
		/// saved with Eksport unchecked.
		/// </summary>
		private void bWOdznaczWybrane_DoWork(object sender, DoWorkEventArgs e)
		{
			int licznik = 0;
			int postep = 0;

			bool? wykonaj = null;

			List<KeyValuePair<int, string>> rows = ZaznaczoneWiersze();
			licznik = rows.Count();

			if ((bool)e.Argument == true)
				wykonaj = true;
			else if ((bool)e.Argument == false)
				wykonaj = false;

			if (wykonaj != null)
			{
				foreach (KeyValuePair<int, string> item in rows)
				{
					var drv = item;
					var id = drv.Key;

					var par = Parametry.Where(a => a.Id == id && a.Symbol == drv.Value).FirstOrDefault();
					par.Eksport = wykonaj.Value;

					emoToolKit.objekty.baza.action.parametry.ZmienEksport(id, par.Eksport, sklep, ConnStr);

					bWZaznaczWybrane.ReportProgress(postep,
						string.Format("{0}: {2}%, Zapisano: {1}/{2}",
						CzyZaznaczyc ? "Zaznaczono" : "Odznaczono",
						postep, licznik));
				}
			}
		}

		private void bWOdznaczWybrane_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			BindingSource source = new BindingSource();
			source.DataSource = Parametry;
			dGProdukty.DataSource = source;
			radWaitingBar1.StopWaiting();
		}

		private void bWOdznaczWybrane_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{

		}

		/// <summary>
		/// Cancels the grid's own copy and puts only the current cell's text on the clipboard; when
		/// that cell is empty, no text is set.
		/// </summary>
		private void dGProdukty_Copying(object sender, GridViewClipboardEventArgs e)
		{
			// Invoke the custom copy functionality.
			e.Cancel = true;
			if (this.dGProdukty.CurrentCell.Value != null)
				e.DataObject.SetData(DataFormats.Text, false, this.dGProdukty.CurrentCell.Value.ToString());
		}

		/// <summary>
		/// Disposes the designer's components container, which owns the context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_parametry));
			this.panel1 = new System.Windows.Forms.Panel();
			this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
			this.cMSZadania = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.zaznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zaznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
			this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
			this.bWload = new System.ComponentModel.BackgroundWorker();
			this.bWusuwanie = new System.ComponentModel.BackgroundWorker();
			this.bWZaznacz = new System.ComponentModel.BackgroundWorker();
			this.bWZaznaczWybrane = new System.ComponentModel.BackgroundWorker();
			this.bWOdznaczWybrane = new System.ComponentModel.BackgroundWorker();
			this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
			this.cMSZadania.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.dGProdukty);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(709, 424);
			this.panel1.TabIndex = 2;
			// 
			// dGProdukty
			// 
			this.dGProdukty.AutoScroll = true;
			this.dGProdukty.ContextMenuStrip = this.cMSZadania;
			this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGProdukty.EnableGestures = false;
			this.dGProdukty.EnableHotTracking = false;
			this.dGProdukty.Location = new System.Drawing.Point(0, 0);
			this.dGProdukty.Margin = new System.Windows.Forms.Padding(4);
			this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
			this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
			this.dGProdukty.MasterTemplate.AllowColumnChooser = false;
			this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
			this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
			this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
			gridViewTextBoxColumn1.FieldName = "Id";
			gridViewTextBoxColumn1.HeaderText = "Id";
			gridViewTextBoxColumn1.Name = "Id";
			gridViewTextBoxColumn1.ReadOnly = true;
			gridViewTextBoxColumn1.Width = 70;
			gridViewTextBoxColumn2.FieldName = "Symbol";
			gridViewTextBoxColumn2.HeaderText = "Symbol";
			gridViewTextBoxColumn2.Name = "Symbol";
			gridViewTextBoxColumn2.ReadOnly = true;
			gridViewTextBoxColumn2.Width = 150;
			gridViewTextBoxColumn3.FieldName = "Nazwa";
			gridViewTextBoxColumn3.HeaderText = "Nazwa";
			gridViewTextBoxColumn3.Name = "Nazwa";
			gridViewTextBoxColumn3.ReadOnly = true;
			gridViewTextBoxColumn3.Width = 200;
			gridViewTextBoxColumn4.FieldName = "NazwaEksportowana";
			gridViewTextBoxColumn4.HeaderText = "NazwaEksportowana";
			gridViewTextBoxColumn4.Name = "NazwaEksportowana";
			gridViewTextBoxColumn4.Width = 200;
			gridViewCheckBoxColumn1.FieldName = "Eksport";
			gridViewCheckBoxColumn1.HeaderText = "Eksport";
			gridViewCheckBoxColumn1.Name = "Eksport";
			gridViewCheckBoxColumn1.Width = 70;
			this.dGProdukty.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
			gridViewTextBoxColumn1,
			gridViewTextBoxColumn2,
			gridViewTextBoxColumn3,
			gridViewTextBoxColumn4,
			gridViewCheckBoxColumn1});
			this.dGProdukty.MasterTemplate.EnableFiltering = true;
			this.dGProdukty.MasterTemplate.EnableGrouping = false;
			this.dGProdukty.MasterTemplate.MultiSelect = true;
			this.dGProdukty.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.dGProdukty.Name = "dGProdukty";
			this.dGProdukty.Size = new System.Drawing.Size(709, 424);
			this.dGProdukty.TabIndex = 3;
			this.dGProdukty.ThemeName = "Windows8";
			this.dGProdukty.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGProdukty_CellValueChanged);
			this.dGProdukty.Copying += new Telerik.WinControls.UI.GridViewClipboardEventHandler(this.dGProdukty_Copying);
			this.dGProdukty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGVpro_KeyDown);
			// 
			// cMSZadania
			// 
			this.cMSZadania.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.cMSZadania.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.zaznaczWszystkoToolStripMenuItem,
			this.odznaczWszystkoToolStripMenuItem,
			this.zaznaczWybraneToolStripMenuItem,
			this.odznaczWybraneToolStripMenuItem});
			this.cMSZadania.Name = "cMSZadania";
			this.cMSZadania.Size = new System.Drawing.Size(170, 92);
			// 
			// zaznaczWszystkoToolStripMenuItem
			// 
			this.zaznaczWszystkoToolStripMenuItem.Name = "zaznaczWszystkoToolStripMenuItem";
			this.zaznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.zaznaczWszystkoToolStripMenuItem.Text = "Zaznacz wszystko";
			this.zaznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoToolStripMenuItem_Click);
			// 
			// odznaczWszystkoToolStripMenuItem
			// 
			this.odznaczWszystkoToolStripMenuItem.Name = "odznaczWszystkoToolStripMenuItem";
			this.odznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.odznaczWszystkoToolStripMenuItem.Text = "Odznacz wszystko";
			this.odznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkoToolStripMenuItem_Click);
			// 
			// zaznaczWybraneToolStripMenuItem
			// 
			this.zaznaczWybraneToolStripMenuItem.Name = "zaznaczWybraneToolStripMenuItem";
			this.zaznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.zaznaczWybraneToolStripMenuItem.Text = "Zaznacz wybrane";
			this.zaznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWybraneToolStripMenuItem_Click);
			// 
			// odznaczWybraneToolStripMenuItem
			// 
			this.odznaczWybraneToolStripMenuItem.Name = "odznaczWybraneToolStripMenuItem";
			this.odznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.odznaczWybraneToolStripMenuItem.Text = "Odznacz wybrane";
			this.odznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.odznaczWybraneToolStripMenuItem_Click);
			// 
			// radWaitingBar1
			// 
			this.radWaitingBar1.Location = new System.Drawing.Point(564, 140);
			this.radWaitingBar1.Name = "radWaitingBar1";
			this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
			this.radWaitingBar1.TabIndex = 4;
			this.radWaitingBar1.Text = "radWaitingBar1";
			this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
			this.radWaitingBar1.WaitingSpeed = 100;
			this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
			// 
			// dotsSpinnerWaitingBarIndicatorElement1
			// 
			this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
			// 
			// bWload
			// 
			this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
			this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
			// 
			// bWusuwanie
			// 
			this.bWusuwanie.WorkerReportsProgress = true;
			this.bWusuwanie.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWusuwanie_DoWork);
			this.bWusuwanie.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWusuwanie_ProgressChanged);
			this.bWusuwanie.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWusuwanie_RunWorkerCompleted);
			// 
			// bWZaznacz
			// 
			this.bWZaznacz.WorkerReportsProgress = true;
			this.bWZaznacz.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznacz_DoWork);
			this.bWZaznacz.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWZaznacz_ProgressChanged);
			this.bWZaznacz.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznacz_RunWorkerCompleted);
			// 
			// bWZaznaczWybrane
			// 
			this.bWZaznaczWybrane.WorkerReportsProgress = true;
			this.bWZaznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznaczWybrane_DoWork);
			this.bWZaznaczWybrane.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWZaznaczWybrane_ProgressChanged);
			this.bWZaznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznaczWybrane_RunWorkerCompleted);
			// 
			// bWOdznaczWybrane
			// 
			this.bWOdznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWOdznaczWybrane_DoWork);
			this.bWOdznaczWybrane.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWOdznaczWybrane_ProgressChanged);
			this.bWOdznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWOdznaczWybrane_RunWorkerCompleted);
			// 
			// a2c_parametry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(709, 424);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "a2c_parametry";
			this.Text = "Parametry";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_parametry_FormClosing);
			this.Load += new System.EventHandler(this.a2c_parametry_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
			this.cMSZadania.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
