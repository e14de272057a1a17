/*
 * Entity Framework entity: integer key, required code of at most 10 characters, money-typed
 * decimal, flag and a navigation to tw__Towar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    public class tw_JednMiary
    {
        /// <summary>
        /// The database does not generate keys, so jm_Id must be set before insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int jm_Id { get; set; }
        public int jm_IdTowar { get; set; }
        [Required]
        [StringLength(10)]
        public string jm_IdJednMiary { get; set; }
        [Column(TypeName = "money")]
        public decimal jm_Przelicznik { get; set; }
        public bool jm_DlaNaklejek { get; set; }

        public virtual tw__Towar tw__Towar { get; set; }
    }
}
