/*
 * Entity class for the ERP's product settings row. Entity Framework reads it by twp_Id. Most
 * columns come in numbered families that belong together by number: the ten price level names,
 * their default markups and their currencies, and then five named markups with their default
 * values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    /// <summary>
    /// The ERP's product settings row (tw_Parametr): price level names, default markups and
    /// currencies that GT.OnModelCreating maps.
    /// </summary>
    public class tw_Parametr
    {
        /// <summary>
        /// The database does not generate this key, so the code must set it before an insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int twp_Id { get; set; }
        /// <summary>
        /// Eight general names, kept apart from the ten price level names that follow.
        /// </summary>
        public string twp_Nazwa1 { get; set; }
        public string twp_Nazwa2 { get; set; }
        public string twp_Nazwa3 { get; set; }
        public string twp_Nazwa4 { get; set; }
        public string twp_Nazwa5 { get; set; }
        public string twp_Nazwa6 { get; set; }
        public string twp_Nazwa7 { get; set; }
        public string twp_Nazwa8 { get; set; }
        /// <summary>
        /// Name of each price level. twp_NazwaCeny n goes with twp_DomNarzut n and twp_WalutaCeny n
        /// because they share the same number n.
        /// </summary>
        public string twp_NazwaCeny1 { get; set; }
        public string twp_NazwaCeny2 { get; set; }
        public string twp_NazwaCeny3 { get; set; }
        public string twp_NazwaCeny4 { get; set; }
        public string twp_NazwaCeny5 { get; set; }
        public string twp_NazwaCeny6 { get; set; }
        public string twp_NazwaCeny7 { get; set; }
        public string twp_NazwaCeny8 { get; set; }
        public string twp_NazwaCeny9 { get; set; }
        public string twp_NazwaCeny10 { get; set; }
        /// <summary>
        /// Default markup of each price level. The value is nullable because a level may have no
        /// default, so readers must handle null before using it in price calculations.
        /// </summary>
        public decimal? twp_DomNarzut1 { get; set; }
        public decimal? twp_DomNarzut2 { get; set; }
        public decimal? twp_DomNarzut3 { get; set; }
        public decimal? twp_DomNarzut4 { get; set; }
        public decimal? twp_DomNarzut5 { get; set; }
        public decimal? twp_DomNarzut6 { get; set; }
        public decimal? twp_DomNarzut7 { get; set; }
        public decimal? twp_DomNarzut8 { get; set; }
        public decimal? twp_DomNarzut9 { get; set; }
        public decimal? twp_DomNarzut10 { get; set; }
        /// <summary>
        /// Currency of each price level, matched to the level by number.
        /// </summary>
        public string twp_WalutaCeny1 { get; set; }
        public string twp_WalutaCeny2 { get; set; }
        public string twp_WalutaCeny3 { get; set; }
        public string twp_WalutaCeny4 { get; set; }
        public string twp_WalutaCeny5 { get; set; }
        public string twp_WalutaCeny6 { get; set; }
        public string twp_WalutaCeny7 { get; set; }
        public string twp_WalutaCeny8 { get; set; }
        public string twp_WalutaCeny9 { get; set; }
        public string twp_WalutaCeny10 { get; set; }
        /// <summary>
        /// Default unit of measure for products.
        /// </summary>
        public string twp_JednMiary { get; set; }
        /// <summary>
        /// Five named markups. Each default value is in twp_DomWartNarzutu with the same number,
        /// and they are separate from the ten per-level markups above.
        /// </summary>
        public string twp_NazwaNarzutu1 { get; set; }
        public string twp_NazwaNarzutu2 { get; set; }
        public string twp_NazwaNarzutu3 { get; set; }
        public string twp_NazwaNarzutu4 { get; set; }
        public string twp_NazwaNarzutu5 { get; set; }
        public decimal? twp_DomWartNarzutu1 { get; set; }
        public decimal? twp_DomWartNarzutu2 { get; set; }
        public decimal? twp_DomWartNarzutu3 { get; set; }
        public decimal? twp_DomWartNarzutu4 { get; set; }
        public decimal? twp_DomWartNarzutu5 { get; set; }
        public string twp_DaneSynchronizacji { get; set; }
    }
}
