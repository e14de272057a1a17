/*
 * Entity Framework entity storing one name, path and value triple for a sklepy row, with each
 * string capped at 255 characters.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;
    
    public class sklepy_ustawienia
    {
        [Key]
        public int su_Id { get; set; }
        public Nullable<int> su_Sklep { get; set; }
        [StringLength(255)]
        public string su_Name { get; set; }
        [StringLength(255)]
        public string su_Path { get; set; }
        [StringLength(255)]
        public string su_Value { get; set; }
    
        public virtual sklepy sklepy { get; set; }
    }
}
