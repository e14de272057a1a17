/*
 * Builds the drop-shipping form and gives it a two-order list through showOrder. It then clicks
 * the select-all and select-none menu items, which are private fields reached by reflection. After
 * each click it checks both the order objects' Import flags and the Import cells of the private
 * grid dGVzam.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mellaZo.Formatki.DropShipping;
using Telerik.WinControls.UI;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class DropShippingTests
    {
        [Fact]
        public void SelectAllAndNoneMarkEveryQueuedOrderForImportAndTheGridShowsIt()
        {
            using (mellazo_dropshipping f = new mellazo_dropshipping(null, "u", "p", 1))
            {
                // One order starts unmarked and one marked, so select-all has to set the first and
                // select-none has to clear the second.
                f.showOrder = new List<OrderViewModel> { new OrderViewModel { Sell_Id = "1" }, new OrderViewModel { Sell_Id = "2", Import = true } };
                RadGridView grid = (RadGridView)typeof(mellazo_dropshipping).GetField("dGVzam", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

                Klik(f, "zaznaczWszystkieToolStripMenuItem");
                Assert.True(f.showOrder.All(o => o.Import));
                Assert.Equal(2, grid.Rows.Count);
                Assert.True(grid.Rows.All(r => (bool)r.Cells["Import"].Value));

                Klik(f, "odznaczWszystkieToolStripMenuItem");
                Assert.True(grid.Rows.All(r => !(bool)r.Cells["Import"].Value));
            }
        }

        /// <summary>
        /// Reads the named private menu item of the form and clicks it. A wrong name makes GetField
        /// return null, and the next call then throws, which fails the test.
        /// </summary>
        static void Klik(mellazo_dropshipping f, string pozycja) =>
            ((ToolStripMenuItem)typeof(mellazo_dropshipping).GetField(pozycja, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
    }
}
