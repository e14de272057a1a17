/*
 * Entity Framework entity for a file type with a name and two optional flags. It links to three
 * collections of dependent records, and each collection is created empty in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model
{
    public class sl_pliki
    {
        public sl_pliki()
        {
            // Creating all three sets here means a new instance never exposes a null collection.
            this.dystrybutor_plik = new HashSet<dystrybutor_plik>();
            this.dystrybutor_plik_assembly = new HashSet<dystrybutor_plik_assembly>();
            this.pliki = new HashSet<pliki>();
        }

        /// <summary>
        /// The database does not generate this key, so callers must assign a unique plt_Id before
        /// saving.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Key]
        public int plt_Id { get; set; }
        [StringLength(50)]
        public string plt_Nazwa { get; set; }
        /// <summary>
        /// Both flags are nullable, so each can be true, false or unset.
        /// </summary>
        public Nullable<bool> plt_Widok { get; set; }
        public Nullable<bool> plt_User { get; set; }
    
        public virtual ICollection<dystrybutor_plik> dystrybutor_plik { get; set; }
        public virtual ICollection<dystrybutor_plik_assembly> dystrybutor_plik_assembly { get; set; }
        public virtual ICollection<pliki> pliki { get; set; }
    }
}
