using mellaZo.model;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {

        private class akcja
        {
        }
      
        public class Errors
        {
            public string ErrorName { get; set; }
        }

        public class ProduktyZdjeciaDoUsuniecia
        {
            public string produktId { get; set; }
        }
        /// <summary>
        /// Kontener dla kolumny w tabeli z umieszczonym zdjeciem
        /// </summary>
        public class ZdjeciaGrid
        {
            public System.Drawing.Image zdjecie { get; set; }
        }

        /// <summary>
        /// Pairs a record Id with its attribute Id for an edited parameter.
        /// </summary>
        public class OnlyUptadeRemove
        {
            public long Id { get; set; }
            public long Atrybut { get; set; }
        }
        /// <summary>
        /// Każdą kolumnę z bazy chcę wyświetlić z odpowiednim formattingiem, nagłówkiem
        /// kolejnością w odpowiedniej dostępności
        /// </summary>
        private class formatGrid
        {
            public string Name { get; set; }
            public bool Visible { get; set; }
            public string Header { get; set; }
            public string Formating { get; set; }
            public bool ReadOnly { get; set; }
            public int Order { get; set; }
            /// <summary>
            /// Aligment
            /// </summary>
            public System.Windows.Forms.DataGridViewContentAlignment Aligment { get; set; }
            /// <summary>
            /// New entries start hidden and editable, with empty name, header and format strings
            /// rather than null, and left-middle alignment until a column rule overrides them.
            /// </summary>
            public formatGrid()
            {
                Visible = ReadOnly = false;
                Header = Name = Formating = string.Empty;
                Aligment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Udostępnia informacje określające wygląd siatki i jej widoczność. 
        /// </summary>
        public class SortAndVisible
        {
            /// <summary>
            /// Position of the column in the grid, used together with Visible to restore the column
            /// layout.
            /// </summary>
            public int DisplayIndex { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Nazwa kolumny z tabeli
            /// </summary>
            public string FieldName { get; set; }
            /// <summary>
            /// Wartość określająca widoczność kolumny (Prawda-widoczne, Fałsz - niewidoczne)
            /// </summary>
            public bool Visible { get; set; }

        }

        /// <summary>
        /// Decides whether a product photo belongs to the variant attribute currently held in dv.
        /// </summary>
        bool CzyZdjecieDlaAtrybutu(produkty_Zdjecia a)
        {
            long? atrybut = a.pz_Atrybut;
            // A photo with no attribute (null pz_Atrybut) never matches, even when IdAtrybutBaza
            // is set; only an exact match of both values returns true.
            return atrybut.HasValue && atrybut.Value == this.dv.IdAtrybutBaza;
        }
    }
}
