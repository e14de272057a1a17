/*
 * Links two products by their symbol strings rather than by keys, and stores the linked product's
 * name, a pp_Sklep number and an optional distributor. The class has no navigation properties.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class produkty_Powiazane
    {
        [Key]
        public long pp_Id { get; set; }
        [StringLength(50)]
        [Required]
        public string pp_ProduktSymbol { get; set; }
        [Required]
        [StringLength(50)]
        public string pp_ProduktPowiazanySymbol { get; set; }
        [StringLength(255)]
        [Required]
        public string pp_ProduktPowiazanyNazwa { get; set; }
        public int pp_Sklep { get; set; }
        public Nullable<int> pp_Dystrybutor { get; set; }
    }
}
