/*
 * Entity Framework entity for a payment method: a required name and code, each up to 50
 * characters, optionally tied to one distributor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class sl_payment
    {
        [Key]
        public int pay_Id { get; set; }
        [Required]
        [StringLength(50)]
        public string pay_Name { get; set; }
        [Required]
        [StringLength(50)]
        public string pay_Code { get; set; }
        /// <summary>
        /// Nullable, so a payment method may exist with no distributor.
        /// </summary>
        public Nullable<int> pay_Distributor { get; set; }
    
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
