/*
 * Maps a product's parameter row whose pp_Parametr and pp_Wartosc are plain ints, with navigation
 * to parametry_Wartosci and to the owning product.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class produkty_Parametr
    {
        [Key]
        public long pp_Id { get; set; }
        /// <summary>
        /// The attribute ties this nullable column to the Product navigation by name, because the
        /// column name does not match it by convention.
        /// </summary>
        [ForeignKey("Product")]
        public Nullable<long> pp_Produkt { get; set; }
        public Nullable<int> pp_Parametr { get; set; }
        public Nullable<int> pp_Wartosc { get; set; }
        [StringLength(50)]
        public string pp_KodDostawcy { get; set; }
    
        public virtual parametry_Wartosci parametry_Wartosci { get; set; }
        public virtual produkty Product { get; set; }
    }
}
