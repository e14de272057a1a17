/*
 * Runs the product form's long bulk jobs on BackgroundWorker threads: setting the Eksport flag on
 * every loaded product, recomputing exclusions from the shop's dictionary, deleting products,
 * prices, parameters, sizes or image records marked for the current shop, and deleting the shop's
 * image files from disk. Each job has the same shape: DoWork clears errMsg and does the work,
 * ProgressChanged puts UserState into the status label, and RunWorkerCompleted reads errMsg to
 * choose between an error box and a success message. errMsg is one form field shared by every
 * worker here, so each completed handler reads whatever the last DoWork left in it. The deletion
 * jobs select products whose delete_status holds the current sklep value.
 */
using mellaZo.model;
using calbetro.Connection;
using calbetro.Context;
using emoToolKit.objekty;
using Telerik.WinControls.Data;
using calbetro.Core.Helpers;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data.Linq;
using System.IO;
using Telerik.WinControls.Themes;
using System.Data.Entity;
using Z.EntityFramework.Extensions;
using Newtonsoft.Json;
using Microsoft.Win32.TaskScheduler;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        #region bWzaznaczEksport

        /// <summary>
        /// Sets Eksport on every product in xProdukty to zaznaczEksport and, when zmianyWbazie is
        /// set, writes the same value to the p_Eksport column in one bulk update. Any exception is
        /// reduced to its message in errMsg for the completed handler.
        /// </summary>
        private void bWzaznaczEksport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that a message left by an earlier job doesn't make the completed
            // handler show an error for this run.
            errMsg = string.Empty;
            List<string> xProduktyId = new List<string>();
            try
            {
                // Nullable only in its declaration: one of the two branches below always assigns
                // it, so eksport.Value further down does not throw.
                bool? eksport = null;

                if (zaznaczEksport)
                {
                    eksport = true;
                }
                else if (!zaznaczEksport)
                {
                    eksport = false;
                }

                // Detached while the bound ProductModelView items change, so the grid's edit
                // handler doesn't run for each programmatic Eksport change; it is attached again
                // after the context is disposed.
                dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;

                using (mellazo context = new mellazo(Main.GetConnemoDB().ConnectionString))
                {
                    if (tylkoWsklepie)
                    {
                        xProduktyId = xProdukty.Where(w => w.IdS > 0).Select(s => s.Id.ToString()).ToList();
                    }
                    else
                    {
                        xProduktyId = xProdukty.Select(s => s.Id.ToString()).ToList();
                    }
                    List<long> xProduktySIdZmianen = xProdukty.Select(s => s.Id).ToList();

                    // Joining xProdukty with its own Id list keeps every product whose Id is in
                    // that list, which is every loaded product; an Id that occurs twice in
                    // xProdukty yields each of those products twice.
                    List<ProductModelView> xLinqProdukty = xProdukty.Join(xProduktySIdZmianen, p => p.Id, xEmo => xEmo, (p, xEmo) => new { produkt = p, xEmo }).Select(w => w.produkt).ToList();
                    xLinqProdukty.ForEach(foreEk =>
                    {
                        // Only the in-memory items change here; the grid shows them after the
                        // completed handler rebinds, and without zmianyWbazie nothing reaches the
                        // database.
                        foreEk.Eksport = eksport.Value;
                    });

                    if (zmianyWbazie)
                    {
                        // A lazy projection that fills only the key and the new flag; BulkUpdate
                        // enumerates it itself.
                        var xProducts = xLinqProdukty.Select(produkt => new produkty()
                        {
                            p_Id = produkt.Id,
                            p_Eksport = eksport.Value
                        });
                        // Matches rows on p_Id and writes only p_Eksport, so the other columns of
                        // these partly filled entities are not written; 12000 products go out as
                        // batches of 5000, 5000 and 2000 rows.
                        context.BulkUpdate(xProducts, option =>
                        {
                            option.ColumnPrimaryKeyExpression = product => product.p_Id;
                            option.ColumnInputExpression = product => new { product.p_Eksport };
                            option.BatchSize = 5000;
                        });
                    }
                }
                dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {

            }
        }

        private void bWzaznaczEksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success a new BindingSource over xProdukty makes the grid reread the list and
            // show the changed Eksport values. The task menu is enabled again in both outcomes.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, @"Zaznacz Eksport Wszystkie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = "Poprawnie ukończono proces";

                BindingSource bs = new BindingSource();
                bs.DataSource = xProdukty;
                dGProdukty.DataSource = bs;


                dGProdukty.Refresh();
            }
            cMSzadania.Enabled = true;
        }

        private void bWzaznaczEksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            // UserState must be non-null, since ToString is called on it.
            tSSLabel.Text = String.Format("Pobieranie danych: {0}", e.UserState.ToString());
        }

        #endregion

        #region bWslownik

        private void bWslownik_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            // The worker is passed in so SetDictionaryExclusion can report progress through it.
            SetDictionaryExclusion((BackgroundWorker)sender);
        }

        /// <summary>
        /// Loads the exclusion dictionary for the current shop from the program's database and,
        /// for every product in xProdukty, sets Wykluczenie from Wyklucz on the product name and
        /// saves it through ZmienWykluczenie on the same connection. When the dictionary is empty
        /// no product is touched.
        /// </summary>
        public void SetDictionaryExclusion(BackgroundWorker bw)
        {
            // ReportProgress throws InvalidOperationException unless this is true, so it is set
            // before the loop calls it.
            bw.WorkerReportsProgress = true;
            int i = 0;
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection MyConn = new SqlConnection(ConnStr))
                {
                    MyConn.Open();
                    if (MyConn.State == ConnectionState.Open)
                    {
                        // The stored procedure and every ZmienWykluczenie call below run in the
                        // database named by Konfiguracja.emoDB, not the connection string's
                        // default one.
                        MyConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        int iAll = xProdukty.Count;

                        SqlCommand MyCommand = new SqlCommand("sf_baza_select_slownik", MyConn);
                        MyCommand.CommandType = CommandType.StoredProcedure;
                        MyCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                        // The procedure receives the shop number and an empty @p1.
                        MyCommand.Parameters.Add("@p1", SqlDbType.NVarChar, 255).Value = string.Empty;

                        SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand);
                        MyAdapter.Fill(ds, "Slownik");

                        // Tables[0] and Tables["Slownik"] are the same table, because the DataSet
                        // started empty.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (ProductModelView itemProduct in xProdukty)
                            {
                                #region foreach

                                string sErr = string.Empty;

                                bool isProductExclusion = Wyklucz(itemProduct.Nazwa, ds.Tables["Slownik"]);
                                // The in-memory flag is set whatever the save returns; a false
                                // result is only written to evLog when it exists, and it neither
                                // stops the loop nor sets errMsg.
                                itemProduct.Wykluczenie = isProductExclusion;
                                if (!emoToolKit.objekty.baza.action.produkty.ZmienWykluczenie(itemProduct.Id, isProductExclusion, MyConn, ref sErr))
                                {
                                    if (evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("Funkcja: ZmienWykluczenie produkt. Wystąpił błąd: {0}", sErr), EventLogEntryType.Error);
                                    }
                                }

                                // Reported before i is incremented, so with 200 products the label
                                // runs from 0 / 200 to 199 / 200, and the same i goes to the
                                // progress bar value.
                                bw.ReportProgress(i, string.Format("Sprawdzenie wykluczeń: {0} / {1}", i, iAll));
                                i++;

                                #endregion
                            }
                        }
                        MyConn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions reach errMsg; per-product save failures above do not.
                this.errMsg = ex.Message;
            }
            finally
            {
                bw = null;
            }
        }


        private void bWslownik_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, @"Słownik Wykluczeń", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = @"Poprawnie ukończono proces";
            }
            // Enabled again whether or not an error was shown.
            cMSzadania.Enabled = true;
        }

        private void bWslownik_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar value is i, the number of products already checked.
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = String.Format("Sprawdzenie wykluczeń: {0}", e.UserState.ToString());
        }

        #endregion

        #region bWusuwanie

        private void bWusuwanie_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            BackgroundWorker bw = (BackgroundWorker)sender;
            // co_usuwamy picks the job: 1 products, 2 parameters, 3 prices, 4 sizes, 5 image
            // records. Any other value runs nothing, and the completed handler then reports
            // success and reloads.
            if (this.co_usuwamy == 1) this.UsunProdukty(bw);
            else if (this.co_usuwamy == 3) this.UsunCeny(bw);
            else if (this.co_usuwamy == 2) this.UsunParametry(bw);
            else if (this.co_usuwamy == 4) this.UsunRozmiary(bw);
            else if (this.co_usuwamy == 5) this.UsunProduktyZdjecia(bw);
        }
        /// <summary>
        /// Reads at most 1000 product ids that have rows in produkty_zdjecia and whose product's
        /// delete_status equals the shop number, and passes them on only when the active platform
        /// is SubiektGT. On any other platform the ids are read and nothing is deleted.
        /// </summary>
        void UsunProduktyZdjecia(BackgroundWorker _bw)
        {
            try
            {
                produktyZdjeciaDoUsuniecia = new List<ProduktyZdjeciaDoUsuniecia>();
                using (dcDataContext emoJalvemexDB = new dcDataContext(ConnEmoStr))
                {
                    // The shop number is formatted into the text. Because the WHERE tests
                    // prod.delete_status, image rows with no matching product drop out despite the
                    // LEFT JOIN, and a product with several image rows appears once per row.
                    string sql = string.Format(@"SELECT TOP 1000 p.produktId FROM produkty_zdjecia AS p
                                                    LEFT JOIN produkty AS prod
                                                    ON p.produktId = prod.id
                                                WHERE prod.delete_status = {0}", this.sklep);

                    // The result is kept in the produktyZdjeciaDoUsuniecia field, so it stays on
                    // the form after the job ends.
                    produktyZdjeciaDoUsuniecia = emoJalvemexDB.ExecuteQuery<ProduktyZdjeciaDoUsuniecia>(sql, new object[] { 1 }).ToList();
                }

                if (produktyZdjeciaDoUsuniecia != null &&
                    produktyZdjeciaDoUsuniecia.Count() > 0 &&
                    AplikacjaId.Aplikacja == (int)ActivePlatform.SubiektGT)
                {
                    ProduktyUsunZdjeciaSubiektGT(produktyZdjeciaDoUsuniecia);
                }

            }
            catch (Exception ex)
            {
                // Exceptions here go only to evLog; errMsg keeps the value DoWork cleared unless
                // ProduktyUsunZdjeciaSubiektGT set it.
                if (evLog != null)
                {
                    evLog.WriteEntry(String.Format("UsunProduktyZdjecia - {0}", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Sends one EXEC sp_produkt_usun_zdjecie per id, grouped into command texts of up to 50
        /// statements to cut round trips. No ChangeDatabase is done, so the batches run in the
        /// connection string's default database.
        /// </summary>
        void ProduktyUsunZdjeciaSubiektGT(List<ProduktyZdjeciaDoUsuniecia> xDelete)
        {
            // Counts from 1, so i % 50 == 0 fires right after the 50th, 100th and so on statement
            // is appended; with 120 ids, two batches of 50 are sent in the loop and the last 20
            // after it.
            int i = 1;
            string strQuery = string.Empty;
            try
            {
                using (SqlConnection MyConn = new SqlConnection(ConnStr))
                {
                    MyConn.Open();
                    if (MyConn.State == ConnectionState.Open)
                    {
                        foreach (var item in xDelete)
                        {
                            strQuery += string.Format(@"EXEC sp_produkt_usun_zdjecie {0}", item.produktId) + System.Environment.NewLine;

                            if (i % 50 == 0)
                            {
                                using (SqlCommand MyCommand = new SqlCommand(strQuery, MyConn))
                                {
                                    // Zero removes the command timeout, so a long batch waits as
                                    // long as the server takes.
                                    MyCommand.CommandTimeout = 0;
                                    MyCommand.ExecuteNonQuery();
                                    strQuery = string.Empty;
                                }
                            }
                            i++;
                        }

                        // Sends the tail that didn't fill a batch; when the id count is a multiple
                        // of 50 the text is empty here and nothing more is sent.
                        if (!String.IsNullOrWhiteSpace(strQuery))
                        {
                            using (SqlCommand MyCommand = new SqlCommand(strQuery, MyConn))
                            {
                                MyCommand.CommandTimeout = 0;
                                MyCommand.ExecuteNonQuery();
                                strQuery = string.Empty;
                            }
                        }

                        MyConn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other deletion jobs this sets errMsg, so the completed handler shows
                // the error; batches sent before the failure have already been executed.
                errMsg = ex.Message;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Removes the prices of every product in the program's database whose delete_status
        /// equals the current shop, one product at a time on one connection. Per-product failures
        /// and exceptions are logged only, so the completed handler still reports success.
        /// </summary>
        void UsunCeny(BackgroundWorker _bw)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    using (SqlConnection MyConn = new SqlConnection(ConnStr))
                    {
                        MyConn.Open();
                        if (MyConn.State == ConnectionState.Open)
                        {
                            // The SELECT and every UsunCeny call run in the Konfiguracja.emoDB
                            // database on this one open connection.
                            MyConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);

                            using (SqlCommand MyCommand = new SqlCommand("SELECT * FROM produkty WHERE delete_status=@sklep;", MyConn))
                            {
                                MyCommand.CommandType = CommandType.Text;
                                MyCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = this.sklep;

                                using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                                {
                                    // All matching rows are loaded before any deletion starts, so
                                    // iAll below is fixed for the whole loop.
                                    MyAdapter.Fill(ds, "Prod");
                                }
                            }

                            int iAll = ds.Tables["Prod"].Rows.Count;
                            int i = 0;
                            foreach (DataRow row in ds.Tables["Prod"].Rows)
                            {
                                #region Delete


                                long id = 0;
                                // A non-numeric id leaves id at 0, and UsunCeny is still called
                                // with it.
                                long.TryParse(row["id"].ToString(), out id);

                                string sErr = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunCeny(id, MyConn, ref sErr))
                                {
                                    if (evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("Funkcja: UsunCeny produkt.id = {0}, wystąpił błąd {0}", sErr), EventLogEntryType.Error);
                                    }
                                }

                                // Incremented before reporting, so the label runs from 1 / N to N
                                // / N; bWusuwanie_ProgressChanged ignores the percentage and shows
                                // only this text.
                                i++;
                                _bw.ReportProgress(i, string.Format("Usuwanie wszystkich cen: {0} / {1}", i, iAll));

                                #endregion
                            }
                            MyConn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(String.Format("UsunCeny - {0}", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same sequence as UsunCeny, but calls produkty.UsunRozmiary for each product whose
        /// delete_status equals the shop number. Failures and exceptions go to evLog only, so the
        /// completed handler still reports success.
        /// </summary>
        void UsunRozmiary(BackgroundWorker _bw)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    using (SqlConnection MyConn = new SqlConnection(ConnStr))
                    {
                        MyConn.Open();
                        if (MyConn.State == ConnectionState.Open)
                        {
                            MyConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);

                            using (SqlCommand MyCommand = new SqlCommand("SELECT * FROM produkty WHERE delete_status=@sklep;", MyConn))
                            {
                                MyCommand.CommandType = CommandType.Text;
                                MyCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = this.sklep;

                                using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                                {
                                    MyAdapter.Fill(ds, "Prod");
                                }
                            }

                            int iAll = ds.Tables["Prod"].Rows.Count;
                            int i = 0;
                            foreach (DataRow row in ds.Tables["Prod"].Rows)
                            {
                                #region Delete


                                long id = 0;
                                // A non-numeric id leaves id at 0, and UsunRozmiary is still
                                // called with it.
                                long.TryParse(row["id"].ToString(), out id);

                                string sErr = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunRozmiary(id, MyConn, ref sErr))
                                {
                                    if (evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("Funkcja: UsunRozmiary produkt.id = {0}, wystąpił błąd: {0}", sErr), EventLogEntryType.Error);
                                    }
                                }
                                i++;
                                _bw.ReportProgress(i, string.Format("Usuwanie wszystkich rozmiarów: {0} / {1}", i, iAll));

                                #endregion
                            }
                            MyConn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(String.Format("UsunRozmiary - {0}", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same sequence as UsunCeny, but calls produkty.UsunParametry for each product whose
        /// delete_status equals the shop number. Failures are logged only, and the loop goes on
        /// with the next row.
        /// </summary>
        void UsunParametry(BackgroundWorker _bw)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    using (SqlConnection MyConn = new SqlConnection(ConnStr))
                    {
                        MyConn.Open();
                        if (MyConn.State == ConnectionState.Open)
                        {
                            MyConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);

                            using (SqlCommand MyCommand = new SqlCommand("SELECT * FROM produkty WHERE delete_status=@sklep;", MyConn))
                            {
                                MyCommand.CommandType = CommandType.Text;
                                MyCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = this.sklep;

                                using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                                {
                                    MyAdapter.Fill(ds, "Prod");
                                }
                            }

                            int iAll = ds.Tables["Prod"].Rows.Count;
                            int i = 0;
                            foreach (DataRow row in ds.Tables["Prod"].Rows)
                            {
                                #region Delete


                                long id = 0;
                                // A non-numeric id leaves id at 0, and UsunParametry is still
                                // called with it.
                                long.TryParse(row["id"].ToString(), out id);

                                string sErr = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunParametry(id, MyConn, ref sErr))
                                {
                                    if (evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("Funkcja: UsunParametry produkt.id = {0}, wystąpił błąd: {0}", sErr), EventLogEntryType.Error);
                                    }
                                }
                                i++;
                                _bw.ReportProgress(i, string.Format("Usuwanie wszystkich parametrów: {0} / {1}", i, iAll));

                                #endregion
                            }
                            MyConn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(String.Format("UsunParametry - {0}", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Calls produkty.Usun for each product row whose delete_status equals the shop number, in
        /// the order the SELECT returned them. A failed Usun is logged and the next row is
        /// processed; exceptions are logged and never reach errMsg.
        /// </summary>
        void UsunProdukty(BackgroundWorker _bw)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    using (SqlConnection MyConn = new SqlConnection(ConnStr))
                    {
                        MyConn.Open();
                        if (MyConn.State == ConnectionState.Open)
                        {
                            MyConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);

                            using (SqlCommand MyCommand = new SqlCommand("SELECT * FROM produkty WHERE delete_status=@sklep;", MyConn))
                            {
                                MyCommand.CommandType = CommandType.Text;
                                MyCommand.Parameters.Add("@sklep", SqlDbType.Int).Value = this.sklep;

                                using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                                {
                                    MyAdapter.Fill(ds, "Prod");
                                }
                            }

                            int iAll = ds.Tables["Prod"].Rows.Count;
                            int i = 0;
                            foreach (DataRow row in ds.Tables["Prod"].Rows)
                            {
                                #region Delete


                                long id = 0;
                                // A non-numeric id leaves id at 0, and Usun is still called with
                                // it.
                                long.TryParse(row["id"].ToString(), out id);

                                string sErr = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.Usun(id, MyConn, ref sErr))
                                {
                                    if (evLog != null)
                                    {
                                        // The logged message carries sErr only, without the
                                        // product id.
                                        evLog.WriteEntry(string.Format("Funkcja: Usun wszystkie produkty. Wystąpił błąd: {0}", sErr), EventLogEntryType.Error);
                                    }
                                }
                                i++;
                                _bw.ReportProgress(i, string.Format("Usuwanie wszystkich produktów: {0} / {1}", i, iAll));

                                #endregion
                            }
                            MyConn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(String.Format("UsunProdukty - {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        private void bWusuwanie_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the label is updated; this worker does not move tSPBar.
            tSSLabel.Text = String.Format("{0}", e.UserState);
        }

        private void bWusuwanie_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, @"USUWANIE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show(this, @"Proces został zakończony", @"USUWANIE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a successful run bWload loads the product list again; RunWorkerAsync
                // throws InvalidOperationException if that worker is still busy.
                bWload.RunWorkerAsync();
            }
            // The bar style is reset whatever the outcome.
            this.tSPBar.Style = ProgressBarStyle.Blocks;
        }

        #endregion

        #region bWusunImg

        private void bWusunImg_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            // For sklep 3 this is the startup folder followed by /images/Sklep_3. A missing folder
            // makes GetFiles throw, and its message ends up in errMsg.
            string stImgPath = String.Format(@"{0}/images/Sklep_{1}", Application.StartupPath, sklep);
            try
            {
                #region usuwanie obrazków

                // Only files directly in the folder are counted and deleted, not subfolders; the
                // total comes from this first listing.
                int iAll = Directory.GetFiles(stImgPath).Length;
                int i = 1;
                foreach (string f in Directory.GetFiles(stImgPath))
                {
                    // Skips a path that disappeared between the listing and the delete.
                    if (File.Exists(f))
                    {
                        File.Delete(f);
                    }
                    // The percentage argument is always 1; bWusunImg_ProgressChanged reads only
                    // the text.
                    bWusuwanieImg.ReportProgress(1, String.Format("Usunięto {0} / {1}", i, iAll));
                    i++;
                }

                #endregion

            }
            catch (Exception ex)
            {
                // A failed delete stops the loop; files deleted before it stay deleted.
                this.errMsg = ex.Message;
            }
            finally
            {

            }
        }

        private void bWusunImg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, @"Usuwanie obrazków produktów: " + errMsg, @"USUWANIE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tSSLabel.Text = @"Wystąpił błąd podczas usuwania plików.";
            }
            else
            {
                tSSLabel.Text = @"Proces został zakończony";
            }
            // The bar style is set whatever the outcome.
            this.tSPBar.Style = ProgressBarStyle.Continuous;
        }

        private void bWusunImg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState must be non-null, since ToString is called on it.
            tSSLabel.Text = e.UserState.ToString();
        }

        #endregion
    }
}
