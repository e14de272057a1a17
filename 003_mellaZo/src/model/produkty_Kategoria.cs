/*
 * Maps a link row between a produkty and a kategorie entity through nullable pk_Produkt and
 * pk_Kategoria values, with an optional pk_Default flag.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class produkty_Kategoria
    {
        [Key]
        public long pk_Id { get; set; }
        public Nullable<long> pk_Produkt { get; set; }
        public Nullable<int> pk_Kategoria { get; set; }
        public Nullable<bool> pk_Default { get; set; }
    
        public virtual kategorie kategorie { get; set; }
        public virtual produkty produkty { get; set; }
    }
}
