/*
 * Entity Framework entity for table wykluczenia: a word of up to 250 characters, an optional int,
 * two nullable flags and a sklepy navigation.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("wykluczenia")]
    public class wykluczenia
    {
        [Key]
        public int wyk_Id { get; set; }

        public int? wyk_Sklep { get; set; }

        [StringLength(250)]
        public string wyk_Slowo { get; set; }

        public bool? wyk_Wyklucz { get; set; }

        public bool? wyk_Wyjatek { get; set; }

        /// <summary>
        /// Virtual allows Entity Framework lazy loading through a proxy.
        /// </summary>
        public virtual sklepy sklepy { get; set; }
    }
}
