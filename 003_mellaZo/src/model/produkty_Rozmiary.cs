/*
 * Maps one variant row of a product, carrying pr_Kolor and pr_Rozmiar text, quantity and price
 * decimals, dates, distributor and warehouse ids, two names and an EAN, with a navigation link to
 * produkty.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class produkty_Rozmiary
    {
        /// <summary>
        /// This key is an int, unlike the long keys of the other product tables.
        /// </summary>
        [Key]
        public int pr_Id { get; set; }
        public Nullable<long> pr_Produkt { get; set; }
        [StringLength(50)]
        public string pr_Kolor { get; set; }
        [StringLength(50)]
        public string pr_Rozmiar { get; set; }
        public Nullable<decimal> pr_Ilosc { get; set; }
        public Nullable<System.DateTime> pr_Dodanie { get; set; }
        public Nullable<System.DateTime> pr_Modyfikacja { get; set; }
        public Nullable<int> pr_Dystrybutor { get; set; }
        [StringLength(255)]
        public string pr_Nazwa { get; set; }
        [StringLength(255)]
        public string pr_Nazwa2 { get; set; }
        public Nullable<decimal> pr_Cena { get; set; }
        [StringLength(50)]
        public string pr_IdDystrybutora { get; set; }
        /// <summary>
        /// pr_OldIlosc has the same type as pr_Ilosc, but this class never fills it.
        /// </summary>
        public Nullable<decimal> pr_OldIlosc { get; set; }
        public Nullable<int> pr_WarehouseId { get; set; }
        [StringLength(50)]
        public string pr_IdDystrybutora2 { get; set; }
        [StringLength(50)]
        public string pr_EAN { get; set; }
    
        public virtual produkty produkty { get; set; }
    }
}
