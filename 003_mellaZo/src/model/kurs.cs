/*
 * Entity row with a database-generated integer key, a name and ISO code capped at 50 and 10
 * characters, and nullable integer and decimal values.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class kurs
    {
        [Key]
        public int kurs_Id { get; set; }
        [StringLength(50)]
        public string kurs_Nazwa { get; set; }
        [StringLength(10)]
        public string kurs_ISO { get; set; }
        public Nullable<int> kurs_Przelicznik { get; set; }
        public Nullable<decimal> kurs_Kurs { get; set; }
    }
}
