/*
 * Entity Framework entity linking a tw__Towar through cht_IdTowar to a numeric cht_IdCecha, which
 * has no navigation property here. Its id is not generated by the database.
 */
namespace mellaZo.model.ERP.GT
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class tw_CechaTw
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int cht_Id { get; set; }
        public int cht_IdTowar { get; set; }
        public int cht_IdCecha { get; set; }
    
        public virtual tw__Towar tw__Towar { get; set; }
    }
}
