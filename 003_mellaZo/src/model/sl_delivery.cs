/*
 * Entity Framework entity with an int key, a required name and code, and an optional link to
 * sl_dystrybutor.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;
    
    public class sl_delivery
    {
        [Key]
        public int delivery_Id { get; set; }
        /// <summary>
        /// Required, together with StringLength, makes EF validation reject null, empty or
        /// over-50-character values when saving.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string delivery_Name { get; set; }
        [Required]
        [StringLength(50)]
        public string delivery_Code { get; set; }
        public Nullable<int> delivery_Distributor { get; set; }
    
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
