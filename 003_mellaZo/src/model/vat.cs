/*
 * Entity Framework entity for a VAT rate, mapped to the table vat. It holds per-language rates and
 * two references back to the vat type itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    /// <summary>
    /// Fixes the table name at vat rather than leaving it to Entity Framework's naming convention.
    /// </summary>
    [Table("vat")]
    public class vat
    {
        public vat()
        {
            this.vat_lang = new HashSet<vat_lang>();
        }

        [Key]
        public int vat_Id { get; set; }
        /// <summary>
        /// Nullable, so a rate may be unset.
        /// </summary>
        public Nullable<decimal> vat_Stawka { get; set; }
    
        public virtual ICollection<vat_lang> vat_lang { get; set; }
        /// <summary>
        /// Both navigations point at the vat type itself.
        /// </summary>
        public virtual vat vat1 { get; set; }
        public virtual vat vat2 { get; set; }
    }
}
