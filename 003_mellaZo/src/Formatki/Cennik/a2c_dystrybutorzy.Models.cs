/*
 * Plain property-only data classes nested in the a2c_dystrybutorzy form, one for a product record
 * and one for a pair of strings, with no logic or validation.
 */
using System;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_dystrybutorzy : Form
    {

        public class Product
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
            public string SymbolDostawcy { get; set; }
            public string NazwaProduktu { get; set; }
            public string Dystrybutor { get; set; }
            /// <summary>
            /// Non-nullable, so an unset value stays DateTime.MinValue rather than null.
            /// </summary>
            public DateTime Modyfikacja { get; set; }
        }

        public class SkuField
        {
            public string wartosc { get; set; }
            public string nazwa { get; set; }
        }
    }
}
