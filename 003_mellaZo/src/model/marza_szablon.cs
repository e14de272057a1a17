/*
 * Entity row with a name up to 50 characters, linked through nullable keys to one kategorie and
 * one sklepy, with a virtual navigation for each.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class marza_szablon
    {
        [Key]
        public int szm_Id { get; set; }
        [StringLength(50)]
        public string szm_Nazwa { get; set; }
        public Nullable<int> szm_Kategoria { get; set; }
        public Nullable<int> szm_Sklep { get; set; }
    
        public virtual kategorie kategorie { get; set; }
        public virtual sklepy sklepy { get; set; }
    }
}
