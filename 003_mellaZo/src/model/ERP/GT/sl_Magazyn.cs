/*
 * Entity Framework entity for a row with a required symbol of up to 3 characters and a required
 * name. It also holds a status, two flags, optional POS details, and a collection of related
 * tw_Stan rows.
 */
namespace mellaZo.model.ERP.GT
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class sl_Magazyn
    {
        public sl_Magazyn()
        {
            // Starting with an empty set means a new instance can take tw_Stan entries at once,
            // without a null check.
            this.tw_Stan = new HashSet<tw_Stan>();
        }
    
        /// <summary>
        /// The database does not generate this id, so the caller must supply it before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int mag_Id { get; set; }
        [Required]
        [StringLength(3)]
        public string mag_Symbol { get; set; }
        [Required]
        [StringLength(50)]
        public string mag_Nazwa { get; set; }
        public int mag_Status { get; set; }
        [StringLength(255)]
        public string mag_Opis { get; set; }
        [StringLength(5)]
        public string mag_Analityka { get; set; }
        public bool mag_Glowny { get; set; }
        public bool mag_POS { get; set; }
        public Nullable<System.Guid> mag_POSIdent { get; set; }
        [StringLength(255)]
        public string mag_POSNazwa { get; set; }
        [StringLength(82)]
        public string mag_POSAdres { get; set; }
    
        public virtual ICollection<tw_Stan> tw_Stan { get; set; }
    }
}
