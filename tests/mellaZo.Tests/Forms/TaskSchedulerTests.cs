using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class TaskSchedulerTests
    {
        /// <summary>
        /// Reads a private designer field by name; after a rename GetField returns null and the
        /// call throws NullReferenceException.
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
                // Products on first: the options below depend on it, and turning it off clears
                // them (checked at the end).
                produkty.Checked = true;

                // "Tylko zmienione" and "Ukryj produkty niezaktualizowane" are never set together.
                zmienione.Checked = true;
                Assert.False(ukryj.Enabled);
                zmienione.Checked = false;
                Assert.True(ukryj.Enabled);

                // The price-lists-only mode carries no photo flag.
                Pole<RadioButton>(f, "rBUpdateFull").Checked = true;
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
    }
}
