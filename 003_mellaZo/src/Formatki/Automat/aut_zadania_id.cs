/*
 * Sets up a Windows Task Scheduler task that reruns this same executable unattended with
 * command-line switches taken from the form. On load a BackgroundWorker runs ZaladujUstawienia,
 * which fills the shared DataSet with file-type and distributor tables from two stored procedures.
 * RunWorkerCompleted then binds them to the combo boxes, and picking a distributor filters the
 * file list. On OK, GetArguments turns the radio buttons, combo values, store name and database
 * settings into the switch string, and butZadanie_Click registers the task under the typed name,
 * user and password.
 */
using calbetro.Connection;
using calbetro.Core.Cryptography;
using calbetro.Core.Helpers;
using emoToolKit.objekty.baza;
using Microsoft.Win32.TaskScheduler;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;
using mellaZo.objekty;
namespace mellaZo.Formatki.Automat
{
	public partial class aut_zadania_id : Form
	{
		private const string CryptoKey = "DES_KEY_PLACEHOLDER";

		private EventLogHelper eventLogHelper;

		/// <summary>
		/// Store id; GetArguments looks up its name for the -i switch, so set it before the user
		/// presses OK.
		/// </summary>
		private int sklepId;

		/// <summary>
		/// Written into the task's Source and Author; the constructor defaults it to "IO".
		/// </summary>
		private string jaki_soft;

		/// <summary>
		/// When false, Load makes the task name read-only.
		/// </summary>
		private bool nowy;

		private string taskName;

		private ListViewItem lvi;

		/// <summary>
		/// Written by ZaladujUstawienia on the worker thread and read on the UI thread only after
		/// RunWorkerCompleted, or later from the distributor handler.
		/// </summary>
		private DataSet ds;

		private readonly string ConnStr;

		public EventLogHelper evLog
		{
			get
			{
				return eventLogHelper;
			}
			set
			{
				eventLogHelper = value;
			}
		}

		public int SklepId
		{
			get
			{
				return sklepId;
			}
			set
			{
				sklepId = value;
			}
		}

		public string Jaki_soft
		{
			get
			{
				return jaki_soft;
			}
			set
			{
				jaki_soft = value;
			}
		}

		public bool Nowy
		{
			get
			{
				return nowy;
			}
			set
			{
				nowy = value;
			}
		}

		public string TaskName
		{
			get
			{
				return taskName;
			}
			set
			{
				taskName = value;
			}
		}

		public ListViewItem Lvi
		{
			get
			{
				return lvi;
			}
			set
			{
				lvi = value;
			}
		}

		public aut_zadania_id(string connStr)
		{
			jaki_soft = "IO";
			taskName = string.Empty;
			InitializeComponent();
			ConnStr = connStr;
		}

		/// <summary>
		/// Starts loading before the tooltips are set, so the form stays responsive; the marquee
		/// bar runs until RunWorkerCompleted switches it back to blocks.
		/// </summary>
		private void aut_zadania_id_Load(object sender, EventArgs e)
		{
			HelpProvider helpProvider = new HelpProvider();
			helpProvider.HelpNamespace = "mellaZo.chm";
			helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
			helpProvider.SetHelpKeyword(this, "konfiguracja/Automat_IOConfig.htm");
			tSSLabel.Text = "Ładowanie parametrów...";
			tSPBar.Style = ProgressBarStyle.Marquee;
			bWload.RunWorkerAsync();
			ToolTip toolTip = new ToolTip();
			toolTip.SetToolTip(txtName, "Dzisiejsza data zawarta w nazwia zastąpiona zostanie aktualną datą");
			toolTip.SetToolTip(txtUser, "Konto Użytkownika na którym ma być uruchomiony harmonogram");
			toolTip.SetToolTip(txtPwd, "hasło do konta uzytkownika");
			txtName.ReadOnly = !nowy;
			gBkonfiguracja.Text = "Konfigurowanie zadania autoratycznego";
			butZadanie.Text = "OK";
		}

