/*
 * Entity Framework entity for a size record mapped to wielkosci, with a name and code. Each record
 * must belong to one distributor and may also belong to one shop.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    [Table("wielkosci")]
    public class wielkosci
    {
        public wielkosci()
        {

        }

        [Key]
        public int wiel_Id { get; set; }
        /// <summary>
        /// Not nullable, so every record carries a distributor number, while wiel_Sklep below may
        /// be left null.
        /// </summary>
        public int wiel_Dystrybutor { get; set; }
        public Nullable<int> wiel_Sklep { get; set; }
        [StringLength(50)]
        public string wiel_Nazwa { get; set; }
        [StringLength(50)]
        public string wiel_SK { get; set; }
    
        public virtual sklepy sklepy { get; set; }
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
