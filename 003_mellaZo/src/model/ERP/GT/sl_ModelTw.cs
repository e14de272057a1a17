/*
 * Entity Framework entity for a named model row. Its sl_ModelTowar collection lists its links to
 * tw__Towar rows.
 */
namespace mellaZo.model.ERP.GT
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class sl_ModelTw
    {
        public sl_ModelTw()
        {
            this.sl_ModelTowar = new HashSet<sl_ModelTowar>();
        }
    
        /// <summary>
        /// The caller assigns this id, since the database does not generate it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int mdt_Id { get; set; }
        [StringLength(50)]
        [Required]
        public string mdt_Nazwa { get; set; }
    
        public virtual ICollection<sl_ModelTowar> sl_ModelTowar { get; set; }
    }
}
