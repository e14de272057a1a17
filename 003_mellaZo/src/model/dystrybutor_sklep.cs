/*
 * Maps one settings row per pair of dysts_Sklep and dysts_Dystrybutor values, with navigations to
 * sklepy and sl_dystrybutor and per-pair options such as a path, flags and two ERP field names.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class dystrybutor_sklep
    {
        public dystrybutor_sklep()
        {
        }

        /// <summary>
        /// Both key parts are assigned by the code, not the database. Column Order makes
        /// dysts_Sklep the first part of the composite key, so each combination can occur only
        /// once.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int dysts_Sklep { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int dysts_Dystrybutor { get; set; }

        public bool? dysts_NazwaDuzaLitera { get; set; }

        public string dyst_Sciezka { get; set; }

        public bool? dysts_Widok { get; set; }

        /// <summary>
        /// Unlike the nullable bool flags, this is an int, so it always holds a value and is 0 when
        /// unset.
        /// </summary>
        public int dysts_PNJakoSymbol { get; set; }

        [StringLength(50)]
        public string dysts_ERPFieldSKU { get; set; }

        [StringLength(50)]
        public string dysts_ERPWarehouse { get; set; }

        public virtual sklepy sklepy { get; set; }

        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
