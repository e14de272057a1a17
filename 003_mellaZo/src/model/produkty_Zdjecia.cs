/*
 * Entity Framework entity for one stored file record, with a long key, nullable link, flag and
 * date values, and a virtual navigation to a single produkty entity.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;
    
    public class produkty_Zdjecia
    {
        [Key]
        public long pz_Id { get; set; }
        public Nullable<long> pz_Produkt { get; set; }
        public Nullable<bool> pz_Domyslne { get; set; }
        public Nullable<System.DateTime> pz_Data { get; set; }
        /// <summary>
        /// StringLength caps pz_Plik at 255 characters, and EF validation rejects longer values
        /// when the change is saved.
        /// </summary>
        [StringLength(255)]
        public string pz_Plik { get; set; }
        [StringLength(32)]
        public string pz_SK { get; set; }
        public Nullable<int> pz_Dystrybutor { get; set; }
        public Nullable<int> pz_Atrybut { get; set; }
    
        public virtual produkty produkty { get; set; }
    }
}
