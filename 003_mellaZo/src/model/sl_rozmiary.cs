/*
 * Entity Framework entity for a size with a required short code, a required name and an optional
 * distributor number, stored as a plain integer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class sl_rozmiary
    {
        public sl_rozmiary()
        {

        }

        /// <summary>
        /// With no [Key] attribute, Entity Framework's naming convention picks this property as the
        /// primary key.
        /// </summary>
        public int id { get; set; }
        [StringLength(10)]
        [Required]
        public string rozm_Id { get; set; }
        [StringLength(50)]
        [Required]
        public string rozm_Nazwa { get; set; }
        public Nullable<int> rozm_Dystrybutor { get; set; }
    }
}
