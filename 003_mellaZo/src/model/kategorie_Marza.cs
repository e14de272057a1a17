/*
 * Entity row tied to one kategorie through nullable katm_Kategoria, holding a nullable decimal
 * range katm_Od to katm_Do and two nullable decimal values.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class kategorie_Marza
    {
        [Key]
        public int katm_Id { get; set; }
        public Nullable<int> katm_Kategoria { get; set; }
        public Nullable<decimal> katm_Od { get; set; }
        public Nullable<decimal> katm_Do { get; set; }
        public Nullable<decimal> katm_Marza { get; set; }
        public Nullable<decimal> katm_Marza2 { get; set; }
    
        public virtual kategorie kategorie { get; set; }
    }
}
