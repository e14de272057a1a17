/*
 * Entity Framework entity that holds the ids of one sl_ModelTw and one tw__Towar, with a
 * navigation property to each.
 */
namespace mellaZo.model.ERP.GT
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class sl_ModelTowar
    {
        /// <summary>
        /// The caller supplies this id; the database does not generate it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int mtw_Id { get; set; }
        public int mtw_IdModel { get; set; }
        public int mtw_IdTowar { get; set; }
    
        public virtual sl_ModelTw sl_ModelTw { get; set; }
        public virtual tw__Towar tw__Towar { get; set; }
    }
}
