/*
 * Entity Framework entity for a lookup of units, each with a required name of up to 32 characters
 * and the set of produkty linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class sl_jednostki
    {
        public sl_jednostki()
        {
            // Starting with an empty set lets callers add produkty to a new unit without a null
            // check.
            this.produkty = new HashSet<produkty>();
        }

        [Key]
        public int jed_Id { get; set; }
        [Required]
        [StringLength(32)]
        public string jed_Nazwa { get; set; }
        /// <summary>
        /// Virtual so Entity Framework can lazily load the linked produkty.
        /// </summary>
        public virtual ICollection<produkty> produkty { get; set; }
    }
}
