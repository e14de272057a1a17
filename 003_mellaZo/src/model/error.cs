/*
 * Maps rows of the error table: a long key, an optional e_UNIQUE value, query text in an unbounded
 * text column, and short descriptive strings.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("error")]
    public class error
    {
        public error()
        {
        }

        [Key]
        public long e_Id { get; set; }

        public long? e_UNIQUE { get; set; }

        [Column(TypeName = "text")]
        public string e_Query { get; set; }

        /// <summary>
        /// e_Nr, e_State and e_Line are capped at 50 characters, and Entity Framework validation
        /// rejects longer values on save.
        /// </summary>
        [StringLength(50)]
        public string e_Nr { get; set; }

        [StringLength(255)]
        public string e_Proc { get; set; }

        [StringLength(50)]
        public string e_State { get; set; }

        [StringLength(255)]
        public string e_Message { get; set; }

        [StringLength(50)]
        public string e_Line { get; set; }
    }
}
