/*
 * Entity Framework entity for a named group row. It links one-to-many to tw__Towar rows through a
 * virtual collection, which lazy loading may fill.
 */
namespace mellaZo.model.ERP.GT
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class sl_GrupaTw
    {
        public sl_GrupaTw()
        {
            this.tw__Towar = new HashSet<tw__Towar>();
        }
    
        /// <summary>
        /// The database does not generate this key, so each new group needs a unique id set before
        /// saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int grt_Id { get; set; }
        [Required]
        [StringLength(50)]
        public string grt_Nazwa { get; set; }
        [StringLength(3)]
        public string grt_NrAnalityka { get; set; }
    
        public virtual ICollection<tw__Towar> tw__Towar { get; set; }
    }
}
