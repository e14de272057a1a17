/*
 * Entity Framework entity pairing two integer ids with a money-typed decimal and a navigation to
 * tw__Towar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    public class tw_Komplet
    {
        /// <summary>
        /// kpl_Id is assigned by the caller, never by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int kpl_Id { get; set; }
        public int kpl_IdKomplet { get; set; }
        public int kpl_IdSkladnik { get; set; }
        [Column(TypeName = "money")]
        public decimal kpl_Liczba { get; set; }

        public virtual tw__Towar tw__Towar { get; set; }
    }
}
