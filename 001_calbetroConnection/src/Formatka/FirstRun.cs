/*
 * Progress window that runs a batch of SQL commands against a given connection string on a
 * background worker, then reports the result in a message box. Loading the form centres its
 * controls and starts the worker. The worker splits the script on '#' and executes each part in
 * order. On completion, the form shows either the captured error or a success message and closes.
 * Closing is refused while the worker is still running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace calbetro.Connection.Formatka;

public class FirstRun : Form
{
	private string errMsg;

	private readonly string ConnStr;

	private readonly string MakeString;

	private IContainer components;

	private BackgroundWorker bWinstall;

	private Label label;

	private ProgressBar progressBar;

	private Panel panel1;

	public string ErrMsg
	{
		get
		{
			return errMsg;
		}
		set
		{
			errMsg = value;
		}
	}

	public FirstRun(string connStr, string makeStr)
	{
		j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
		InitializeComponent();
		ConnStr = connStr;
		MakeString = makeStr;
		ErrMsg = string.Empty;
	}

	private void FirstRun_Load(object sender, EventArgs e)
	{
		// Centring uses integer division: with a form Width of 661 and a label Width of 218, Left
		// becomes 330 - 109 = 221.
		label.Left = base.Width / 2 - label.Width / 2;
		progressBar.Left = base.Width / 2 - progressBar.Width / 2;
		bWinstall.RunWorkerAsync();
	}

	private void bWinstall_DoWork(object sender, DoWorkEventArgs e)
	{
		// ErrMsg is the only channel from the worker to the completion handler, so it is reset
		// here first.
		ErrMsg = string.Empty;
		try
		{
			using SqlConnection sqlConnection = new SqlConnection(ConnStr);
			sqlConnection.Open();
			if (sqlConnection.State == ConnectionState.Open)
			{
				// After a fixed string substitution, '#' separates the commands. Each piece runs
				// as its own batch in order, and the first exception stops the rest, with its
				// message kept in ErrMsg.
				string[] polecenia = MakeString.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1105621902 ^ -1105620162), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1136412716 ^ -1136416633)).Split(new char[1] { '#' });
				foreach (string polecenie in polecenia)
				{
					using SqlCommand sqlCommand = new SqlCommand(polecenie, sqlConnection);
					sqlCommand.ExecuteNonQuery();
					// Pauses 100 ms after each command, so a script of 20 parts adds about 2
					// seconds.
					Thread.Sleep(100);
				}
			}
		}
		catch (Exception ex)
		{
			ErrMsg = ex.Message;
		}
	}

	private void bWinstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
	{
		label.Text = e.UserState.ToString();
		label.Left = base.Width / 2 - label.Width / 2;
	}

	private void bWinstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		// A non-empty ErrMsg shows the error box with the message appended; either way the form
		// closes afterwards.
		if (ErrMsg != string.Empty)
		{
			MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1941072220 + 1330577398) ^ -610498112) + ErrMsg, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-631288443 ^ -631284121), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1962969736 ^ -1962972528), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1182939129)) ^ 1182934043), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		Close();
	}

	private void FirstRun_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (bWinstall.IsBusy)
		{
			MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1105621902 ^ -1105613786), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1394962678 ^ -1394959128), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			// Cancelling keeps the window open until the worker finishes and RunWorkerCompleted
			// closes it.
			e.Cancel = true;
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

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FirstRun));
		bWinstall = new BackgroundWorker();
		label = new Label();
		progressBar = new ProgressBar();
		panel1 = new Panel();
		panel1.SuspendLayout();
		SuspendLayout();
		bWinstall.WorkerReportsProgress = true;
		bWinstall.WorkerSupportsCancellation = true;
		bWinstall.DoWork += bWinstall_DoWork;
		bWinstall.ProgressChanged += bWinstall_ProgressChanged;
		bWinstall.RunWorkerCompleted += bWinstall_RunWorkerCompleted;
		label.AutoSize = true;
		label.Location = new Point(196, 133);
		label.Margin = new Padding(4, 0, 4, 0);
		label.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1125339263 ^ -1125347515);
		label.Size = new Size(218, 17);
		label.TabIndex = 3;
		label.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1484387596 ^ -1484379610);
		progressBar.Location = new Point(137, 84);
		progressBar.Margin = new Padding(4);
		progressBar.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(108277563 ^ 108269089);
		progressBar.Size = new Size(379, 28);
		progressBar.Style = ProgressBarStyle.Marquee;
		progressBar.TabIndex = 2;
		panel1.Controls.Add(label);
		panel1.Controls.Add(progressBar);
		panel1.Dock = DockStyle.Fill;
		panel1.Location = new Point(0, 0);
		panel1.Margin = new Padding(0);
		panel1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1897564741 << 4 ^ 296267878);
		panel1.Padding = new Padding(50);
		panel1.Size = new Size(645, 260);
		panel1.TabIndex = 4;
		AutoScaleDimensions = new SizeF(8f, 16f);
		AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(645, 260);
		base.Controls.Add(panel1);
		base.Icon = (Icon)componentResourceManager.GetObject(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1136412716 ^ -1136417909));
		Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1071870354 ^ -1071861926);
		Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1019733523 - -382882536) ^ 1402608051);
		FormClosing += FirstRun_FormClosing;
		base.Load += FirstRun_Load;
		panel1.ResumeLayout(performLayout: false);
		panel1.PerformLayout();
		ResumeLayout(performLayout: false);
	}
}
