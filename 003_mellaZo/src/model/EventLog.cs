/*
 * Maps rows of the EventLog table: a long key, a message in an unbounded text column, an optional
 * timestamp and an optional ev_Sklep value.
 */
namespace mellaZo.model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EventLog")]
    public class EventLog
    {
        public EventLog()
        {
        }

        [Key]
        public long ev_Id { get; set; }

        [Column(TypeName = "text")]
        public string ev_Msg { get; set; }

        public DateTime? ev_Data { get; set; }

        public int? ev_Sklep { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework can load the related sklepy lazily through a proxy.
        /// </summary>
        public virtual sklepy sklepy { get; set; }
    }
}
