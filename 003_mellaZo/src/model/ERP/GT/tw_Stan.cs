using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    /// <summary>
    /// Stock of one product in one warehouse (tw_Stan); the pair of ids is the key.
    /// </summary>
    public class tw_Stan
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int st_TowId { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int st_MagId { get; set; }
        public decimal st_Stan { get; set; }
        public decimal st_StanMin { get; set; }
        public decimal st_StanRez { get; set; }
        public decimal st_StanMax { get; set; }

        public virtual sl_Magazyn sl_Magazyn { get; set; }
        public virtual tw__Towar tw__Towar { get; set; }
    }
}
