/*
 * Entity mapped to the table named language, keyed by a long id, holding a name and ISO code plus
 * collections of related atrybuty_lang, atrybuty_nazwa_lang and vat_lang rows.
 */
namespace mellaZo.model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("language")]
    public class language
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new instance can take related rows
        /// before it is saved without null checks.
        /// </summary>
        public language()
        {
            this.atrybuty_lang = new HashSet<atrybuty_lang>();
            this.atrybuty_nazwa_lang = new HashSet<atrybuty_nazwa_lang>();
            this.vat_lang = new HashSet<vat_lang>();
        }
    
        [Key]
        public long lang_Id { get; set; }
        [StringLength(50)]
        public string lang_Nazwa { get; set; }
        [StringLength(10)]
        public string lang_ISO { get; set; }
    
        public virtual ICollection<atrybuty_lang> atrybuty_lang { get; set; }
        public virtual ICollection<atrybuty_nazwa_lang> atrybuty_nazwa_lang { get; set; }
        public virtual language language1 { get; set; }
        public virtual language language2 { get; set; }
        public virtual ICollection<vat_lang> vat_lang { get; set; }
    }
}
