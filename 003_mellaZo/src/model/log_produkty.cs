/*
 * Entity row tied to one produkty through nullable long lpro_Produkt, holding three nullable
 * flags, a nullable timestamp, a string up to 50 characters and a message.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class log_produkty
    {
        [Key]
        public long lpro_Id { get; set; }
        public Nullable<long> lpro_Produkt { get; set; }
        public Nullable<bool> lpro_Wyslano { get; set; }
        public Nullable<bool> lpro_Aktualizacja { get; set; }
        public Nullable<System.DateTime> lpro_Czas { get; set; }
        [StringLength(50)]
        public string lpro_Paczka { get; set; }
        public Nullable<bool> lpro_Error { get; set; }
        /// <summary>
        /// The message is stored as database type text, so unlike lpro_Paczka it has no declared
        /// length limit.
        /// </summary>
        [Column(TypeName = "text")]
        public string lpro_ErrMsg { get; set; }
    
        public virtual produkty produkty { get; set; }
    }
}
