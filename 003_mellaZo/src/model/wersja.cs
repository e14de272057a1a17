/*
 * Entity Framework entity for a version record: a version string of up to 15 characters and an
 * optional date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    /// <summary>
    /// Pins the table name to wersja.
    /// </summary>
    [Table("wersja")]
    public class wersja
    {
        public wersja()
        {

        }
        
        [Key]
        public int w_Id { get; set; }
        [StringLength(15)]
        public string w_Wersja { get; set; }
        /// <summary>
        /// Nullable, so a version can be stored without a date.
        /// </summary>
        public Nullable<DateTime> w_Data { get; set; }
    }
}
