/*
 * Entity Framework entity for a status: a required name and a required external identifier,
 * optionally tied to one shop.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class sl_sklep_status
    {
        public sl_sklep_status()
        {

        }
        
        [Key]
        public int stat_id { get; set; }
        /// <summary>
        /// Nullable, so a status row may belong to no shop.
        /// </summary>
        public Nullable<int> stat_Sklep { get; set; }
        [StringLength(50)]
        [Required]
        public string stat_Nazwa { get; set; }
        [StringLength(50)]
        [Required]
        public string stat_ObceId { get; set; }
        
        public virtual sklepy sklepy { get; set; }
    }
}
