/*
 * Entity Framework context over the sklepy and sklepy_ustawienia tables, each sklepy_ustawienia
 * row optionally linked to one sklepy row through su_Sklep.
 */
namespace calbetro.Core.model
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    internal class modelRegistry : DbContext
    {
        public modelRegistry(string connectionString)
            : base(connectionString)
        {
            this.Database.Connection.ConnectionString = connectionString;
            // A null initializer turns off Entity Framework's database creation and model checks
            // for this context, so both tables must already exist with matching columns.
            Database.SetInitializer<modelRegistry>(null);
        }

        public virtual DbSet<sklepy> sklepies { get; set; }
        public virtual DbSet<sklepy_ustawienia> sklepy_ustawienias { get; set; }
    }
}

namespace calbetro.Core.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("sklepy")]
    internal class sklepy
    {
        [Key]
        public int s_Id { get; set; }

        [StringLength(50)]
        public string s_Nazwa { get; set; }

        public bool? s_Default { get; set; }

        [StringLength(255)]
        public string s_Webserwis { get; set; }

        public int? s_IdFirmy { get; set; }

        [StringLength(50)]
        public string s_NazwaFirmy { get; set; }
    }
}


namespace calbetro.Core.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    internal class sklepy_ustawienia
    {
        [Key]
        public int su_Id { get; set; }

        /// <summary>
        /// Names the sklepy navigation property, making su_Sklep the foreign key to s_Id; being
        /// nullable, a settings row may belong to no sklepy row.
        /// </summary>
        [ForeignKey("sklepy")]
        public int? su_Sklep { get; set; }

        [StringLength(255)]
        public string su_Name { get; set; }

        [StringLength(255)]
        public string su_Path { get; set; }

        /// <summary>
        /// Unlike su_Name and su_Path there is no StringLength, so the model sets no length limit
        /// on the value.
        /// </summary>
        public string su_Value { get; set; }

        public virtual sklepy sklepy { get; set; }
    }
}
