/*
 * Entity mapped to table marza, tied to one sklepy through mar_Sklep, holding a nullable decimal
 * range mar_CenaOd to mar_CenaDo, five nullable decimal values and a nullable flag mar_Kwotowa.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("marza")]
    public class marza
    {
        [Key]
        public int mar_Id { get; set; }
        /// <summary>
        /// Because this key is nullable, a row can exist without a linked sklepy.
        /// </summary>
        public Nullable<int> mar_Sklep { get; set; }
        public Nullable<decimal> mar_CenaOd { get; set; }
        public Nullable<decimal> mar_CenaDo { get; set; }
        public Nullable<decimal> mar_Marza { get; set; }
        public Nullable<decimal> mar_Marza2 { get; set; }
        public Nullable<decimal> mar_Marza3 { get; set; }
        public Nullable<decimal> mar_Marza4 { get; set; }
        public Nullable<decimal> mar_Marza5 { get; set; }
        public Nullable<bool> mar_Kwotowa { get; set; }
    
        public virtual sklepy sklepy { get; set; }
    }
}
