/*
 * Entity Framework entity for a level with a name of up to 50 characters, an optional margin
 * value, and its produkty_poziom rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class sl_poziom
    {
        public sl_poziom()
        {
            this.produkty_poziom = new HashSet<produkty_poziom>();
        }

        [Key]
        public int poz_Id { get; set; }
        [StringLength(50)]
        public string poz_Nazwa { get; set; }
        /// <summary>
        /// A null value means no margin is stored for this level.
        /// </summary>
        public Nullable<decimal> poz_Marza { get; set; }

        /// <summary>
        /// Virtual, so the related rows can be lazily loaded.
        /// </summary>
        public virtual ICollection<produkty_poziom> produkty_poziom { get; set; }
    }
}
