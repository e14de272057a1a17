namespace mellaZo.Formatki.Automat
{
    partial class TaskScheduler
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
            this.gBConfiguration = new System.Windows.Forms.GroupBox();
            this.gBTaskParameters = new System.Windows.Forms.GroupBox();
            this.gBDownloadOrUpdate = new System.Windows.Forms.GroupBox();
            this.cBUpdateProducts = new System.Windows.Forms.CheckBox();
            this.cBDownloadFilesFromDistributors = new System.Windows.Forms.CheckBox();
            this.butAddDistributor = new System.Windows.Forms.Button();
            this.butShowActionListToAdd = new System.Windows.Forms.Button();
            this.gBDistributorsConfiguration = new System.Windows.Forms.GroupBox();
            this.gbTypPliku = new System.Windows.Forms.GroupBox();
            this.lblDistributorFile = new System.Windows.Forms.Label();
            this.cbPliki = new System.Windows.Forms.ComboBox();
            this.gbCenniki = new System.Windows.Forms.GroupBox();
            this.lblDistributor = new System.Windows.Forms.Label();
            this.cbDystrybutor = new System.Windows.Forms.ComboBox();
            this.gBProductsConfiguration = new System.Windows.Forms.GroupBox();
            this.gBProductsModified = new System.Windows.Forms.GroupBox();
            this.cBUpdateFullWithoutImage = new System.Windows.Forms.CheckBox();
            this.cBHideNotUpdated = new System.Windows.Forms.CheckBox();
            this.cBOnlyModified = new System.Windows.Forms.CheckBox();
            this.gBUpdateMethods = new System.Windows.Forms.GroupBox();
            this.rBUpdateFast = new System.Windows.Forms.RadioButton();
            this.rBUpdateIncremential = new System.Windows.Forms.RadioButton();
            this.rBUpdateFull = new System.Windows.Forms.RadioButton();
            this.gBTaskName = new System.Windows.Forms.GroupBox();
            this.gBTaskSchedulerSettings = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTimeOnly = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lbDateTaskSchedulerStart = new System.Windows.Forms.Label();
            this.cBTimeUnit = new System.Windows.Forms.ComboBox();
            this.nUTimeValue = new System.Windows.Forms.NumericUpDown();
            this.lbTaskDescription = new System.Windows.Forms.Label();
            this.lBRepeatTaskStopIfLongerThan = new System.Windows.Forms.Label();
            this.tBTaskDescription = new System.Windows.Forms.TextBox();
            this.cBAddSQLConn = new System.Windows.Forms.CheckBox();
            this.cBGetWindowsUser = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbUserPassword = new System.Windows.Forms.Label();
            this.tBUserPassword = new System.Windows.Forms.TextBox();
            this.tBUserWindows = new System.Windows.Forms.TextBox();
            this.lbUserWindows = new System.Windows.Forms.Label();
            this.tBTaskName = new System.Windows.Forms.TextBox();
            this.lbTaskName = new System.Windows.Forms.Label();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.butZapisz = new System.Windows.Forms.Button();
            this.gBConfiguration.SuspendLayout();
            this.gBTaskParameters.SuspendLayout();
            this.gBDownloadOrUpdate.SuspendLayout();
            this.gBDistributorsConfiguration.SuspendLayout();
            this.gbTypPliku.SuspendLayout();
            this.gbCenniki.SuspendLayout();
            this.gBProductsConfiguration.SuspendLayout();
            this.gBProductsModified.SuspendLayout();
            this.gBUpdateMethods.SuspendLayout();
            this.gBTaskName.SuspendLayout();
            this.gBTaskSchedulerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gBConfiguration
            // 
            this.gBConfiguration.Controls.Add(this.gBTaskParameters);
            this.gBConfiguration.Controls.Add(this.gBTaskName);
            this.gBConfiguration.Location = new System.Drawing.Point(12, 12);
            this.gBConfiguration.Name = "gBConfiguration";
            this.gBConfiguration.Size = new System.Drawing.Size(878, 642);
            this.gBConfiguration.TabIndex = 1;
            this.gBConfiguration.TabStop = false;
            this.gBConfiguration.Text = "Konfiguracja zadania";
            // 
            // gBTaskParameters
            // 
            this.gBTaskParameters.Controls.Add(this.gBDownloadOrUpdate);
            this.gBTaskParameters.Location = new System.Drawing.Point(7, 314);
            this.gBTaskParameters.Name = "gBTaskParameters";
            this.gBTaskParameters.Size = new System.Drawing.Size(865, 315);
            this.gBTaskParameters.TabIndex = 2;
            this.gBTaskParameters.TabStop = false;
            this.gBTaskParameters.Text = "Parametry zadania";
            // 
            // gBDownloadOrUpdate
            // 
            this.gBDownloadOrUpdate.Controls.Add(this.cBUpdateProducts);
            this.gBDownloadOrUpdate.Controls.Add(this.cBDownloadFilesFromDistributors);
            this.gBDownloadOrUpdate.Controls.Add(this.butAddDistributor);
            this.gBDownloadOrUpdate.Controls.Add(this.butShowActionListToAdd);
            this.gBDownloadOrUpdate.Controls.Add(this.gBDistributorsConfiguration);
            this.gBDownloadOrUpdate.Controls.Add(this.gBProductsConfiguration);
            this.gBDownloadOrUpdate.Location = new System.Drawing.Point(9, 20);
            this.gBDownloadOrUpdate.Name = "gBDownloadOrUpdate";
            this.gBDownloadOrUpdate.Size = new System.Drawing.Size(850, 279);
            this.gBDownloadOrUpdate.TabIndex = 3;
            this.gBDownloadOrUpdate.TabStop = false;
            this.gBDownloadOrUpdate.Text = "Pobieranie lub aktualizacja";
            // 
            // cBUpdateProducts
            // 
            this.cBUpdateProducts.AutoSize = true;
            this.cBUpdateProducts.Location = new System.Drawing.Point(515, 22);
            this.cBUpdateProducts.Name = "cBUpdateProducts";
            this.cBUpdateProducts.Size = new System.Drawing.Size(142, 17);
            this.cBUpdateProducts.TabIndex = 10;
            this.cBUpdateProducts.Text = "Aktualizuj produkty";
            this.cBUpdateProducts.UseVisualStyleBackColor = true;
            this.cBUpdateProducts.CheckedChanged += new System.EventHandler(this.cBUpdateProducts_CheckedChanged);
            // 
            // cBDownloadFilesFromDistributors
            // 
            this.cBDownloadFilesFromDistributors.AutoSize = true;
            this.cBDownloadFilesFromDistributors.Location = new System.Drawing.Point(103, 22);
            this.cBDownloadFilesFromDistributors.Name = "cBDownloadFilesFromDistributors";
            this.cBDownloadFilesFromDistributors.Size = new System.Drawing.Size(117, 17);
            this.cBDownloadFilesFromDistributors.TabIndex = 9;
            this.cBDownloadFilesFromDistributors.Text = "Pobierz pliki";
            this.cBDownloadFilesFromDistributors.UseVisualStyleBackColor = true;
            this.cBDownloadFilesFromDistributors.CheckedChanged += new System.EventHandler(this.cBDownloadFilesFromDistributors_CheckedChanged);
            // 
            // butAddDistributor
            // 
            this.butAddDistributor.Location = new System.Drawing.Point(16, 216);
            this.butAddDistributor.Name = "butAddDistributor";
            this.butAddDistributor.Size = new System.Drawing.Size(394, 51);
            this.butAddDistributor.TabIndex = 3;
            this.butAddDistributor.Text = "Dodaj zadanie do listy";
            this.butAddDistributor.UseVisualStyleBackColor = true;
            this.butAddDistributor.Click += new System.EventHandler(this.butAddDistributor_Click);
            // 
            // butShowActionListToAdd
            // 
            this.butShowActionListToAdd.Location = new System.Drawing.Point(422, 216);
            this.butShowActionListToAdd.Name = "butShowActionListToAdd";
            this.butShowActionListToAdd.Size = new System.Drawing.Size(420, 51);
            this.butShowActionListToAdd.TabIndex = 4;
            this.butShowActionListToAdd.Text = "Pokaż listę zadań do dodania";
            this.butShowActionListToAdd.UseVisualStyleBackColor = true;
            this.butShowActionListToAdd.Click += new System.EventHandler(this.butShowActionListToAdd_Click);
            // 
            // gBDistributorsConfiguration
            // 
            this.gBDistributorsConfiguration.Controls.Add(this.gbTypPliku);
            this.gBDistributorsConfiguration.Controls.Add(this.gbCenniki);
            this.gBDistributorsConfiguration.Enabled = false;
            this.gBDistributorsConfiguration.Location = new System.Drawing.Point(10, 55);
            this.gBDistributorsConfiguration.Name = "gBDistributorsConfiguration";
            this.gBDistributorsConfiguration.Size = new System.Drawing.Size(400, 155);
            this.gBDistributorsConfiguration.TabIndex = 8;
            this.gBDistributorsConfiguration.TabStop = false;
            this.gBDistributorsConfiguration.Text = "Konfiguracja dostawców";
            // 
            // gbTypPliku
            // 
            this.gbTypPliku.Controls.Add(this.lblDistributorFile);
            this.gbTypPliku.Controls.Add(this.cbPliki);
            this.gbTypPliku.Enabled = false;
            this.gbTypPliku.Location = new System.Drawing.Point(6, 86);
            this.gbTypPliku.Name = "gbTypPliku";
            this.gbTypPliku.Size = new System.Drawing.Size(388, 59);
            this.gbTypPliku.TabIndex = 2;
            this.gbTypPliku.TabStop = false;
            this.gbTypPliku.Text = "Typ pliku";
            // 
            // lblDistributorFile
            // 
            this.lblDistributorFile.AutoSize = true;
            this.lblDistributorFile.Location = new System.Drawing.Point(32, 18);
            this.lblDistributorFile.Name = "lblDistributorFile";
            this.lblDistributorFile.Size = new System.Drawing.Size(25, 13);
            this.lblDistributorFile.TabIndex = 2;
            this.lblDistributorFile.Text = "Plik";
            // 
            // cbPliki
            // 
            this.cbPliki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPliki.FormattingEnabled = true;
            this.cbPliki.Location = new System.Drawing.Point(99, 15);
            this.cbPliki.Name = "cbPliki";
            this.cbPliki.Size = new System.Drawing.Size(260, 21);
            this.cbPliki.TabIndex = 1;
            // 
            // gbCenniki
            // 
            this.gbCenniki.Controls.Add(this.lblDistributor);
            this.gbCenniki.Controls.Add(this.cbDystrybutor);
            this.gbCenniki.Enabled = false;
            this.gbCenniki.Location = new System.Drawing.Point(6, 23);
            this.gbCenniki.Name = "gbCenniki";
            this.gbCenniki.Size = new System.Drawing.Size(388, 59);
            this.gbCenniki.TabIndex = 1;
            this.gbCenniki.TabStop = false;
            this.gbCenniki.Text = "Cenniki";
            // 
            // lblDistributor
            // 
            this.lblDistributor.AutoSize = true;
            this.lblDistributor.Location = new System.Drawing.Point(17, 26);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Size = new System.Drawing.Size(67, 13);
            this.lblDistributor.TabIndex = 1;
            this.lblDistributor.Text = "Dostawca";
            // 
            // cbDystrybutor
            // 
            this.cbDystrybutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDystrybutor.FormattingEnabled = true;
            this.cbDystrybutor.Location = new System.Drawing.Point(99, 23);
            this.cbDystrybutor.Name = "cbDystrybutor";
            this.cbDystrybutor.Size = new System.Drawing.Size(260, 21);
            this.cbDystrybutor.TabIndex = 0;
            // 
            // gBProductsConfiguration
            // 
            this.gBProductsConfiguration.Controls.Add(this.gBProductsModified);
            this.gBProductsConfiguration.Controls.Add(this.gBUpdateMethods);
            this.gBProductsConfiguration.Enabled = false;
            this.gBProductsConfiguration.Location = new System.Drawing.Point(416, 55);
            this.gBProductsConfiguration.Name = "gBProductsConfiguration";
            this.gBProductsConfiguration.Size = new System.Drawing.Size(428, 155);
            this.gBProductsConfiguration.TabIndex = 4;
            this.gBProductsConfiguration.TabStop = false;
            this.gBProductsConfiguration.Text = "Konfiguracja produktów";
            // 
            // gBProductsModified
            // 
            this.gBProductsModified.Controls.Add(this.cBUpdateFullWithoutImage);
            this.gBProductsModified.Controls.Add(this.cBHideNotUpdated);
            this.gBProductsModified.Controls.Add(this.cBOnlyModified);
            this.gBProductsModified.Enabled = false;
            this.gBProductsModified.Location = new System.Drawing.Point(183, 21);
            this.gBProductsModified.Name = "gBProductsModified";
            this.gBProductsModified.Size = new System.Drawing.Size(243, 124);
            this.gBProductsModified.TabIndex = 3;
            this.gBProductsModified.TabStop = false;
            this.gBProductsModified.Text = "Opcje aktualizacji";
            // 
            // cBUpdateFullWithoutImage
            // 
            this.cBUpdateFullWithoutImage.AutoSize = true;
            this.cBUpdateFullWithoutImage.Location = new System.Drawing.Point(17, 44);
            this.cBUpdateFullWithoutImage.Name = "cBUpdateFullWithoutImage";
            this.cBUpdateFullWithoutImage.Size = new System.Drawing.Size(171, 17);
            this.cBUpdateFullWithoutImage.TabIndex = 6;
            this.cBUpdateFullWithoutImage.Text = "Bez zdjęć i akcji promocyjnych";
            this.cBUpdateFullWithoutImage.UseVisualStyleBackColor = true;
            // 
            // cBHideNotUpdated
            // 
            this.cBHideNotUpdated.AutoSize = true;
            this.cBHideNotUpdated.Location = new System.Drawing.Point(17, 67);
            this.cBHideNotUpdated.Name = "cBHideNotUpdated";
            this.cBHideNotUpdated.Size = new System.Drawing.Size(201, 17);
            this.cBHideNotUpdated.TabIndex = 5;
            this.cBHideNotUpdated.Text = "Ukryj produkty niezaktualizowane";
            this.cBHideNotUpdated.UseVisualStyleBackColor = true;
            this.cBHideNotUpdated.CheckedChanged += new System.EventHandler(this.cBHideNotUpdated_CheckedChanged);
            // 
            // cBOnlyModified
            // 
            this.cBOnlyModified.AutoSize = true;
            this.cBOnlyModified.Location = new System.Drawing.Point(17, 21);
            this.cBOnlyModified.Name = "cBOnlyModified";
            this.cBOnlyModified.Size = new System.Drawing.Size(135, 17);
            this.cBOnlyModified.TabIndex = 2;
            this.cBOnlyModified.Text = "Tylko zmienione";
            this.cBOnlyModified.UseVisualStyleBackColor = true;
            this.cBOnlyModified.CheckedChanged += new System.EventHandler(this.cBOnlyModified_CheckedChanged);
            // 
            // gBUpdateMethods
            // 
            this.gBUpdateMethods.Controls.Add(this.rBUpdateFast);
            this.gBUpdateMethods.Controls.Add(this.rBUpdateIncremential);
            this.gBUpdateMethods.Controls.Add(this.rBUpdateFull);
            this.gBUpdateMethods.Enabled = false;
            this.gBUpdateMethods.Location = new System.Drawing.Point(6, 21);
            this.gBUpdateMethods.Name = "gBUpdateMethods";
            this.gBUpdateMethods.Size = new System.Drawing.Size(171, 124);
            this.gBUpdateMethods.TabIndex = 1;
            this.gBUpdateMethods.TabStop = false;
            this.gBUpdateMethods.Text = "Sposób aktualizacji";
            // 
            // rBUpdateFast
            // 
            this.rBUpdateFast.AutoSize = true;
            this.rBUpdateFast.Location = new System.Drawing.Point(16, 78);
            this.rBUpdateFast.Name = "rBUpdateFast";
            this.rBUpdateFast.Size = new System.Drawing.Size(102, 17);
            this.rBUpdateFast.TabIndex = 2;
            this.rBUpdateFast.TabStop = true;
            this.rBUpdateFast.Text = "Tylko cenniki";
            this.rBUpdateFast.UseVisualStyleBackColor = true;
            this.rBUpdateFast.CheckedChanged += new System.EventHandler(this.rBUpdateFast_CheckedChanged);
            // 
            // rBUpdateIncremential
            // 
            this.rBUpdateIncremential.AutoSize = true;
            this.rBUpdateIncremential.Location = new System.Drawing.Point(16, 55);
            this.rBUpdateIncremential.Name = "rBUpdateIncremential";
            this.rBUpdateIncremential.Size = new System.Drawing.Size(131, 17);
            this.rBUpdateIncremential.TabIndex = 1;
            this.rBUpdateIncremential.TabStop = true;
            this.rBUpdateIncremential.Text = "Uzupełnij brakujące";
            this.rBUpdateIncremential.UseVisualStyleBackColor = true;
            this.rBUpdateIncremential.CheckedChanged += new System.EventHandler(this.rBUpdateIncremential_CheckedChanged);
            // 
            // rBUpdateFull
            // 
            this.rBUpdateFull.AutoSize = true;
            this.rBUpdateFull.Location = new System.Drawing.Point(16, 34);
            this.rBUpdateFull.Name = "rBUpdateFull";
            this.rBUpdateFull.Size = new System.Drawing.Size(117, 17);
            this.rBUpdateFull.TabIndex = 0;
            this.rBUpdateFull.TabStop = true;
            this.rBUpdateFull.Text = "Pełna aktualizacja";
            this.rBUpdateFull.UseVisualStyleBackColor = true;
            this.rBUpdateFull.CheckedChanged += new System.EventHandler(this.rBUpdateFull_CheckedChanged);
            // 
            // gBTaskName
            // 
            this.gBTaskName.Controls.Add(this.gBTaskSchedulerSettings);
            this.gBTaskName.Controls.Add(this.cBAddSQLConn);
            this.gBTaskName.Controls.Add(this.cBGetWindowsUser);
            this.gBTaskName.Controls.Add(this.label1);
            this.gBTaskName.Controls.Add(this.lbUserPassword);
            this.gBTaskName.Controls.Add(this.tBUserPassword);
            this.gBTaskName.Controls.Add(this.tBUserWindows);
            this.gBTaskName.Controls.Add(this.lbUserWindows);
            this.gBTaskName.Controls.Add(this.tBTaskName);
            this.gBTaskName.Controls.Add(this.lbTaskName);
            this.gBTaskName.Location = new System.Drawing.Point(7, 20);
            this.gBTaskName.Name = "gBTaskName";
            this.gBTaskName.Size = new System.Drawing.Size(865, 279);
            this.gBTaskName.TabIndex = 0;
            this.gBTaskName.TabStop = false;
            this.gBTaskName.Text = "Zadanie";
            // 
            // gBTaskSchedulerSettings
            // 
            this.gBTaskSchedulerSettings.Controls.Add(this.dateTimePickerTimeOnly);
            this.gBTaskSchedulerSettings.Controls.Add(this.dateTimePicker);
            this.gBTaskSchedulerSettings.Controls.Add(this.lbDateTaskSchedulerStart);
            this.gBTaskSchedulerSettings.Controls.Add(this.cBTimeUnit);
            this.gBTaskSchedulerSettings.Controls.Add(this.nUTimeValue);
            this.gBTaskSchedulerSettings.Controls.Add(this.lbTaskDescription);
            this.gBTaskSchedulerSettings.Controls.Add(this.lBRepeatTaskStopIfLongerThan);
            this.gBTaskSchedulerSettings.Controls.Add(this.tBTaskDescription);
            this.gBTaskSchedulerSettings.Location = new System.Drawing.Point(9, 131);
            this.gBTaskSchedulerSettings.Name = "gBTaskSchedulerSettings";
            this.gBTaskSchedulerSettings.Size = new System.Drawing.Size(844, 142);
            this.gBTaskSchedulerSettings.TabIndex = 12;
            this.gBTaskSchedulerSettings.TabStop = false;
            this.gBTaskSchedulerSettings.Text = "Ustawienia harmonogramu";
            // 
            // dateTimePickerTimeOnly
            // 
            this.dateTimePickerTimeOnly.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeOnly.Location = new System.Drawing.Point(546, 86);
            this.dateTimePickerTimeOnly.Name = "dateTimePickerTimeOnly";
            this.dateTimePickerTimeOnly.Size = new System.Drawing.Size(231, 20);
            this.dateTimePickerTimeOnly.TabIndex = 16;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(310, 86);
            this.dateTimePicker.MaxDate = new System.DateTime(2109, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker.MinDate = new System.DateTime(2023, 3, 30, 0, 0, 0, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(230, 20);
            this.dateTimePicker.TabIndex = 15;
            this.dateTimePicker.Value = new System.DateTime(2023, 3, 30, 0, 0, 0, 0);
            // 
            // lbDateTaskSchedulerStart
            // 
            this.lbDateTaskSchedulerStart.AutoSize = true;
            this.lbDateTaskSchedulerStart.Location = new System.Drawing.Point(6, 89);
            this.lbDateTaskSchedulerStart.Name = "lbDateTaskSchedulerStart";
            this.lbDateTaskSchedulerStart.Size = new System.Drawing.Size(298, 13);
            this.lbDateTaskSchedulerStart.TabIndex = 14;
            this.lbDateTaskSchedulerStart.Text = "Data i godzina rozpoczęcia zadania";
            // 
            // cBTimeUnit
            // 
            this.cBTimeUnit.FormattingEnabled = true;
            this.cBTimeUnit.Items.AddRange(new object[] {
            "lat",
            "minut",
            "godzin",
            "miesięcy",
            "dni",
            "tygodni"});
            this.cBTimeUnit.Location = new System.Drawing.Point(638, 115);
            this.cBTimeUnit.Name = "cBTimeUnit";
            this.cBTimeUnit.Size = new System.Drawing.Size(139, 21);
            this.cBTimeUnit.TabIndex = 13;
            // 
            // nUTimeValue
            // 
            this.nUTimeValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.nUTimeValue.Location = new System.Drawing.Point(478, 115);
            this.nUTimeValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUTimeValue.Name = "nUTimeValue";
            this.nUTimeValue.Size = new System.Drawing.Size(154, 20);
            this.nUTimeValue.TabIndex = 12;
            this.nUTimeValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbTaskDescription
            // 
            this.lbTaskDescription.AutoSize = true;
            this.lbTaskDescription.Location = new System.Drawing.Point(10, 37);
            this.lbTaskDescription.Name = "lbTaskDescription";
            this.lbTaskDescription.Size = new System.Drawing.Size(148, 13);
            this.lbTaskDescription.TabIndex = 9;
            this.lbTaskDescription.Text = "Opis zadania";
            // 
            // lBRepeatTaskStopIfLongerThan
            // 
            this.lBRepeatTaskStopIfLongerThan.AutoSize = true;
            this.lBRepeatTaskStopIfLongerThan.Location = new System.Drawing.Point(7, 117);
            this.lBRepeatTaskStopIfLongerThan.Name = "lBRepeatTaskStopIfLongerThan";
            this.lBRepeatTaskStopIfLongerThan.Size = new System.Drawing.Size(465, 13);
            this.lBRepeatTaskStopIfLongerThan.TabIndex = 11;
            this.lBRepeatTaskStopIfLongerThan.Text = "Powtarzaj zadanie co / zatrzymaj uruchomienie jeżeli trwa dłużej niż";
            // 
            // tBTaskDescription
            // 
            this.tBTaskDescription.Location = new System.Drawing.Point(168, 16);
            this.tBTaskDescription.Multiline = true;
            this.tBTaskDescription.Name = "tBTaskDescription";
            this.tBTaskDescription.Size = new System.Drawing.Size(609, 62);
            this.tBTaskDescription.TabIndex = 10;
            // 
            // cBAddSQLConn
            // 
            this.cBAddSQLConn.AutoSize = true;
            this.cBAddSQLConn.Checked = true;
            this.cBAddSQLConn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBAddSQLConn.Enabled = false;
            this.cBAddSQLConn.Location = new System.Drawing.Point(504, 86);
            this.cBAddSQLConn.Name = "cBAddSQLConn";
            this.cBAddSQLConn.Size = new System.Drawing.Size(277, 17);
            this.cBAddSQLConn.TabIndex = 8;
            this.cBAddSQLConn.Text = "Dodaj parametry połączenia SQL do zadania";
            this.cBAddSQLConn.UseVisualStyleBackColor = true;
            // 
            // cBGetWindowsUser
            // 
            this.cBGetWindowsUser.AutoSize = true;
            this.cBGetWindowsUser.Checked = true;
            this.cBGetWindowsUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBGetWindowsUser.Location = new System.Drawing.Point(504, 59);
            this.cBGetWindowsUser.Name = "cBGetWindowsUser";
            this.cBGetWindowsUser.Size = new System.Drawing.Size(239, 17);
            this.cBGetWindowsUser.TabIndex = 7;
            this.cBGetWindowsUser.Text = "Użyj bieżącego użytkownika Windows";
            this.cBGetWindowsUser.UseVisualStyleBackColor = true;
            this.cBGetWindowsUser.CheckedChanged += new System.EventHandler(this.cBGetWindowsUser_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(514, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Zadanie zostanie uruchomione na koncie podanego użytkownika";
            // 
            // lbUserPassword
            // 
            this.lbUserPassword.AutoSize = true;
            this.lbUserPassword.Location = new System.Drawing.Point(13, 82);
            this.lbUserPassword.Name = "lbUserPassword";
            this.lbUserPassword.Size = new System.Drawing.Size(161, 13);
            this.lbUserPassword.TabIndex = 5;
            this.lbUserPassword.Text = "Hasło użytkownika";
            // 
            // tBUserPassword
            // 
            this.tBUserPassword.Location = new System.Drawing.Point(207, 82);
            this.tBUserPassword.Name = "tBUserPassword";
            this.tBUserPassword.PasswordChar = '*';
            this.tBUserPassword.Size = new System.Drawing.Size(280, 20);
            this.tBUserPassword.TabIndex = 4;
            // 
            // tBUserWindows
            // 
            this.tBUserWindows.Location = new System.Drawing.Point(207, 56);
            this.tBUserWindows.Name = "tBUserWindows";
            this.tBUserWindows.Size = new System.Drawing.Size(280, 20);
            this.tBUserWindows.TabIndex = 3;
            // 
            // lbUserWindows
            // 
            this.lbUserWindows.AutoSize = true;
            this.lbUserWindows.Location = new System.Drawing.Point(13, 56);
            this.lbUserWindows.Name = "lbUserWindows";
            this.lbUserWindows.Size = new System.Drawing.Size(161, 13);
            this.lbUserWindows.TabIndex = 2;
            this.lbUserWindows.Text = "Użytkownik Windows";
            // 
            // tBTaskName
            // 
            this.tBTaskName.Location = new System.Drawing.Point(207, 29);
            this.tBTaskName.Name = "tBTaskName";
            this.tBTaskName.Size = new System.Drawing.Size(280, 20);
            this.tBTaskName.TabIndex = 1;
            // 
            // lbTaskName
            // 
            this.lbTaskName.AutoSize = true;
            this.lbTaskName.Location = new System.Drawing.Point(13, 30);
            this.lbTaskName.Name = "lbTaskName";
            this.lbTaskName.Size = new System.Drawing.Size(124, 13);
            this.lbTaskName.TabIndex = 0;
            this.lbTaskName.Text = "Nazwa zadania";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(591, 660);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(299, 39);
            this.butZapisz.TabIndex = 4;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // TaskScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 709);
            this.Controls.Add(this.butZapisz);
            this.Controls.Add(this.gBConfiguration);
            this.Name = "TaskScheduler";
            this.Text = "Harmonogram zadań";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.TaskScheduler_Load);
            this.gBConfiguration.ResumeLayout(false);
            this.gBTaskParameters.ResumeLayout(false);
            this.gBDownloadOrUpdate.ResumeLayout(false);
            this.gBDownloadOrUpdate.PerformLayout();
            this.gBDistributorsConfiguration.ResumeLayout(false);
            this.gbTypPliku.ResumeLayout(false);
            this.gbTypPliku.PerformLayout();
            this.gbCenniki.ResumeLayout(false);
            this.gbCenniki.PerformLayout();
            this.gBProductsConfiguration.ResumeLayout(false);
            this.gBProductsModified.ResumeLayout(false);
            this.gBProductsModified.PerformLayout();
            this.gBUpdateMethods.ResumeLayout(false);
            this.gBUpdateMethods.PerformLayout();
            this.gBTaskName.ResumeLayout(false);
            this.gBTaskName.PerformLayout();
            this.gBTaskSchedulerSettings.ResumeLayout(false);
            this.gBTaskSchedulerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gBConfiguration;
        private System.Windows.Forms.GroupBox gBTaskParameters;
        private System.Windows.Forms.GroupBox gBDownloadOrUpdate;
        private System.Windows.Forms.GroupBox gBTaskName;
        private System.Windows.Forms.GroupBox gBTaskSchedulerSettings;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeOnly;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label lbDateTaskSchedulerStart;
        private System.Windows.Forms.ComboBox cBTimeUnit;
        private System.Windows.Forms.NumericUpDown nUTimeValue;
        private System.Windows.Forms.Label lbTaskDescription;
        private System.Windows.Forms.Label lBRepeatTaskStopIfLongerThan;
        private System.Windows.Forms.TextBox tBTaskDescription;
        private System.Windows.Forms.CheckBox cBAddSQLConn;
        private System.Windows.Forms.CheckBox cBGetWindowsUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbUserPassword;
        private System.Windows.Forms.TextBox tBUserPassword;
        private System.Windows.Forms.TextBox tBUserWindows;
        private System.Windows.Forms.Label lbUserWindows;
        private System.Windows.Forms.TextBox tBTaskName;
        private System.Windows.Forms.Label lbTaskName;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.GroupBox gBProductsConfiguration;
        private System.Windows.Forms.CheckBox cBUpdateFullWithoutImage;
        private System.Windows.Forms.CheckBox cBHideNotUpdated;
        private System.Windows.Forms.GroupBox gBProductsModified;
        private System.Windows.Forms.CheckBox cBOnlyModified;
        private System.Windows.Forms.GroupBox gBUpdateMethods;
        private System.Windows.Forms.RadioButton rBUpdateFast;
        private System.Windows.Forms.RadioButton rBUpdateIncremential;
        private System.Windows.Forms.RadioButton rBUpdateFull;
        private System.Windows.Forms.GroupBox gBDistributorsConfiguration;
        private System.Windows.Forms.GroupBox gbCenniki;
        private System.Windows.Forms.Label lblDistributor;
        private System.Windows.Forms.ComboBox cbDystrybutor;
        private System.Windows.Forms.Button butAddDistributor;
        private System.Windows.Forms.GroupBox gbTypPliku;
        private System.Windows.Forms.Label lblDistributorFile;
        private System.Windows.Forms.ComboBox cbPliki;
        private System.Windows.Forms.Button butShowActionListToAdd;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.CheckBox cBDownloadFilesFromDistributors;
        private System.Windows.Forms.CheckBox cBUpdateProducts;
    }
}
