/*
 * Maps one price row that ties a product to a distributor, with nullable decimal, date and text
 * columns and a collection of the produkty_poziom rows that belong to it. Data annotations make
 * pc_Id the key and cap the lengths of the text columns. The virtual properties are navigation
 * links to the related entities.
 */
namespace mellaZo.model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class produkty_Ceny
    {
        public produkty_Ceny()
        {
            // Starts with an empty collection, so a new instance can take produkty_poziom items at
            // once without a null check.
            this.produkty_poziom = new HashSet<produkty_poziom>();
        }
    
        [Key]
        public long pc_Id { get; set; }
        public Nullable<int> pc_Dystrybutor { get; set; }
        [StringLength(50)]
        public string pc_KodDostawcy { get; set; }
        public Nullable<decimal> pc_Cena { get; set; }
        public Nullable<decimal> pc_Dostepnosc { get; set; }
        public Nullable<System.DateTime> pc_Dodanie { get; set; }
        public Nullable<System.DateTime> pc_Modyfikacja { get; set; }
        public Nullable<long> pc_Produkt { get; set; }
        public Nullable<decimal> pc_CenaBezKompletu { get; set; }
        public Nullable<long> pc_NumerDostawcy { get; set; }
        [StringLength(255)]
        public string pc_DostepnoscTekst { get; set; }
        public Nullable<bool> pc_Widok { get; set; }
        public Nullable<decimal> pc_SprzedazMinimum { get; set; }
        /// <summary>
        /// The pc_Old* columns have the same types as pc_Widok, pc_Dostepnosc and pc_Cena, but this
        /// class never sets them itself.
        /// </summary>
        public Nullable<bool> pc_OldWidok { get; set; }
        public Nullable<decimal> pc_OldDostepnosc { get; set; }
        public Nullable<decimal> pc_OldCena { get; set; }
        public Nullable<System.DateTime> pc_DataWprowadzenia { get; set; }
        [StringLength(255)]
        public string pc_ShippingType { get; set; }
    
        public virtual produkty produkty { get; set; }
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
        public virtual ICollection<produkty_poziom> produkty_poziom { get; set; }
    }
}
