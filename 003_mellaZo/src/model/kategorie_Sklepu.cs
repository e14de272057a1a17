/*
 * Entity pairing a kategorie with a second integer, both columns forming one composite key ordered
 * by the Column Order attributes.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class kategorie_Sklepu
    {
        /// <summary>
        /// The caller supplies both key values, because the database does not generate them.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int kato_Kategoria { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int Kato_KategoriaSklepu { get; set; }
    
        public virtual kategorie kategorie { get; set; }
    }
}
