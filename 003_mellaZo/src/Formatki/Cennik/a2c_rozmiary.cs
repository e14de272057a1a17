/*
 * Shows the sizes of one product in a read-only grid. Load sets the caption from Nazwa and starts
 * the background worker. DoWork runs a stored procedure for Produkt and fills a "Rozmiary" table,
 * saving any exception message in errMsg. RunWorkerCompleted then reports an error or an empty
 * result, or binds the table to dgvRozmiary2 and sets up its columns. Produkt and Nazwa must be
 * set before the form is shown.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.SqlClient;
using DocumentFormat.OpenXml.Wordprocessing;
using System.CodeDom;
using System.Runtime.Hosting;


namespace mellaZo.Formatki.Cennik
{
	public partial class a2c_rozmiary : Form
	{
		DataSet ds;
		string errMsg;
		long produkt;

		/// <summary>
		/// Supplied by the caller; Fill opens a closed connection for the call and closes it again.
		/// </summary>
		readonly SqlConnection Conn;

		string nazwa;

		#region GET_SET

		public long Produkt
		{
			get { return produkt; }
			set { produkt = value; }
		}

		public string Nazwa
		{
			get { return nazwa; }
			set { nazwa = value; }
		}

		#endregion

		#region Ini

		public a2c_rozmiary(SqlConnection ConnEmo)
		{
			errMsg = string.Empty;
			InitializeComponent();
			Conn = ConnEmo;
		}

		#endregion

		private void a2c_rozmiary_Load(object sender, EventArgs e)
		{
			tSSLabel.Text = "pobieranie danych...";
			this.Text = $"Rozmiary produktu - {nazwa}";
			bWload.RunWorkerAsync();
		}

		private void bWload_DoWork(object sender, DoWorkEventArgs e)
		{
			// Cleared on every run so an earlier failure is not reported after a later successful
			// load.
			errMsg = string.Empty;

			try
			{
				ds = new DataSet();
				SqlCommand cmd = new SqlCommand("erpnn.cennik_rozmiary", Conn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.Add("@gm$cen_tw_id", SqlDbType.BigInt).Value = produkt;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds, "Rozmiary");
			}
			catch (Exception err)
			{
				errMsg = err.Message;
				ds = null;
			}
		}

		private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (errMsg != string.Empty)
			{
				MessageBox.Show(this, errMsg, "Rozmiary produktu", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (ds != null && ds.Tables["Rozmiary"].Rows.Count == 0)
			{
				MessageBox.Show(this, "Nie zdefiniowano rozmiarów dla produktu lub brak klucza", "Rozmiary produktu", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}

			tSSLabel.Text = string.Empty;

			this.dgvRozmiary2.DataSource = ds.Tables["Rozmiary"].DefaultView;
			foreach (DataGridViewColumn col in dgvRozmiary2.Columns)
			{
				// A column named "dla-XL" gets the header "XL".
				string colName = col.Name.Replace("dla-", string.Empty);
				col.HeaderText = colName;
				if (col.Name == "gm$cen_tw_id" || col.Name == "gear-clid")
				{
					col.Visible = false;
				}
				else if (col.Name == "_cena")
				{
					col.HeaderText = "cena";
					col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					// "C2" shows currency with two decimals in the current culture.
					col.DefaultCellStyle.Format = "C2";
				}
				col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			}
		}
	}
}
