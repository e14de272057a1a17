/*
 * Entity class that links one picture to its product: zd_IdTowar holds the product's tw_Id, and
 * tw__Towar gives that product row.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    /// <summary>
    /// A picture of a product (tw_ZdjecieTw).
    /// </summary>
    public class tw_ZdjecieTw
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int zd_Id { get; set; }
        public int zd_IdTowar { get; set; }

        public virtual tw__Towar tw__Towar { get; set; }
    }
}