		/// <summary>
		/// Builds the argument string in a fixed order: store name, connection, then either
		/// database switches or shop switches. Example: database mode, distributor 3, no file type
		/// gives -i="name" -k "..." -d=3, since zero ids are left out.
		/// </summary>
		private string GetArguments()
		{
			string result = string.Empty;
			using (SqlConnection sqlConnection = new SqlConnection(ConnStr))
			{
				sqlConnection.Open();
				if (sqlConnection.State == ConnectionState.Open)
				{
					result = string.Format(" -i=\"{0}\"", sklepy.GetName(SklepId, sqlConnection, null));
					sqlConnection.Close();
				}
			}
			calbetro.Connection.Connection.Configuration.IDbConnectionConfigurationParameters dbConnectionConfigurationParameters = new DbConfigParameters();
			// -k passes the connection string for the unattended run. Windows authentication uses
			// SSPI; otherwise the stored user name is decrypted first and the password goes as
			// stored (encrypted), so the command line does not show it.
			if (dbConnectionConfigurationParameters.IsWindowsAuthentication)
			{
				result += string.Format(" -k \"Integrated Security=SSPI;Data Source={1};Initial Catalog={0}\"", dbConnectionConfigurationParameters.DatabaseName, dbConnectionConfigurationParameters.Server);
			}
			else
			{
				result += string.Format(" -k \"User Id={0};Password={1};Data Source={3};Initial Catalog={2}\"", CryptoDES.Decrypt(dbConnectionConfigurationParameters.UserName, CryptoKey), dbConnectionConfigurationParameters.Password, dbConnectionConfigurationParameters.DatabaseName, dbConnectionConfigurationParameters.Server);
			}
			dbConnectionConfigurationParameters = null;
			if (rbBaza.Checked)
			{
				int idDystrybutora = 0;
				if (cbDystrybutor.SelectedValue != null)
				{
					// TryParse leaves the id at 0 when the value is not an integer, which drops
					// the switch below.
					int.TryParse(cbDystrybutor.SelectedValue.ToString(), out idDystrybutora);
				}
				int idPliku = 0;
				if (cbPliki.SelectedValue != null)
				{
					int.TryParse(cbPliki.SelectedValue.ToString(), out idPliku);
				}
				if (idDystrybutora > 0)
				{
					result += string.Format(" -d={0}", idDystrybutora);
				}
				if (idPliku > 0)
				{
					result += string.Format(" -p={0}", idPliku);
				}
			}
			else
			{
				// Shop mode always adds -s, then one source switch and one image switch, taken
				// from whichever radio button in each group is checked.
				result += " -s";
				if (rbProDokladna.Checked)
				{
					result += " -pd";
				}
				else if (rBproPrzyrost.Checked)
				{
					result += " -pp";
				}
				else if (rBproSzybka.Checked)
				{
					result += " -ps";
				}
				if (rbibez.Checked)
				{
					result += " -ipn";
				}
				else if (rbisprawdz.Checked)
				{
					result += " -ips";
				}
				else if (rbizawsze.Checked)
				{
					result += " -ipa";
				}
			}
			return result;
		}

		private void butZadanie_Click(object sender, EventArgs e)
		{
			try
			{
				// GetArguments runs inside this try, so a failed database lookup is shown in the
				// error box and the form stays open.
				using (TaskService taskService = new TaskService())
				{
					TaskDefinition taskDefinition = taskService.NewTask();
					taskDefinition.RegistrationInfo.Description = txtName.Text;
					taskDefinition.RegistrationInfo.Source = jaki_soft;
					taskDefinition.RegistrationInfo.Author = jaki_soft;
					taskDefinition.RegistrationInfo.Date = DateTime.Now;
					TriggerCollection triggers = taskDefinition.Triggers;
					// Runs every day, repeating every two hours within a ten-hour window, and each
					// run is limited to ten hours.
					DailyTrigger dailyTrigger = new DailyTrigger(1)
					{
						ExecutionTimeLimit = TimeSpan.FromHours(10.0),
						Repetition = new RepetitionPattern(TimeSpan.FromHours(2.0), TimeSpan.FromHours(10.0), false)
					};
					triggers.Add(dailyTrigger);
					taskDefinition.Actions.Add(new ExecAction(Application.ExecutablePath, GetArguments(), Application.StartupPath.ToString()));
					// TaskCreation.Create with a password logon needs the account and password
					// typed above.
					taskService.RootFolder.RegisterTaskDefinition(txtName.Text, taskDefinition, TaskCreation.Create, txtUser.Text, txtPwd.Text, TaskLogonType.Password, null);
				}
				MessageBox.Show(this, "Zadanie dodane pomyślnie", "Zadanie zaplanowane", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "Błąd konfiguracji zadania: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Unchecks all three shop data-source options whenever the sending radio button becomes
		/// checked.
		/// </summary>
		private void rBZamowienia_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				rbProDokladna.Checked = false;
				rBproPrzyrost.Checked = false;
				rBproSzybka.Checked = false;
			}
		}

		/// <summary>
		/// Both mode buttons share one panel, so unchecking rbSklep when rbBaza is picked also
		/// raises this event; the else branch re-enables the database groups. The shop groups start
		/// disabled to match the default database mode.
		/// </summary>
		private void rdSklep_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				gbCenniki.Enabled = false;
				gbTyppliku.Enabled = false;
				gBzdjecia.Enabled = true;
				gbSklep.Enabled = true;
			}
			else
			{
				gbCenniki.Enabled = true;
				gbTyppliku.Enabled = true;
				gBzdjecia.Enabled = false;
				gbSklep.Enabled = false;
			}
		}

