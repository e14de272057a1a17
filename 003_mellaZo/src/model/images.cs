/*
 * Maps an image record keyed by img_Id together with img_Dystrybutor, with a cover flag, a url, a
 * name and an optional img_Sklep value.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class images
    {
        public images()
        {
        }

        /// <summary>
        /// The key is composite, so the same img_Id (up to 64 characters) may appear once for each
        /// img_Dystrybutor value. img_Dystrybutor is supplied by the code rather than generated by
        /// the database.
        /// </summary>
        [Key]
        [StringLength(64)]
        [Column(Order = 0)]
        public string img_Id { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int img_Dystrybutor { get; set; }

        public bool img_Cover { get; set; }

        [StringLength(255)]
        public string img_Url { get; set; }

        [StringLength(255)]
        public string img_Name { get; set; }

        public int? img_Sklep { get; set; }

        public virtual sklepy sklepy { get; set; }
    }
}
