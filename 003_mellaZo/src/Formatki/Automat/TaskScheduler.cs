/*
 * A WinForms dialog that builds a Windows Task Scheduler task and registers it under a given
 * Windows account; every action the task runs is this same executable with command-line switches.
 * On load, two stored procedures fill the supplier and file combos. Picking a supplier filters the
 * file list and records the current pick, and the add button queues supplier/file pairs in
 * xActions. The save button turns each queued pair into an exec action, can add one products
 * action, and appends connection switches built from the stored database configuration. ConnStr,
 * ConnStrEmo, NazwaUstawienia and IdUstawienia are read by Load and save, so the caller sets them
 * before showing the form.
 */
using calbetro.Connection.Connection.Configuration;
using calbetro.Context;
using lormeVan;
using calbetro.Connection.Connection.Configuration;

using calbetro.Core.Helpers;
using calbetro.Core.Cryptography;
using calbetro.Core.Rejestry.Helpers;
using Microsoft.Win32.TaskScheduler;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mellaZo.objekty;
using static mellaZo.Formatki.Automat.TaskScheduler;

namespace mellaZo.Formatki.Automat
{
    public partial class TaskScheduler : RadForm
    {
        /// <summary>
        /// One row from the supplier-file procedure. It is bound to cbPliki with PlikNazwa shown
        /// and PlikId as the value, and Dystrybutor holds the owning supplier's id, which the
        /// filter matches against Dystrybutorzy.DystrybutorId.
        /// </summary>
        public class DystrybutorPlikNazwa
        {
            public int PlikId { get; set; }
            public string PlikNazwa { get; set; }
            public int Dystrybutor { get; set; }
        }

        /// <summary>
        /// One row from the supplier-list procedure, bound to cbDystrybutor with Dystrybutor shown
        /// and DystrybutorId as the selected value.
        /// </summary>
        public class Dystrybutorzy
        {
            public int DystrybutorId { get; set; }
            public string Dystrybutor { get; set; }
        }

        /// <summary>
        /// One queued download for the task. Both ids are kept as strings because they are copied
        /// from the selected supplier and the combo value, and the duplicate check compares them as
        /// strings.
        /// </summary>
        public class DystrybutorAkcja
        {
            public string NazwaUstawienia { get; set; }
            public string DystrybutorId { get; set; }
            public string PlikId { get; set; }
        }

        #region Parametry klasy TaskScheduler
        private static readonly string KluczDES = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1427651657 ^ -1427643779); // the key DbConnectionConfiguration keeps the login under
        /// <summary>
        /// Starts at 0. It is formatted into both stored-procedure calls in Load and handed to the
        /// queue dialog, so it must be set before the form loads.
        /// </summary>
        public int IdUstawienia = new int();
        private EventLogHelper eventLog;
        private string connStr;
        private string nazwaUstawienia;
        private string connStrEmo;
        private Produkty produkty;
        /// <summary>
        /// Holds the unfiltered file list for every supplier. The supplier filter builds a new list
        /// from it and never changes it.
        /// </summary>
        private List<DystrybutorPlikNazwa> xDistributorsFileName = new List<DystrybutorPlikNazwa>();
        int sklepId = new int();
        private List<Dystrybutorzy> xDistributors = new List<Dystrybutorzy>();
        /// <summary>
        /// Tracks the file row last chosen by the supplier filter. The add button reads the
        /// supplier id from its last entry.
        /// </summary>
        private List<DystrybutorPlikNazwa> xSelectedDistributorFileName = new List<DystrybutorPlikNazwa>();
        /// <summary>
        /// Each entry becomes one exec action when the task is saved. The add button appends to it,
        /// and the list dialog receives this same reference.
        /// </summary>
        private List<DystrybutorAkcja> xActions = new List<DystrybutorAkcja>();
        /// <summary>
        /// Written as both the Source and the Author of the registered task.
        /// </summary>
        private string soft = "TaskScheduler";
        private bool nowy = new bool();
        private string nazwaTaska = string.Empty;
        private ListViewItem lvi;
        #endregion
        #region Metody odczytujące właściwości klasy TasksSchedulerGT
        public EventLogHelper evLog { get => eventLog; set => eventLog = value; }

