namespace mellaZo.Formatki.Automat
{
	partial class aut_zadania_id
	{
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
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::mellaZo.Formatki.Automat.aut_zadania_id));
			this.gBkonfiguracja = new global::System.Windows.Forms.GroupBox();
			this.tLPmain = new global::System.Windows.Forms.TableLayoutPanel();
			this.butZadanie = new global::System.Windows.Forms.Button();
			this.tabKonfiguracja = new global::System.Windows.Forms.TabControl();
			this.tabAktualizacja = new global::System.Windows.Forms.TabPage();
			this.tLPaktulizacja = new global::System.Windows.Forms.TableLayoutPanel();
			this.pWybor = new global::System.Windows.Forms.Panel();
			this.rbSklep = new global::System.Windows.Forms.RadioButton();
			this.rbBaza = new global::System.Windows.Forms.RadioButton();
			this.panelSklep = new global::System.Windows.Forms.Panel();
			this.gBzdjecia = new global::System.Windows.Forms.GroupBox();
			this.rbibez = new global::System.Windows.Forms.RadioButton();
			this.rbizawsze = new global::System.Windows.Forms.RadioButton();
			this.rbisprawdz = new global::System.Windows.Forms.RadioButton();
			this.gbSklep = new global::System.Windows.Forms.GroupBox();
			this.rBproSzybka = new global::System.Windows.Forms.RadioButton();
			this.rbProDokladna = new global::System.Windows.Forms.RadioButton();
			this.rBproPrzyrost = new global::System.Windows.Forms.RadioButton();
			this.panelBaza = new global::System.Windows.Forms.Panel();
			this.gbTyppliku = new global::System.Windows.Forms.GroupBox();
			this.label6 = new global::System.Windows.Forms.Label();
			this.cbPliki = new global::System.Windows.Forms.ComboBox();
			this.gbCenniki = new global::System.Windows.Forms.GroupBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.cbDystrybutor = new global::System.Windows.Forms.ComboBox();
			this.gbZadanie = new global::System.Windows.Forms.GroupBox();
			this.chkCurrentUser = new global::System.Windows.Forms.CheckBox();
			this.label4 = new global::System.Windows.Forms.Label();
			this.txtName = new global::System.Windows.Forms.TextBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label1 = new global::System.Windows.Forms.Label();
			this.txtPwd = new global::System.Windows.Forms.TextBox();
			this.txtUser = new global::System.Windows.Forms.TextBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.bWload = new global::System.ComponentModel.BackgroundWorker();
			this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
			this.tSPBar = new global::System.Windows.Forms.ToolStripProgressBar();
			this.tSSLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.gBkonfiguracja.SuspendLayout();
			this.tLPmain.SuspendLayout();
			this.tabKonfiguracja.SuspendLayout();
			this.tabAktualizacja.SuspendLayout();
			this.tLPaktulizacja.SuspendLayout();
			this.pWybor.SuspendLayout();
			this.panelSklep.SuspendLayout();
			this.gBzdjecia.SuspendLayout();
			this.gbSklep.SuspendLayout();
			this.panelBaza.SuspendLayout();
			this.gbTyppliku.SuspendLayout();
			this.gbCenniki.SuspendLayout();
			this.gbZadanie.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.gBkonfiguracja.Controls.Add(this.tLPmain);
			this.gBkonfiguracja.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gBkonfiguracja.Location = new global::System.Drawing.Point(13, 12);
			this.gBkonfiguracja.Margin = new global::System.Windows.Forms.Padding(4);
			this.gBkonfiguracja.Name = "gBkonfiguracja";
			this.gBkonfiguracja.Padding = new global::System.Windows.Forms.Padding(4);
			this.gBkonfiguracja.Size = new global::System.Drawing.Size(746, 615);
			this.gBkonfiguracja.TabIndex = 0;
			this.gBkonfiguracja.TabStop = false;
			this.gBkonfiguracja.Text = "Konfigurowanie zadania autoratycznego";
			this.tLPmain.ColumnCount = 1;
			this.tLPmain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			this.tLPmain.Controls.Add(this.butZadanie, 0, 2);
			this.tLPmain.Controls.Add(this.tabKonfiguracja, 0, 1);
			this.tLPmain.Controls.Add(this.gbZadanie, 0, 0);
			this.tLPmain.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tLPmain.Location = new global::System.Drawing.Point(4, 19);
			this.tLPmain.Margin = new global::System.Windows.Forms.Padding(4);
			this.tLPmain.Name = "tLPmain";
			this.tLPmain.RowCount = 3;
			this.tLPmain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 160f));
			this.tLPmain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			this.tLPmain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 42f));
			this.tLPmain.Size = new global::System.Drawing.Size(738, 592);
			this.tLPmain.TabIndex = 10;
			this.butZadanie.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.butZadanie.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.butZadanie.Location = new global::System.Drawing.Point(621, 554);
			this.butZadanie.Margin = new global::System.Windows.Forms.Padding(4);
			this.butZadanie.Name = "butZadanie";
			this.butZadanie.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.butZadanie.Size = new global::System.Drawing.Size(113, 34);
			this.butZadanie.TabIndex = 4;
			this.butZadanie.Text = "OK";
			this.butZadanie.UseVisualStyleBackColor = true;
			this.butZadanie.Click += new global::System.EventHandler(this.butZadanie_Click);
			this.tabKonfiguracja.Controls.Add(this.tabAktualizacja);
			this.tabKonfiguracja.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tabKonfiguracja.Location = new global::System.Drawing.Point(4, 164);
			this.tabKonfiguracja.Margin = new global::System.Windows.Forms.Padding(4);
			this.tabKonfiguracja.Name = "tabKonfiguracja";
			this.tabKonfiguracja.SelectedIndex = 0;
			this.tabKonfiguracja.Size = new global::System.Drawing.Size(730, 382);
			this.tabKonfiguracja.TabIndex = 9;
			this.tabAktualizacja.Controls.Add(this.tLPaktulizacja);
			this.tabAktualizacja.Location = new global::System.Drawing.Point(4, 25);
			this.tabAktualizacja.Margin = new global::System.Windows.Forms.Padding(4);
			this.tabAktualizacja.Name = "tabAktualizacja";
			this.tabAktualizacja.Padding = new global::System.Windows.Forms.Padding(4);
			this.tabAktualizacja.Size = new global::System.Drawing.Size(722, 353);
			this.tabAktualizacja.TabIndex = 1;
			this.tabAktualizacja.Text = "Konfiguracja aktualizacji";
			this.tabAktualizacja.UseVisualStyleBackColor = true;
			this.tLPaktulizacja.ColumnCount = 2;
			this.tLPaktulizacja.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.tLPaktulizacja.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.tLPaktulizacja.Controls.Add(this.pWybor, 0, 0);
			this.tLPaktulizacja.Controls.Add(this.panelSklep, 1, 1);
			this.tLPaktulizacja.Controls.Add(this.panelBaza, 0, 1);
			this.tLPaktulizacja.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tLPaktulizacja.Location = new global::System.Drawing.Point(4, 4);
			this.tLPaktulizacja.Margin = new global::System.Windows.Forms.Padding(4);
			this.tLPaktulizacja.Name = "tLPaktulizacja";
			this.tLPaktulizacja.RowCount = 3;
			this.tLPaktulizacja.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 43f));
			this.tLPaktulizacja.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			this.tLPaktulizacja.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 160f));
			this.tLPaktulizacja.Size = new global::System.Drawing.Size(714, 345);
			this.tLPaktulizacja.TabIndex = 6;
			this.tLPaktulizacja.SetColumnSpan(this.pWybor, 2);
			this.pWybor.Controls.Add(this.rbSklep);
			this.pWybor.Controls.Add(this.rbBaza);
			this.pWybor.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pWybor.Location = new global::System.Drawing.Point(4, 4);
			this.pWybor.Margin = new global::System.Windows.Forms.Padding(4);
			this.pWybor.Name = "pWybor";
			this.pWybor.Size = new global::System.Drawing.Size(706, 35);
			this.pWybor.TabIndex = 2;
			this.rbSklep.AutoSize = true;
			this.rbSklep.Location = new global::System.Drawing.Point(361, 5);
			this.rbSklep.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbSklep.Name = "rbSklep";
			this.rbSklep.Size = new global::System.Drawing.Size(100, 21);
			this.rbSklep.TabIndex = 1;
			this.rbSklep.Text = "Ze sklepu";
			this.rbSklep.UseVisualStyleBackColor = true;
			this.rbSklep.CheckedChanged += new global::System.EventHandler(this.rdSklep_CheckedChanged);
			this.rbBaza.AutoSize = true;
			this.rbBaza.Checked = true;
			this.rbBaza.Location = new global::System.Drawing.Point(9, 5);
			this.rbBaza.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbBaza.Name = "rbBaza";
			this.rbBaza.Size = new global::System.Drawing.Size(110, 21);
			this.rbBaza.TabIndex = 0;
			this.rbBaza.TabStop = true;
			this.rbBaza.Text = "Do bazy";
			this.rbBaza.UseVisualStyleBackColor = true;
			this.panelSklep.Controls.Add(this.gBzdjecia);
			this.panelSklep.Controls.Add(this.gbSklep);
			this.panelSklep.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panelSklep.Location = new global::System.Drawing.Point(361, 47);
			this.panelSklep.Margin = new global::System.Windows.Forms.Padding(4);
			this.panelSklep.Name = "panelSklep";
			this.tLPaktulizacja.SetRowSpan(this.panelSklep, 2);
			this.panelSklep.Size = new global::System.Drawing.Size(349, 294);
			this.panelSklep.TabIndex = 4;
			this.gBzdjecia.Controls.Add(this.rbibez);
			this.gBzdjecia.Controls.Add(this.rbizawsze);
			this.gBzdjecia.Controls.Add(this.rbisprawdz);
			this.gBzdjecia.Enabled = false;
			this.gBzdjecia.Location = new global::System.Drawing.Point(4, 122);
			this.gBzdjecia.Margin = new global::System.Windows.Forms.Padding(4);
			this.gBzdjecia.Name = "gBzdjecia";
			this.gBzdjecia.Padding = new global::System.Windows.Forms.Padding(4);
			this.gBzdjecia.Size = new global::System.Drawing.Size(329, 116);
			this.gBzdjecia.TabIndex = 9;
			this.gBzdjecia.TabStop = false;
			this.gBzdjecia.Text = "Pobieranie obrazów";
			this.rbibez.AutoSize = true;
			this.rbibez.Location = new global::System.Drawing.Point(17, 80);
			this.rbibez.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbibez.Name = "rbibez";
			this.rbibez.Size = new global::System.Drawing.Size(63, 21);
			this.rbibez.TabIndex = 8;
			this.rbibez.Text = "Nigdy";
			this.rbibez.UseVisualStyleBackColor = true;
			this.rbizawsze.AutoSize = true;
			this.rbizawsze.Checked = true;
			this.rbizawsze.Location = new global::System.Drawing.Point(17, 23);
			this.rbizawsze.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbizawsze.Name = "rbizawsze";
			this.rbizawsze.Size = new global::System.Drawing.Size(77, 21);
			this.rbizawsze.TabIndex = 6;
			this.rbizawsze.TabStop = true;
			this.rbizawsze.Text = "Zawsze";
			this.rbizawsze.UseVisualStyleBackColor = true;
			this.rbisprawdz.AutoSize = true;
			this.rbisprawdz.Location = new global::System.Drawing.Point(17, 52);
			this.rbisprawdz.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbisprawdz.Name = "rbisprawdz";
			this.rbisprawdz.Size = new global::System.Drawing.Size(107, 21);
			this.rbisprawdz.TabIndex = 7;
			this.rbisprawdz.Text = "Niebrakujące";
			this.rbisprawdz.UseVisualStyleBackColor = true;
			this.gbSklep.Controls.Add(this.rBproSzybka);
			this.gbSklep.Controls.Add(this.rbProDokladna);
			this.gbSklep.Controls.Add(this.rBproPrzyrost);
			this.gbSklep.Enabled = false;
			this.gbSklep.Location = new global::System.Drawing.Point(4, 4);
			this.gbSklep.Margin = new global::System.Windows.Forms.Padding(4);
			this.gbSklep.Name = "gbSklep";
			this.gbSklep.Padding = new global::System.Windows.Forms.Padding(4);
			this.gbSklep.Size = new global::System.Drawing.Size(329, 111);
			this.gbSklep.TabIndex = 1;
			this.gbSklep.TabStop = false;
			this.gbSklep.Text = "Źrodło danych";
			this.rBproSzybka.AutoSize = true;
			this.rBproSzybka.Location = new global::System.Drawing.Point(17, 80);
			this.rBproSzybka.Margin = new global::System.Windows.Forms.Padding(4);
			this.rBproSzybka.Name = "rBproSzybka";
			this.rBproSzybka.Size = new global::System.Drawing.Size(124, 21);
			this.rBproSzybka.TabIndex = 5;
			this.rBproSzybka.Text = "Szybka aktualizacja";
			this.rBproSzybka.UseVisualStyleBackColor = true;
			this.rbProDokladna.AutoSize = true;
			this.rbProDokladna.Checked = true;
			this.rbProDokladna.Location = new global::System.Drawing.Point(17, 23);
			this.rbProDokladna.Margin = new global::System.Windows.Forms.Padding(4);
			this.rbProDokladna.Name = "rbProDokladna";
			this.rbProDokladna.Size = new global::System.Drawing.Size(138, 21);
			this.rbProDokladna.TabIndex = 3;
			this.rbProDokladna.TabStop = true;
			this.rbProDokladna.Text = "Aktualizacja pełna";
			this.rbProDokladna.UseVisualStyleBackColor = true;
			this.rBproPrzyrost.AutoSize = true;
			this.rBproPrzyrost.Location = new global::System.Drawing.Point(17, 52);
			this.rBproPrzyrost.Margin = new global::System.Windows.Forms.Padding(4);
			this.rBproPrzyrost.Name = "rBproPrzyrost";
			this.rBproPrzyrost.Size = new global::System.Drawing.Size(156, 21);
			this.rBproPrzyrost.TabIndex = 4;
			this.rBproPrzyrost.Text = "Aktualizacja przyrostowa";
			this.rBproPrzyrost.UseVisualStyleBackColor = true;
			this.panelBaza.Controls.Add(this.gbTyppliku);
			this.panelBaza.Controls.Add(this.gbCenniki);
			this.panelBaza.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panelBaza.Location = new global::System.Drawing.Point(4, 47);
			this.panelBaza.Margin = new global::System.Windows.Forms.Padding(4);
			this.panelBaza.Name = "panelBaza";
			this.tLPaktulizacja.SetRowSpan(this.panelBaza, 2);
			this.panelBaza.Size = new global::System.Drawing.Size(349, 294);
			this.panelBaza.TabIndex = 3;
			this.gbTyppliku.Controls.Add(this.label6);
			this.gbTyppliku.Controls.Add(this.cbPliki);
			this.gbTyppliku.Location = new global::System.Drawing.Point(4, 84);
			this.gbTyppliku.Margin = new global::System.Windows.Forms.Padding(4);
			this.gbTyppliku.Name = "gbTyppliku";
			this.gbTyppliku.Padding = new global::System.Windows.Forms.Padding(4);
			this.gbTyppliku.Size = new global::System.Drawing.Size(323, 73);
			this.gbTyppliku.TabIndex = 1;
			this.gbTyppliku.TabStop = false;
			this.gbTyppliku.Text = "Produkty";
			this.label6.AutoSize = true;
			this.label6.Location = new global::System.Drawing.Point(19, 28);
			this.label6.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(30, 17);
			this.label6.TabIndex = 2;
			this.label6.Text = "Typ:";
			this.cbPliki.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPliki.FormattingEnabled = true;
			this.cbPliki.Location = new global::System.Drawing.Point(107, 22);
			this.cbPliki.Margin = new global::System.Windows.Forms.Padding(4);
			this.cbPliki.Name = "cbPliki";
			this.cbPliki.Size = new global::System.Drawing.Size(207, 24);
			this.cbPliki.TabIndex = 1;
			this.gbCenniki.Controls.Add(this.label5);
			this.gbCenniki.Controls.Add(this.cbDystrybutor);
			this.gbCenniki.Location = new global::System.Drawing.Point(4, 4);
			this.gbCenniki.Margin = new global::System.Windows.Forms.Padding(4);
			this.gbCenniki.Name = "gbCenniki";
			this.gbCenniki.Padding = new global::System.Windows.Forms.Padding(4);
			this.gbCenniki.Size = new global::System.Drawing.Size(323, 73);
			this.gbCenniki.TabIndex = 0;
			this.gbCenniki.TabStop = false;
			this.gbCenniki.Text = "Dystrybutor";
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(19, 28);
			this.label5.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(81, 17);
			this.label5.TabIndex = 1;
			this.label5.Text = "Dystrybutor:";
			this.cbDystrybutor.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDystrybutor.FormattingEnabled = true;
			this.cbDystrybutor.Location = new global::System.Drawing.Point(107, 22);
			this.cbDystrybutor.Margin = new global::System.Windows.Forms.Padding(4);
			this.cbDystrybutor.Name = "cbDystrybutor";
			this.cbDystrybutor.Size = new global::System.Drawing.Size(207, 24);
			this.cbDystrybutor.TabIndex = 0;
			this.cbDystrybutor.SelectedIndexChanged += new global::System.EventHandler(this.cbDystrybutor_SelectedIndexChanged);
			this.gbZadanie.Controls.Add(this.chkCurrentUser);
			this.gbZadanie.Controls.Add(this.label4);
			this.gbZadanie.Controls.Add(this.txtName);
			this.gbZadanie.Controls.Add(this.label3);
			this.gbZadanie.Controls.Add(this.label1);
			this.gbZadanie.Controls.Add(this.txtPwd);
			this.gbZadanie.Controls.Add(this.txtUser);
			this.gbZadanie.Controls.Add(this.label2);
			this.gbZadanie.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gbZadanie.Location = new global::System.Drawing.Point(4, 4);
			this.gbZadanie.Margin = new global::System.Windows.Forms.Padding(4);
			this.gbZadanie.Name = "gbZadanie";
			this.gbZadanie.Padding = new global::System.Windows.Forms.Padding(4);
			this.gbZadanie.Size = new global::System.Drawing.Size(730, 152);
			this.gbZadanie.TabIndex = 10;
			this.gbZadanie.TabStop = false;
			this.gbZadanie.Text = "Konfigurowanie zadania autoratycznego";
			this.chkCurrentUser.AutoSize = true;
			this.chkCurrentUser.Location = new global::System.Drawing.Point(478, 57);
			this.chkCurrentUser.Name = "chkCurrentUser";
			this.chkCurrentUser.Size = new global::System.Drawing.Size(224, 21);
			this.chkCurrentUser.TabIndex = 9;
			this.chkCurrentUser.Text = "Aktualny użytkownik systemu";
			this.chkCurrentUser.UseVisualStyleBackColor = true;
			this.chkCurrentUser.CheckedChanged += new global::System.EventHandler(this.chkCurrentUser_CheckedChanged);
			this.label4.AutoSize = true;
			this.label4.Location = new global::System.Drawing.Point(36, 128);
			this.label4.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(624, 17);
			this.label4.TabIndex = 7;
			this.label4.Text = "Dzisiejsza data zawarta w nazwia zastąpiona zostanie aktualną datą\r\n";
			this.txtName.Location = new global::System.Drawing.Point(249, 23);
			this.txtName.Margin = new global::System.Windows.Forms.Padding(4);
			this.txtName.Name = "txtName";
			this.txtName.Size = new global::System.Drawing.Size(220, 22);
			this.txtName.TabIndex = 1;
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(67, 91);
			this.label3.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(113, 17);
			this.label3.TabIndex = 6;
			this.label3.Text = "Hasło uzytkownika:";
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(67, 27);
			this.label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(108, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Nazwa zadania:";
			this.txtPwd.Location = new global::System.Drawing.Point(249, 87);
			this.txtPwd.Margin = new global::System.Windows.Forms.Padding(4);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.PasswordChar = '*';
			this.txtPwd.Size = new global::System.Drawing.Size(220, 22);
			this.txtPwd.TabIndex = 3;
			this.txtUser.Location = new global::System.Drawing.Point(249, 55);
			this.txtUser.Margin = new global::System.Windows.Forms.Padding(4);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new global::System.Drawing.Size(220, 22);
			this.txtUser.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(67, 59);
			this.label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(142, 17);
			this.label2.TabIndex = 4;
			this.label2.Text = "Użytkownik systemu:";
			this.bWload.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
			this.bWload.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
			this.statusStrip1.ImageScalingSize = new global::System.Drawing.Size(20, 20);
			this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.tSPBar,
				this.tSSLabel
			});
			this.statusStrip1.Location = new global::System.Drawing.Point(0, 639);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new global::System.Windows.Forms.Padding(1, 0, 19, 0);
			this.statusStrip1.Size = new global::System.Drawing.Size(772, 26);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			this.tSPBar.Name = "tSPBar";
			this.tSPBar.Size = new global::System.Drawing.Size(133, 20);
			this.tSSLabel.Name = "tSSLabel";
			this.tSSLabel.Size = new global::System.Drawing.Size(29, 21);
			this.tSSLabel.Text = "OK";
			this.panel1.Controls.Add(this.gBkonfiguracja);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Margin = new global::System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new global::System.Windows.Forms.Padding(13, 12, 13, 12);
			this.panel1.Size = new global::System.Drawing.Size(772, 639);
			this.panel1.TabIndex = 2;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			base.ClientSize = new global::System.Drawing.Size(772, 665);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new global::System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "aut_zadania_id";
			this.Text = "Automatyczna aktualizacja - konfigurowanie zadania";
			base.Load += new global::System.EventHandler(this.aut_zadania_id_Load);
			this.gBkonfiguracja.ResumeLayout(false);
			this.tLPmain.ResumeLayout(false);
			this.tabKonfiguracja.ResumeLayout(false);
			this.tabAktualizacja.ResumeLayout(false);
			this.tLPaktulizacja.ResumeLayout(false);
			this.pWybor.ResumeLayout(false);
			this.pWybor.PerformLayout();
			this.panelSklep.ResumeLayout(false);
			this.gBzdjecia.ResumeLayout(false);
			this.gBzdjecia.PerformLayout();
			this.gbSklep.ResumeLayout(false);
			this.gbSklep.PerformLayout();
			this.panelBaza.ResumeLayout(false);
			this.gbTyppliku.ResumeLayout(false);
			this.gbTyppliku.PerformLayout();
			this.gbCenniki.ResumeLayout(false);
			this.gbCenniki.PerformLayout();
			this.gbZadanie.ResumeLayout(false);
			this.gbZadanie.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.GroupBox gBkonfiguracja;

		private global::System.Windows.Forms.Button butZadanie;

		private global::System.Windows.Forms.TextBox txtName;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.TextBox txtUser;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.TextBox txtPwd;

		private global::System.Windows.Forms.TabControl tabKonfiguracja;

		private global::System.Windows.Forms.TabPage tabAktualizacja;

		private global::System.Windows.Forms.TableLayoutPanel tLPmain;

		private global::System.Windows.Forms.GroupBox gbZadanie;

		private global::System.Windows.Forms.Label label4;

		private global::System.Windows.Forms.TableLayoutPanel tLPaktulizacja;

		private global::System.Windows.Forms.GroupBox gbCenniki;

		private global::System.Windows.Forms.GroupBox gbSklep;

		private global::System.Windows.Forms.Panel pWybor;

		private global::System.Windows.Forms.RadioButton rbSklep;

		private global::System.Windows.Forms.RadioButton rbBaza;

		private global::System.Windows.Forms.RadioButton rBproSzybka;

		private global::System.Windows.Forms.RadioButton rbProDokladna;

		private global::System.Windows.Forms.RadioButton rBproPrzyrost;

		private global::System.Windows.Forms.Panel panelSklep;

		private global::System.Windows.Forms.Panel panelBaza;

		private global::System.Windows.Forms.RadioButton rbibez;

		private global::System.Windows.Forms.RadioButton rbizawsze;

		private global::System.Windows.Forms.RadioButton rbisprawdz;

		private global::System.Windows.Forms.GroupBox gBzdjecia;

		private global::System.Windows.Forms.GroupBox gbTyppliku;

		private global::System.ComponentModel.BackgroundWorker bWload;

		private global::System.Windows.Forms.StatusStrip statusStrip1;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.ToolStripProgressBar tSPBar;

		private global::System.Windows.Forms.ToolStripStatusLabel tSSLabel;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.ComboBox cbPliki;

		private global::System.Windows.Forms.Label label5;

		private global::System.Windows.Forms.ComboBox cbDystrybutor;

		private global::System.Windows.Forms.CheckBox chkCurrentUser;
	}
}
