/*
 * Maps one database row of per-item pricing data as an Entity Framework 6 entity. It holds a base
 * slot 0 and numbered slots 1 to 10 of money amounts, with a currency code and an integer field
 * per slot. Each row is linked through navigation properties to one tw__Towar and to a set of
 * tw_NarzutTw rows. The data annotations set column types and lengths, and EF checks them when
 * SaveChanges runs, so the key and every required code must be set before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
 
namespace mellaZo.model.ERP.GT
{
    /// <summary>
    /// Each numbered group (CenaNetto, CenaBrutto, Zysk, Narzut, Marza, IdWaluta, KursWaluty) runs
    /// from 1 to 10. IdWaluta also has a slot 0, and CenaNetto and CenaBrutto have their slot 0
    /// declared apart from the rest. Code that walks the slots must name each property, because no
    /// indexer or array exists.
    /// </summary>
    public class tw_Cena
    {
        /// <summary>
        /// Creating the collection here means a newly built entity can take tw_NarzutTw rows with
        /// Add at once, without a null check. Rows loaded by EF fill the same property from the
        /// database.
        /// </summary>
        public tw_Cena()
        {
            this.tw_NarzutTw = new HashSet<tw_NarzutTw>();
        }
        /// <summary>
        /// DatabaseGeneratedOption.None makes the application supply tc_Id. EF sends whatever value
        /// is set, so a new row left at 0 is inserted with key 0, and a second such insert collides
        /// with the first.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int tc_Id { get; set; }
    
        /// <summary>
        /// This is a plain non-nullable int, so it always holds a value. A new row that never sets
        /// it is saved with 0.
        /// </summary>
        public int tc_IdTowar { get; set; }
    
        /// <summary>
        /// The money column type keeps four decimal places, so any extra digits in the decimal are
        /// lost when the value is stored. A null value means the price is not set, which is
        /// different from a stored zero.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto0 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto0 { get; set; }
    
        /// <summary>
        /// StringLength(3) makes EF validation reject a longer value at SaveChanges, so a
        /// four-letter code fails. Null passes, because this property has no Required attribute.
        /// </summary>
        [StringLength(3)]
        public string tc_WalutaId { get; set; }
    
        public int? tc_IdWalutaKurs { get; set; }
    
        /// <summary>
        /// This rate is also stored as money, so a rate such as 4.12345 keeps only four decimal
        /// places after a round trip.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? tc_WalutaKurs { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNettoWaluta { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNettoWaluta2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaWalutaNarzut { get; set; }
    
        /// <summary>
        /// Required rejects null, empty or blank text when EF validates, and StringLength(10) caps
        /// the value at ten characters.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string tc_WalutaJedn { get; set; }
    
        public int? tc_PodstawaKC { get; set; }
    
        /// <summary>
        /// Slots 1 to 10 mirror tc_CenaNetto0, with the same money precision and nullability.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto1 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto3 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto4 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto5 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto6 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto7 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto8 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto9 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaNetto10 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto1 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto3 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto4 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto5 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto6 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto7 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto8 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto9 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_CenaBrutto10 { get; set; }
    
        /// <summary>
        /// The Zysk, Narzut and Marza groups are nullable money columns like the price slots.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? tc_Zysk1 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk3 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk4 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk5 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk6 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk7 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk8 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk9 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Zysk10 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut1 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut3 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut4 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut5 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut6 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut7 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut8 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut9 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Narzut10 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza1 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza2 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza3 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza4 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza5 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza6 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza7 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza8 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza9 { get; set; }
    
        [Column(TypeName = "money")]
        public decimal? tc_Marza10 { get; set; }
    
        /// <summary>
        /// All eleven IdWaluta codes, from 0 to 10, are required. A row therefore fails validation
        /// unless every slot has a code of at most three characters, even when that slot's price
        /// fields are null.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta0 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta1 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta2 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta3 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta4 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta5 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta6 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta7 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta8 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta9 { get; set; }
    
        [Required]
        [StringLength(3)]
        public string tc_IdWaluta10 { get; set; }
    
        /// <summary>
        /// Unlike tc_WalutaKurs, these are int columns, so they can hold only whole numbers.
        /// </summary>
        public int? tc_KursWaluty1 { get; set; }
    
        public int? tc_KursWaluty2 { get; set; }
    
        public int? tc_KursWaluty3 { get; set; }
    
        public int? tc_KursWaluty4 { get; set; }
    
        public int? tc_KursWaluty5 { get; set; }
    
        public int? tc_KursWaluty6 { get; set; }
    
        public int? tc_KursWaluty7 { get; set; }
    
        public int? tc_KursWaluty8 { get; set; }
    
        public int? tc_KursWaluty9 { get; set; }
    
        public int? tc_KursWaluty10 { get; set; }
    
        public DateTime? tc_DataKursuWaluty { get; set; }
    
        public int? tc_BankKursuWaluty { get; set; }
    
        /// <summary>
        /// Because the property is virtual, EF can lazy-load the linked tw__Towar on first access
        /// when proxies are enabled. Without proxies, it stays null unless it is loaded explicitly
        /// or with Include.
        /// </summary>
        public virtual tw__Towar tw__Towar { get; set; }
        /// <summary>
        /// The property is virtual for the same lazy-loading reason. Replacing the collection
        /// object drops the HashSet set up in the constructor.
        /// </summary>
        public virtual ICollection<tw_NarzutTw> tw_NarzutTw { get; set; }
    }
}
