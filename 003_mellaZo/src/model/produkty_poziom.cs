/*
 * Maps a ppoz_Cena price for one sl_poziom entry under a produkty_Ceny row, whose produkty_poziom
 * collection holds these rows. Both link ids are nullable.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class produkty_poziom
    {
        [Key]
        public long ppoz_Id { get; set; }
        public Nullable<long> ppoz_ProduktCena { get; set; }
        public Nullable<int> ppoz_Poziom { get; set; }
        public Nullable<decimal> ppoz_Cena { get; set; }
    
        public virtual produkty_Ceny produkty_Ceny { get; set; }
        public virtual sl_poziom sl_poziom { get; set; }
    }
}
