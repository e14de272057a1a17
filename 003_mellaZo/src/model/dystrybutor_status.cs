/*
 * Maps a status row with an int key, bounded status strings, and nullable dyss_Dystrybutor,
 * dyss_Sklep and integer fields, with navigations to sklepy and sl_dystrybutor.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class dystrybutor_status
    {
        public dystrybutor_status()
        {
        }

        [Key]
        public int dyss_Id { get; set; }

        [StringLength(255)]
        public string dyss_Status { get; set; }

        public int? dyss_Dystrybutor { get; set; }

        [StringLength(50)]
        public string dyss_SklepStatus { get; set; }

        public int? dyss_SklepCzasRealizacji { get; set; }

        /// <summary>
        /// dyss_Od and dyss_Do are independently nullable, and nothing here checks one against the
        /// other.
        /// </summary>
        public int? dyss_Od { get; set; }

        public int? dyss_Do { get; set; }

        public int? dyss_Sklep { get; set; }

        public virtual sklepy sklepy { get; set; }

        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
