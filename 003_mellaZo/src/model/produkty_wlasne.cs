/*
 * Entity Framework entity holding name, description, EAN and VAT values for one produkty row,
 * keyed by pw_Produkt.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class produkty_wlasne
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not assign pw_Produkt, so it must be
        /// set before insert, and a duplicate value fails on save.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long pw_Produkt { get; set; }
        [StringLength(255)]
        public string pw_Nazwa { get; set; }
        [Column(TypeName = "text")]
        public string pw_Opis { get; set; }
        [StringLength(50)]
        public string pw_EAN { get; set; }
        public Nullable<decimal> pw_VAT { get; set; }
    
        public virtual produkty produkty { get; set; }
    }
}