		/// <summary>
		/// Runs on the worker thread and touches no controls. On any error it only logs, if evLog
		/// is set, and leaves ds missing one or both tables.
		/// </summary>
		private void ZaladujUstawienia()
		{
			try
			{
				ds = new DataSet();
				using (SqlConnection sqlConnection = new SqlConnection(ConnStr))
				{
					sqlConnection.Open();
					if (sqlConnection.State == ConnectionState.Open)
					{
						// The file-type table is filled first because the distributor filter works
						// on it.
						using (SqlCommand sqlCommand = new SqlCommand("GT_PARAM_getPliki", sqlConnection))
						{
							sqlCommand.CommandType = CommandType.StoredProcedure;
							SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
							selectCommand.Fill(ds, "PLIKI");
						}
						using (SqlCommand sqlCommand2 = new SqlCommand("GT_PARAM_getHurtownie", sqlConnection))
						{
							sqlCommand2.CommandType = CommandType.StoredProcedure;
							using (SqlDataAdapter selectCommand2 = new SqlDataAdapter(sqlCommand2))
							{
								selectCommand2.Fill(ds, "HURTOWNIE");
							}
						}
						sqlConnection.Close();
					}
				}
			}
			catch (Exception ex)
			{
				if (evLog != null)
				{
					evLog.WriteEntry("Błąd: " + ex.Message, EventLogEntryType.Error);
				}
			}
		}

		private void bWload_DoWork(object sender, DoWorkEventArgs e)
		{
			ZaladujUstawienia();
		}

		private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			tSPBar.Style = ProgressBarStyle.Blocks;
			// Reports failure and binds nothing when the load failed or returned only some tables.
			if (ds == null || !ds.Tables.Contains("PLIKI") || !ds.Tables.Contains("HURTOWNIE"))
			{
				tSSLabel.Text = "Nie udało się załadować parametrów.";
				return;
			}
			tSSLabel.Text = "Status parametrów aktualizacji załadowany.";
			// The handler is detached while binding, because setting DataSource raises
			// SelectedIndexChanged; the file list therefore starts unfiltered until the user picks
			// a distributor.
			cbDystrybutor.SelectedIndexChanged -= cbDystrybutor_SelectedIndexChanged;
			cbPliki.DataSource = ds.Tables["PLIKI"].DefaultView;
			cbPliki.DisplayMember = "GPP_NAZWA";
			cbPliki.ValueMember = "GTP_ID";
			cbDystrybutor.DataSource = ds.Tables["HURTOWNIE"].DefaultView;
			cbDystrybutor.DisplayMember = "GPH_NAZWA";
			cbDystrybutor.ValueMember = "GPH_ID";
			cbDystrybutor.SelectedIndexChanged += cbDystrybutor_SelectedIndexChanged;
		}

		private void chkCurrentUser_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckBox)sender).Checked)
			{
				// Fills in the current Windows account name and locks the field; unchecking clears
				// it for manual entry.
				txtUser.Text = WindowsIdentity.GetCurrent().Name;
				txtUser.ReadOnly = true;
			}
			else
			{
				txtUser.ReadOnly = false;
				txtUser.Text = string.Empty;
			}
		}

		/// <summary>
		/// The filter is set on the same DefaultView cbPliki is already bound to, matching
		/// GPP_GPH_ID against the selected distributor id as a quoted string. With no selection the
		/// previous filter stays.
		/// </summary>
		private void cbDystrybutor_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataView defaultView = ds.Tables["PLIKI"].DefaultView;
			if (cbDystrybutor.SelectedValue != null)
			{
				defaultView.RowFilter = $"GPP_GPH_ID='{cbDystrybutor.SelectedValue.ToString()}'";
			}
			cbPliki.DataSource = defaultView;
			cbPliki.DisplayMember = "GPP_NAZWA";
			cbPliki.ValueMember = "GTP_ID";
		}
	}
}
