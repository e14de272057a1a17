/*
 * Maps one row per product with a distributor, a supplier code, a price, pe_Dostepnosc and two
 * timestamps, plus navigation links to produkty and sl_dystrybutor.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class produkty_Eksport
    {
        public Nullable<int> pe_Dystrybutor { get; set; }
        [StringLength(50)]
        public string pe_KodDostawcy { get; set; }
        public Nullable<decimal> pe_Cena { get; set; }
        public Nullable<decimal> pe_Dostepnosc { get; set; }
        public Nullable<System.DateTime> pe_Dodanie { get; set; }
        public Nullable<System.DateTime> pe_Modyfikacja { get; set; }
        /// <summary>
        /// pe_Produkt is both the key and the product id. DatabaseGeneratedOption.None stops the
        /// database from generating it, so the caller must set it, and each product value can have
        /// only one row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long pe_Produkt { get; set; }
        [StringLength(255)]
        public string pe_DostepnoscTekst { get; set; }
    
        public virtual produkty produkty { get; set; }
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
