/*
 * Entity Framework entity for one row tying a produkty id, price, quantity and status to a sklepy
 * row through the sklepy navigation. Every value column except psk_Id accepts null, so a row can
 * be saved partly filled.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class produkty_sklep
    {
        [Key]
        public long psk_Id { get; set; }
        public Nullable<int> psk_Sklep { get; set; }
        public Nullable<int> psk_IdSklepu { get; set; }
        [StringLength(100)]
        public string psk_Kod { get; set; }
        [StringLength(255)]
        public string psk_Nazwa { get; set; }
        public Nullable<int> psk_Dystrybutor { get; set; }
        public Nullable<System.DateTime> psk_Modyfikacja { get; set; }
        public Nullable<long> psk_Produkt { get; set; }
        public Nullable<decimal> psk_Cena { get; set; }
        public Nullable<bool> psk_Status { get; set; }
        public Nullable<int> psk_Wirtualny { get; set; }
        public Nullable<int> psk_Atrybut { get; set; }
        /// <summary>
        /// psk_Ilosc is a C# decimal but is stored in a SQL Server money column, so the database
        /// keeps at most four decimal places of the quantity.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> psk_Ilosc { get; set; }
        [StringLength(64)]
        public string psk_Paczka { get; set; }
        public Nullable<int> psk_ProduktyAtrybut { get; set; }
    
        public virtual sklepy sklepy { get; set; }
    }
}