        public Produkty uProdukty { get => produkty; set => produkty = value; }
        public int SklepId { get => sklepId; set => sklepId = value; }
        public string Soft { get => soft; set => soft = value; }
        public bool Nowy { get => nowy; set => nowy = value; }
        public string TaskName { get => nazwaTaska; set => nazwaTaska = value; }
        public ListViewItem Lvi { get => lvi; set => lvi = value; }

        /// <summary>
        /// Passed to the program-type lookup in the save handler; a result of 2 chooses the
        /// connection branches that carry the app account.
        /// </summary>
        public string ConnStr { get => connStr; internal set => connStr = value; }
        /// <summary>
        /// Used both as the PriceListCB: value in every action and as the prefix of the registered
        /// task name.
        /// </summary>
        public string NazwaUstawienia { get => nazwaUstawienia; internal set => nazwaUstawienia = value; }
        /// <summary>
        /// Connection string for the data context that loads the supplier and file lists in Load.
        /// </summary>
        public string ConnStrEmo { get => connStrEmo; internal set => connStrEmo = value; }


        #endregion


        /// <summary>
        /// Sets the default repeat unit to minutes and fills the account field with the current
        /// Windows identity, because cBGetWindowsUser starts checked.
        /// </summary>
        public TaskScheduler()
        {
            InitializeComponent();
            cBTimeUnit.SelectedItem = "minut";
            tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
        }

