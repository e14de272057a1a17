/*
 * Shows a grid with the distributor name and file setting value for each distributor/file id pair
 * in ListaZadan, looking them up in the database on a background worker. Loading the form starts
 * bWload, whose DoWork runs Zaladuj to fill ActionLists. On completion the grid is bound to
 * ActionLists and the title shows the row count, or an error box appears instead. ListaZadan and
 * ConnStr are read on the worker thread, so they must be set before the form is shown.
 */
using calbetro.Context;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.Automat
{
    public partial class TaskScheduler_ListaZadan : RadForm
    {
        int _idUstawienia;
        List<TaskScheduler.DystrybutorAkcja> _listaZadan;
        string _connStr;
        public int IdUstawienia { get => _idUstawienia; internal set => _idUstawienia = value; }
        public List<TaskScheduler.DystrybutorAkcja> ListaZadan { get => _listaZadan; internal set => _listaZadan = value; }
        public string ConnStr { get => _connStr; internal set => _connStr = value; }
        /// <summary>
        /// Zaladuj appends to this list without clearing it.
        /// </summary>
        public List<ActionList> ActionLists;

        public TaskScheduler_ListaZadan()
        {
            ActionLists = new List<ActionList>();
            InitializeComponent();            
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Zaladuj();
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Exceptions thrown in Zaladuj arrive here, and the grid is then left unbound.
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dGListaZadan.DataSource = ActionLists;
            this.Text = $"Zadania {ActionLists.Count()}";
        }

        private void TaskScheduler_ListaZadan_Load(object sender, EventArgs e)
        {
            bWload.RunWorkerAsync();
        }

        public void Zaladuj()
        {
            List<ActionList> result = new List<ActionList>();
            // A null or empty ListaZadan leaves ActionLists unchanged and opens no connection.
            if(ListaZadan != null && ListaZadan.Count > 0)
            {
                using (dcDataContext db = new dcDataContext(ConnStr))
                {
                    foreach (TaskScheduler.DystrybutorAkcja item in ListaZadan)
                    {
                        string dystrybutorQ = "select Name from emo_TaskScheduler.Distributor where IdDistributor={0}";
                        string plikQ = "select [Data.Value] from  emo_TaskScheduler.[Setting] where IdSetting={0}";
                        // ExecuteQuery passes the id as a parameter for {0}. A missing row yields
                        // null through FirstOrDefault, which shows as an empty cell.
                        string dystrybutorId = db.ExecuteQuery<string>(dystrybutorQ, item.DystrybutorId).FirstOrDefault()?.ToString();
                        string plikName = db.ExecuteQuery<string>(plikQ, item.PlikId).FirstOrDefault()?.ToString();

                        result.Add(new ActionList() { Distributor = dystrybutorId, File = plikName});

                    }
                }
                if(result != null && result.Count>0)
                {
                    ActionLists.AddRange(result);
                }
            }
        }
        /// <summary>
        /// Its property names match the grid columns' FieldName values, Distributor and File.
        /// </summary>
        public class ActionList
        {
            string _distributor;
            string _file;
            public string Distributor { get => _distributor; set => _distributor = value; }
            public string File { get => _file; set => _file = value; }
        }

    }
}
