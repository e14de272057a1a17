/*
 * Drives the scheduler form's private controls through reflection, without showing the form, to
 * check how its option checkboxes, mode radio buttons and distributor combo react to one another.
 * Pole reads a private field by its name, so renaming a control field in the form breaks these
 * tests when they run rather than when they compile. The second test binds the distributor combo
 * the way the form's load does and calls the form's private handlers directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mellaZo.Formatki.Automat;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class TaskSchedulerTests
    {
        /// <summary>
        /// Returns a non-public instance field cast to T; GetField returns null for an unknown
        /// name, so a misspelt name fails here with a NullReferenceException.
        /// </summary>
        static T Pole<T>(object formatka, string nazwa) =>
            (T)formatka.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(formatka);

        [Fact]
        public void UpdateOptionsThatGiveContraryFlagsExcludeEachOther()
        {
            using (var f = new mellaZo.Formatki.Automat.TaskScheduler())
            {
                CheckBox produkty = Pole<CheckBox>(f, "cBUpdateProducts"), bezZdjec = Pole<CheckBox>(f, "cBUpdateFullWithoutImage"),
                    zmienione = Pole<CheckBox>(f, "cBOnlyModified"), ukryj = Pole<CheckBox>(f, "cBHideNotUpdated");
                // Products are switched on first, because switching them off at the end of the
                // test is what clears the dependent options checked on the way.
                produkty.Checked = true;

                // "Tylko zmienione" and "Ukryj produkty niezaktualizowane" are never set together.
                zmienione.Checked = true;
                Assert.False(ukryj.Enabled);
                zmienione.Checked = false;
                Assert.True(ukryj.Enabled);

                // The price-lists-only mode carries no photo flag.
                Pole<RadioButton>(f, "rBUpdateFull").Checked = true;
                // The photo flag is set while the full mode is selected, so that switching to the
                // fast mode has a checked flag to clear.
                bezZdjec.Checked = true;
                Pole<RadioButton>(f, "rBUpdateFast").Checked = true;
                Assert.False(bezZdjec.Checked);
                Assert.False(bezZdjec.Enabled);

                // Turning products off clears the options, so none is left set unseen.
                ukryj.Checked = true;
                produkty.Checked = false;
                Assert.False(ukryj.Checked);
            }
        }

        [Fact]
        public void ADistributorWithoutFilesQueuesNothingAndTheNextChoiceWorks()
        {
            using (var f = new TaskScheduler())
            {
                // Calls a private handler by name with the form as sender and empty event args, as
                // the form's own event wiring would.
                Action<string> wywolaj = nazwa => typeof(TaskScheduler).GetMethod(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                // The only file, id 5, belongs to distributor 1, which leaves distributor 2 with
                // no files.
                Pole<List<TaskScheduler.DystrybutorPlikNazwa>>(f, "xDistributorsFileName").Add(new TaskScheduler.DystrybutorPlikNazwa { PlikId = 5, PlikNazwa = "CSV", Dystrybutor = 1 });
                // Bound as the load binds them: the second distributor has no files.
                ComboBox dostawca = Pole<ComboBox>(f, "cbDystrybutor");
                dostawca.DataSource = new List<TaskScheduler.Dystrybutorzy> { new TaskScheduler.Dystrybutorzy { DystrybutorId = 1, Dystrybutor = "A" }, new TaskScheduler.Dystrybutorzy { DystrybutorId = 2, Dystrybutor = "B" } };
                dostawca.DisplayMember = "Dystrybutor";
                dostawca.ValueMember = "DystrybutorId";
                // Every change of distributor runs the file-list handler, which refills
                // xSelectedDistributorFileName for the new choice.
                dostawca.SelectedIndexChanged += (s, e) => wywolaj("cbPliki_SelectedIndexChanged");

                dostawca.SelectedValue = 2;
                // Adding while the fileless distributor 2 is selected must neither throw nor queue
                // an action.
                wywolaj("butAddDistributor_Click");
                Assert.Empty(Pole<List<TaskScheduler.DystrybutorAkcja>>(f, "xActions"));
                dostawca.SelectedValue = 1;
                // Switching back to distributor 1 must still work after the empty add and yields
                // exactly its one file, id 5.
                Assert.Equal(5, Pole<List<TaskScheduler.DystrybutorPlikNazwa>>(f, "xSelectedDistributorFileName").Single().PlikId);
            }
        }
    }
}