        #region Wczytanie formatki
        /// <summary>
        /// Sets the same defaults as the constructor, on the worker's thread. No RunWorkerCompleted
        /// handler is attached, so nothing waits for it or reads a result.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            cBTimeUnit.SelectedItem = "minut";
            tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
        }

        /// <summary>
        /// Starts the worker, attaches tooltips to the controls, then loads the supplier and file
        /// lists synchronously on the UI thread.
        /// </summary>
        private void TaskScheduler_Load(object sender, EventArgs e)
        {
            bWload.RunWorkerAsync();

            ToolTip tp = new ToolTip();
            tp.SetToolTip(tBTaskName, "Zalecane jest aby nazwa zadania zaczynała się od " + Environment.NewLine + "nazwy programu do którego należy to zadanie Np. 'GT Nazwa zadania'");
            tp.SetToolTip(lbTaskName, "Zalecane jest aby nazwa zadania zaczynała się od " + Environment.NewLine + "nazwy programu do którego należy to zadanie Np. 'GT Nazwa zadania'");

            tp.SetToolTip(tBUserWindows, "Windows ma możliwość wykorzystania konta aplikacji (Tylko dla MS SQL Server)"  + Environment.NewLine + "W takim przypadku w kolumnie UserName wpisujemy U$ długość do 4 znaków.");
            tp.SetToolTip(lbUserWindows, "Windows ma możliwość wykorzystania konta aplikacji (Tylko dla MS SQL Server)"  + Environment.NewLine + "W takim przypadku w kolumnie UserName wpisujemy U$ długość do 4 znaków.");
            
            tp.SetToolTip(tBUserPassword,"");
            tp.SetToolTip(lbUserPassword,"");

            tp.SetToolTip(cBGetWindowsUser, "");

            tp.SetToolTip(tBTaskDescription, "Maksymalny rozmiar to 140 znaków"); //maksymalny rozmiar to 140 znaków
            tp.SetToolTip(lbTaskDescription, "Maksymalny rozmiar to 140 znaków");

            tp.SetToolTip(lBRepeatTaskStopIfLongerThan, "Powtarzaj zadanie co" + Environment.NewLine + "Zatrzymaj uruchomienie jeżeli trwa dłużej niż");
            tp.SetToolTip(nUTimeValue, "Domyślnie 24 godziny maksymalnie 744 godziny (31 dni x 24 godziny)" + Environment.NewLine + "zadanie będzie co 24 godziny uruchamiało zadanie");
            tp.SetToolTip(cBTimeUnit, "minuty, godziny, dni, tygodnie, miesiące, lata" + Environment.NewLine + "Sposób czasu uruchomienia zadania");

            tp.SetToolTip(cBDownloadFilesFromDistributors, "Zaznaczamy gdy dane chcemy pobrać od hurtownika lub wytwórcy, lub że dane są z innego źródła lub ręcznej aktualizacji");

            tp.SetToolTip(cBUpdateProducts, "Zaznaczamy gdy chcemy pobrać zaktualizować lub pobrać produkty od hurtownika");
            tp.SetToolTip(lblDistributor, "Wybór dostawcy od którego zostaną pobranie pliki z zadaniem w harmonogramie");
            tp.SetToolTip(lblDistributorFile, "");

            tp.SetToolTip(cbDystrybutor, "Wybór dostawcy od którego zostaną pobranie pliki z zadaniem w harmonogramie");
            tp.SetToolTip(cbPliki, "Wybór pliku od którego zostaną pobranie pliki z zadaniem w harmonogramie");

            tp.SetToolTip(rBUpdateFull, "Pobieranie wszystkich produktów tak jak z BioUseInfo lub z API");
            tp.SetToolTip(rBUpdateIncremential, "Uzupełnienie brakujących produktów z panelu Rejestry -> Hurtownicy -> Ceny Produkty, ilości zostaną zaktualizowane");
            tp.SetToolTip(rBUpdateFast, "Nie pobieranie nowych produktów");

            tp.SetToolTip(cBOnlyModified, "Pobranie tylko produktów zmienionych");
            tp.SetToolTip(cBUpdateFullWithoutImage, "Zaniechanie wyciągnięcia dodatkowych informacji o zdjęcie, akcje promocyjne");
            tp.SetToolTip(cBHideNotUpdated, "Ukrycie produktów z filtroem niezaktualizowane, pojawią się tylko gdy nie pobrano danych");

            tp.SetToolTip(butAddDistributor, "Zadanie może się składać z pliku Dostawca plik i opcji do Wytwórca plik" + Environment.NewLine + "lub samego Wytwórca plik (wiele zadań)" + Environment.NewLine + "Lub samego Dostawca plik (wiele zadań) - na samym końcu musze być produkty i cały czas wytwórcy przejmuje ceny zakupu i sprzedaży");
            tp.SetToolTip(butShowActionListToAdd, "Pokaż listę zadań do dodania do harmonogramu");

            tp.SetToolTip(butZapisz, "Zapisz Zadanie do harmonogramu");

            //wczytanie danych
            try
            {
                using (dcDataContext conEmo = new dcDataContext(ConnStrEmo))
                {
                    //wczytanie listy dystrybutorów
                    List<Dystrybutorzy> lsD = new List<Dystrybutorzy>();
                    List<DystrybutorPlikNazwa> lsP = new List<DystrybutorPlikNazwa>();

                    #region Wczytanie dystrybutorów itp
                    // The integer IdUstawienia is formatted straight into the command text as the
                    // procedure's only argument; with the default of 0 the procedure is called
                    // with 0.
                    string cnD = string.Format("execute pobierzListeDystrybutorowNaZakladceCenniki {0}"
                                                                          , IdUstawienia);
                    // ExecuteQuery maps the result columns to properties by name, so the procedure
                    // must return columns named DystrybutorId and Dystrybutor.
                    lsD = conEmo.ExecuteQuery<Dystrybutorzy>(cnD, 1).ToList();
                    if (lsD != null && lsD.Count() > 0)
                    {
                        xDistributors.AddRange(lsD);
                    }

                    string cnP = string.Format("execute pobierzDostawcowNazwaPlikuDlaZakladki {0}"
                                                                             , IdUstawienia);
                    // The file procedure must return PlikId, PlikNazwa and Dystrybutor columns for
                    // the mapping to fill all three properties.
                    lsP = conEmo.ExecuteQuery<DystrybutorPlikNazwa>(cnP, 1).ToList();
                    if (lsP != null && lsP.Count() > 0)
                    {
                        xDistributorsFileName.AddRange(lsP);
                    }

                    if (xDistributors.Count() > 0 && xDistributorsFileName.Count() > 0)
                    {
                        // The handler is detached while both combos are bound, so that setting
                        // DataSource does not filter the file list halfway through. It is
                        // re-attached afterwards and run once for the distributor shown first.
                        // Binding happens only when both lists came back non-empty, otherwise
                        // the combos stay empty.
                        cbDystrybutor.SelectedIndexChanged -= new EventHandler(cbPliki_SelectedIndexChanged);
                        cbDystrybutor.DataSource = xDistributors;
                        cbDystrybutor.DisplayMember = "Dystrybutor";
                        cbDystrybutor.ValueMember = "DystrybutorId";

                        cbPliki.DataSource = xDistributorsFileName;
                        cbPliki.DisplayMember = "PlikNazwa";
                        cbPliki.ValueMember = "PlikId";
                        cbDystrybutor.SelectedIndexChanged += new EventHandler(cbPliki_SelectedIndexChanged);
                        cbPliki_SelectedIndexChanged(cbDystrybutor, EventArgs.Empty);
                    }
                    #endregion
                }
            }
            catch (Exception exc)
            {
                // Without an event log the exception is dropped. The combos then stay unbound, so
                // the supplier filter has nothing to match and the add button queues nothing.
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry("TaskScheduler.cs bWload_DoWork: " + exc.Message, EventLogEntryType.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// Although named for cbPliki, it is attached to cbDystrybutor.SelectedIndexChanged. It
        /// rebinds cbPliki to the selected supplier's files and records one of them as the current
        /// file pick.
        /// </summary>
        private void cbPliki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no supplier selected, the unfiltered list is bound, so every supplier's files
            // are offered.
            List<DystrybutorPlikNazwa> lsP = xDistributorsFileName;
            if (cbDystrybutor.SelectedValue != null)
            {
                // Ids are compared by their string forms. Example: a selected value of 5 keeps
                // rows whose Dystrybutor is 5, so files 10 and 11 for supplier 5 remain and file
                // 12 for supplier 7 is dropped.
                lsP = xDistributorsFileName.Where(x => x.Dystrybutor.ToString() == cbDystrybutor.SelectedValue.ToString()).ToList();
            }
            // Rebinding replaces the file combo's items each time the supplier changes;
            // DisplayMember and ValueMember are set again for the new source.
            cbPliki.DataSource = lsP;
            cbPliki.DisplayMember = "PlikNazwa";
            cbPliki.ValueMember = "PlikId";

            if (xSelectedDistributorFileName != null && lsP != null)
            {
                // Every entry with a positive id is removed, so at most one selection remains.
                // When no file matches, nothing is added, so the add button queues nothing.
                xSelectedDistributorFileName.RemoveAll(x => x.PlikId > 0);
                if (lsP.Count > 0)
                {
                    // The last filtered row is stored. In the example above that is file 11, so
                    // the add button takes supplier 5 from it while the file id comes from
                    // whatever cbPliki shows.
                    xSelectedDistributorFileName.Add(lsP.Last());
                }
            }
        }

        /// <summary>
        /// When checked, the field shows the current identity and is locked; when unchecked it is
        /// cleared for typing. Its text becomes the account the task is registered under.
        /// </summary>
        private void cBGetWindowsUser_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
                tBUserWindows.ReadOnly = true;
            }
            else
            {
                tBUserWindows.ReadOnly = false;
                tBUserWindows.Text = string.Empty;
            }
        }

        /// <summary>
        /// Enables or disables the supplier and file groups together. The outer group stays visible
        /// in both cases, so only its enabled state changes.
        /// </summary>
        private void cBDownloadFilesFromDistributors_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                gBDistributorsConfiguration.Enabled = true;
                gBDistributorsConfiguration.Visible = true;
                gbCenniki.Enabled = true;
                gbTypPliku.Enabled = true;
            }
            else
            {
                gBDistributorsConfiguration.Enabled = false;
                gBDistributorsConfiguration.Visible = true;
                gbCenniki.Enabled = false;
                gbTypPliku.Enabled = false;
            }
        }

        /// <summary>
        /// Checking enables the update-method and option groups. Unchecking disables the products
        /// group and clears the option checkboxes, while the radio buttons keep their state.
        /// </summary>
        private void cBUpdateProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                gBProductsConfiguration.Enabled = true;
                gBProductsConfiguration.Visible = true;

                gBUpdateMethods.Enabled = true;
                gBProductsModified.Enabled = true;
            }
            else
            {
                gBProductsConfiguration.Enabled = false;
                gBProductsConfiguration.Visible = true;

                // Only the options group is walked, so the update-method radio buttons are not
                // reset here. Unchecking a box fires its own CheckedChanged handler, which
                // re-enables its partner box.
                var cT = new List<Control>{ gBProductsModified };

                foreach (var item in cT)
                {
                    if (item is GroupBox)
                    {
                        foreach (var z in item.Controls)
                        {
                            if (z is CheckBox)
                            {
                                var temp = (CheckBox)z;
                                if (temp.Checked)
                                {
                                    temp.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The fast mode always disables and clears the without-image box, and the other branch
        /// does the same. This keeps the photo flag out of the saved arguments.
        /// </summary>
        private void rBUpdateFast_CheckedChanged(object sender, EventArgs e)
        {
            if (rBUpdateFast.Checked)
            {
                cBUpdateFullWithoutImage.Enabled = false;
                cBUpdateFullWithoutImage.Visible = true;
                cBUpdateFullWithoutImage.Checked = false;

                rBUpdateIncremential.Checked = false;
                rBUpdateFull.Checked = false;
            }
            else
            {
                cBUpdateFullWithoutImage.Enabled = false;
                cBUpdateFullWithoutImage.Visible = true;
                cBUpdateFullWithoutImage.Checked = false;
            }
        }

        /// <summary>
        /// Choosing incremental re-enables the without-image box and unchecks the other two modes.
        /// </summary>
        private void rBUpdateIncremential_CheckedChanged(object sender, EventArgs e)
        {
            if (rBUpdateIncremential.Checked)
            {
                cBUpdateFullWithoutImage.Enabled = true;

                rBUpdateFast.Checked = false;
                rBUpdateFull.Checked = false;
            }
        }

        /// <summary>
        /// Choosing full re-enables the without-image box and unchecks the other two modes.
        /// </summary>
        private void rBUpdateFull_CheckedChanged(object sender, EventArgs e)
        {
            if (rBUpdateFull.Checked)
            {
                cBUpdateFullWithoutImage.Enabled = true;

                rBUpdateFast.Checked = false;
                rBUpdateIncremential.Checked = false;
            }
        }

        /// <summary>
        /// Keeps the two option boxes exclusive. Checking this one disables and clears the
        /// hide-not-updated box, and unchecking it makes both available again.
        /// </summary>
        private void cBOnlyModified_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = true;

                cBHideNotUpdated.Enabled = false;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
            else
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
        }

        /// <summary>
        /// The mirror of the handler above. Checking hide-not-updated disables and clears
        /// only-modified, and unchecking it leaves both enabled and unchecked.
        /// </summary>
        private void cBHideNotUpdated_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                cBOnlyModified.Enabled = false;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = true;
            }
            else
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
        }

        /// <summary>
        /// Builds the task definition, derives one interval from the repeat value and unit, adds
        /// file and products actions, and registers the task. Any exception, including a failed
        /// registration, is reported and logged and leaves the form open.
        /// </summary>
        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    string textNull = "Zadanie z harmonogramu programu GT";

                    // A blank or whitespace-only description is replaced by the fixed default
                    // text.
                    td.RegistrationInfo.Description = !String.IsNullOrWhiteSpace(tBTaskDescription.Text) ? tBTaskDescription.Text : textNull;
                    td.RegistrationInfo.Source = this.Soft;
                    td.RegistrationInfo.Author = this.Soft;
                    td.RegistrationInfo.Date = DateTime.Now;

                    var timeUnit = string.Empty;
                    TimeSpan timeSpanTaskHandling = new TimeSpan();
                    DateTime timeStartTask = new DateTime();

                    double timeVal = 0;
                    // The decimal is converted to a double through its string form. The control's
                    // Minimum is 1 and its Maximum is left at the NumericUpDown default of 100, so
                    // the value lies between 1 and 100.
                    double.TryParse(nUTimeValue.Value.ToString(), out timeVal);

                    // An empty unit stops the save before anything is registered; the unit combo
                    // is editable, so free text can reach this check.
                    if (string.IsNullOrWhiteSpace(cBTimeUnit.Text))
                    {
                        MessageBox.Show(this, "Wypełnij pole 'Jednostka czasu'!!!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    timeUnit = cBTimeUnit.Text;
                    // The start boundary is the time picker's full Value, date included, sent
                    // through a string round trip. If parsing fails, it stays at DateTime's
                    // default value.
                    DateTime.TryParse(dateTimePickerTimeOnly.Value.ToString(), out timeStartTask);

                    // Example: a value of 2 with "godzin" gives 2 hours, and 3 with "tygodni"
                    // gives 21 days.
                    switch (timeUnit)
                    {
                        case "minut":
                            timeSpanTaskHandling = TimeSpan.FromMinutes(timeVal);
                            break;

                        case "godzin":
                            timeSpanTaskHandling = TimeSpan.FromHours(timeVal);
                            break;

                        case "dni":
                            timeSpanTaskHandling = TimeSpan.FromDays(timeVal);
                            break;

                        case "tygodni":
                            timeSpanTaskHandling = TimeSpan.FromDays(timeVal * 7);
                            break;

                        // A month is taken as 30 days.
                        case "miesięcy":
                            timeSpanTaskHandling = TimeSpan.FromDays(timeVal * 30);
                            break;

                        // "lat" and any typed text that matches no case fall here, and the typed
                        // number is then ignored in favour of a fixed 24 hours.
                        default:
                            timeSpanTaskHandling = TimeSpan.FromHours(24);
                            break;
                    }

                    td.Settings.Enabled = true;
                    // The restart interval, the task's time limit and the trigger's time limit all
                    // use the same derived span.
                    td.Settings.RestartCount = 3; //ile razy ma próbować uruchomienia
                    td.Settings.RestartInterval = timeSpanTaskHandling;

                    td.Settings.ExecutionTimeLimit = timeSpanTaskHandling;

                    TriggerCollection tc = td.Triggers;
                    // Fires every day at the start time and repeats within that day. Example: 30
                    // and "minut" give runs every 30 minutes over a one-day duration, and each run
                    // stops after 30 minutes.
                    DailyTrigger dt = new DailyTrigger(1);
                    dt.StartBoundary = timeStartTask;
                    dt.ExecutionTimeLimit = timeSpanTaskHandling;
                    dt.Repetition = new RepetitionPattern(timeSpanTaskHandling, TimeSpan.FromDays(1), false);

                    tc.Add(dt);

                    //Connection
                    IDbConnectionConfigurationParameters dbConfigParams = new DbConfigParameters();
                    // Starts empty but is always filled, because the four conditions below cover
                    // every combination of the two flags.
                    var cS = string.Empty;
                    bool vPro = false;
                    // A result of 2 selects the branches that append the app-account values; any
                    // other result selects the branches without them.
                    var nVal = lormeVan.Get.Fabryka.GetProgram(ConnStr);
                    if (nVal == 2)
                    {
                        vPro = true;
                    }
                    // The four branches give the program its connection details as the -user=, -pwd=,
                    // -db= and -server= switches. Windows login with no app account gives database and server. SQL
                    // login gives user, password, database and server. Windows login with an app
                    // account gives database, server, app user and app password. SQL login with an
                    // app account gives all six. Main.OdpalParametry has no switch for the app
                    // account, so those two go bare and are not read.
                    if (dbConfigParams.IsWindowsAuthentication && !vPro)
                    {
                        cS = string.Format(@" ""-db={0}"" ""-server={1}""", dbConfigParams.DatabaseName, dbConfigParams.Server);
                    }
                    else if (!(dbConfigParams.IsWindowsAuthentication) && !vPro)
                    {
                        // Stored credentials are DES-encrypted with the settings' key and are
                        // decrypted here, so the scheduled command line carries them as plain
                        // text.
                        cS = string.Format(@" ""-user={0}"" ""-pwd={1}"" ""-db={2}"" ""-server={3}"""
                                         , CryptoDES.Decrypt(dbConfigParams.UserName, KluczDES)
                                         , CryptoDES.Decrypt(dbConfigParams.Password, KluczDES)
                                         , dbConfigParams.DatabaseName
                                         , dbConfigParams.Server);
                    }
                    else if (dbConfigParams.IsWindowsAuthentication && vPro)
                    {
                        cS = string.Format(@" ""-db={0}"" ""-server={1}"" ""{2}"" ""{3}"""
                                         , dbConfigParams.DatabaseName
                                         , dbConfigParams.Server
                                         , CryptoDES.Decrypt(dbConfigParams.AppUserName, KluczDES)
                                         , CryptoDES.Decrypt(dbConfigParams.AppPassword, KluczDES));
                    }
                    else if (!dbConfigParams.IsWindowsAuthentication && vPro)
                    {
                        cS = string.Format(@" ""-user={0}"" ""-pwd={1}"" ""-db={2}"" ""-server={3}"" ""{4}"" ""{5}"""
                                         , CryptoDES.Decrypt(dbConfigParams.UserName, KluczDES)
                                         , CryptoDES.Decrypt(dbConfigParams.Password, KluczDES)
                                         , dbConfigParams.DatabaseName
                                         , dbConfigParams.Server
                                         , CryptoDES.Decrypt(dbConfigParams.AppUserName, KluczDES)
                                         , CryptoDES.Decrypt(dbConfigParams.AppPassword, KluczDES));
                    }
                    #region Akcja dla CenikiListaWyslijNaStrone
                    // File actions are added only when downloading is checked. With nothing queued
                    // in xActions this adds no action.
                    if (cBDownloadFilesFromDistributors.Checked)
                    {
                        if (xActions != null && xActions.Count() > 0)
                        {
                            // Each queued supplier/file pair becomes its own exec action of the
                            // same executable. The scheduler runs a task's actions in the order
                            // they were added. The arguments are the setting name (PriceListCB:),
                            // the distributor id (TypDystrybut:Nr), the file type (TXML:Nr), and
                            // then the connection arguments.
                            foreach (var item in xActions)
                            {
                                var arguments = string.Empty;
                                arguments += string.Format(@" ""PriceListCB:{0}""", item.NazwaUstawienia);
                                arguments += string.Format(@" ""TypDystrybut:Nr{0}""", item.DystrybutorId);
                                arguments += string.Format(@" ""TXML:Nr{0}""", item.PlikId);
                                arguments += cS;
                                // The executable path is wrapped in quotes so a path containing
                                // spaces stays one program name. The working directory is left
                                // empty.
                                td.Actions.Add(new ExecAction(String.Format(@"""{0}""", Application.ExecutablePath), arguments, String.Empty));
                            }
                        }
                    }
                    #endregion
                    #region Akcja uruchomienia procesów Pobieranie Danych Produkty
                    if (cBUpdateProducts.Checked)
                    {
                        // The run is for the task's own setting (PriceListCB:), as the file actions
                        // are. Each update mode starts the products run (setImg): the fast mode as
                        // the quick update, the full and incremental modes, which create products,
                        // as the full update (cmdAlleGr). Main.OdpalParametry has no switch for
                        // "only modified" and "hide not updated", so those add none. If no update
                        // mode is checked, only the setting, the photo flag and the connection
                        // arguments are passed. Each flag keeps a trailing space so the next quoted
                        // value stays a separate argument.
                        var typeSettings = string.Format(@" ""PriceListCB:{0}"" ", NazwaUstawienia);
                        if (rBUpdateFast.Checked)
                        {
                            typeSettings += @" ""setImg"" ";
                        }
                        if (rBUpdateFull.Checked || rBUpdateIncremential.Checked)
                        {
                            typeSettings += @" ""setImg"" ""cmdAlleGr"" ";
                        }
                        // The photo flag (cmdTXML: no photos, cmdAllegro: photos) is added only for
                        // the full and incremental modes. The fast mode disables and clears the
                        // without-image box, so it gets neither flag.
                        if (cBUpdateFullWithoutImage.Checked)
                        {
                            typeSettings += @" ""cmdTXML""  ";
                        }
                        else if (rBUpdateFull.Checked || rBUpdateIncremential.Checked)
                        {
                            typeSettings += @" ""cmdAllegro""  ";
                        }

                        // The leading space of the connection switches is trimmed, because the
                        // products arguments already end with a space.
                        typeSettings += cS.Trim();

                        td.Actions.Add(new ExecAction(String.Format(@"""{0}""", Application.ExecutablePath), typeSettings, String.Empty));
                        #endregion
                    }
                    // The task name is the setting name, an underscore and the typed task name,
                    // and it is registered with a password logon for the typed account. With
                    // TaskCreation.Create an existing task of that name makes the call throw,
                    // which the catch reports.
                    ts.RootFolder.RegisterTaskDefinition(string.Format(@"{0}_{1}", NazwaUstawienia, tBTaskName.Text), td, TaskCreation.Create, tBUserWindows.Text, tBUserPassword.Text, TaskLogonType.Password, (string)null);
                    MessageBox.Show(this, "Zadanie zostało zapisane do harmonogramu zadań!" + Environment.NewLine + "(zaznacz i przejdź do kolejki)", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after registration succeeds; any failure leaves it open
                    // with the queued actions kept.
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                // The message is shown whether or not an event log was supplied; logging happens
                // only when evLog is set.
                MessageBox.Show(this, "Wystąpił błąd: " + exc.Message, "TaskScheduler butZapisz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (evLog != null)
                {
                    evLog.WriteEntry("TaskScheduler butZapisz: " + exc.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Queues the current supplier/file pair unless the same pair is already queued. Queued
        /// entries keep the NazwaUstawienia value current at the time of the click.
        /// </summary>
        private void butAddDistributor_Click(object sender, EventArgs e)
        {
            string dystrybutorId = string.Empty;
            string dystrybytorPlik = string.Empty;
            bool isExists = false;
            if (xActions == null)
            {
                xActions = new List<DystrybutorAkcja>();
            }

            if (xSelectedDistributorFileName != null && xSelectedDistributorFileName.Count() > 0)
            {
                // The supplier id comes from the row recorded by the supplier filter, and the file
                // id from the combo's current value, so both follow the last supplier change.
                dystrybutorId = xSelectedDistributorFileName.LastOrDefault().Dystrybutor.ToString();
                dystrybytorPlik = cbPliki.SelectedValue.ToString();
            }

            if (xActions != null)
            {
                // Duplicates are matched on both ids as strings. With no pick, both ids are empty;
                // no queued entry has empty ids, so nothing matches.
                var dA = xActions.Where(x => x.PlikId == dystrybytorPlik && x.DystrybutorId == dystrybutorId).FirstOrDefault();
                if (dA != null)
                {
                    isExists = true;
                }
            }
            // With no pick the button does nothing and shows nothing. Only a new pair with both
            // ids present is added.
            if (!isExists && !string.IsNullOrWhiteSpace(dystrybutorId) && !string.IsNullOrWhiteSpace(dystrybytorPlik))
            {
                xActions.Add(new DystrybutorAkcja()
                {
                    NazwaUstawienia = NazwaUstawienia,
                    DystrybutorId = dystrybutorId,
                    PlikId = dystrybytorPlik,
                });
                MessageBox.Show(this, "Zadanie zostało dodane do listy!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isExists)
            {
                MessageBox.Show(this, "Zadanie powinno być w liście zadań do dodania!!!", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the queue dialog only when at least one action is queued, passing the list itself
        /// together with the setting id and ConnStrEmo.
        /// </summary>
        private void butShowActionListToAdd_Click(object sender, EventArgs e)
        {
            if (xActions.Count > 0)
            {
                TaskScheduler_ListaZadan frm = new TaskScheduler_ListaZadan()
                {
                    IdUstawienia = this.IdUstawienia,
                    ListaZadan = xActions,
                    ConnStr = ConnStrEmo
                };
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(this, "Lista zadań nie zawiera jeszcze pozycji do dodania!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
