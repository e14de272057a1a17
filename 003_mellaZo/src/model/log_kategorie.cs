/*
 * Entity row tied to one kategorie through nullable lk_Kategoria, holding three nullable flags, a
 * nullable timestamp, a string up to 50 characters and a message.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class log_kategorie
    {
        [Key]
        public long lk_Id { get; set; }
        public Nullable<int> lk_Kategoria { get; set; }
        public Nullable<bool> lk_Wyslano { get; set; }
        public Nullable<bool> lk_Aktualizacja { get; set; }
        public Nullable<System.DateTime> lk_Czas { get; set; }
        [StringLength(50)]
        public string lk_Paczka { get; set; }
        public Nullable<bool> lk_Error { get; set; }
        /// <summary>
        /// The message is mapped to the database type text, so no StringLength cap applies to it.
        /// </summary>
        [Column(TypeName = "text")]
        public string lk_ErrMsg { get; set; }
    
        public virtual kategorie kategorie { get; set; }
    }
}
