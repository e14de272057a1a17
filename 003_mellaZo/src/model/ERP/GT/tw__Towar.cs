/*
 * Entity class for the ERP's product row with its navigation properties. The constructor fills
 * every collection navigation with an empty HashSet, so code can add related rows to a new product
 * without null checks. Nullable columns hold optional data such as dimensions and stock limits;
 * callers must handle null before doing arithmetic with them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    /// <summary>
    /// Product row of the ERP (tw__Towar): the columns GT.OnModelCreating maps and the adapters read
    /// and write, with the links the context names.
    /// </summary>
    public class tw__Towar
    {
        /// <summary>
        /// Column that holds the product symbol; a custom SKU field naming it is compared as text.
        /// </summary>
        public const string colTowarSymbol = "tw_Symbol";

        /// <summary>
        /// Until rows are added or loaded, these sets are empty. A product created here and added
        /// to a context therefore carries no related rows, and iterating over them is safe from the
        /// start.
        /// </summary>
        public tw__Towar()
        {
            this.sl_ModelTowar = new HashSet<sl_ModelTowar>();
            this.tw__Towar1 = new HashSet<tw__Towar>();
            this.tw_Cena = new HashSet<tw_Cena>();
            this.tw_CechaTw = new HashSet<tw_CechaTw>();
            this.tw_JednMiary1 = new HashSet<tw_JednMiary>();
            this.tw_Komplet = new HashSet<tw_Komplet>();
            this.tw_Stan = new HashSet<tw_Stan>();
            this.tw_ZdjecieTw = new HashSet<tw_ZdjecieTw>();
        }

        /// <summary>
        /// The database does not generate this key, so the code must set it before an insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int tw_Id { get; set; }
        public bool tw_SklepInternet { get; set; }
        /// <summary>
        /// Nullable, because a product may belong to no group.
        /// </summary>
        public int? tw_IdGrupa { get; set; }
        public int? tw_IdOpakowanie { get; set; }
        /// <summary>
        /// The constant colTowarSymbol names this column as text, so the constant must be renamed
        /// together with this property or lookups by that field stop matching.
        /// </summary>
        public string tw_Symbol { get; set; }
        public string tw_Nazwa { get; set; }
        public string tw_Opis { get; set; }
        public string tw_JednMiary { get; set; }
        public string tw_PKWiU { get; set; }
        public string tw_SWW { get; set; }
        public string tw_DostSymbol { get; set; }
        public string tw_UrzNazwa { get; set; }
        public string tw_PodstKodKresk { get; set; }
        /// <summary>
        /// Minimum stock, with its unit in tw_JednStanMin.
        /// </summary>
        public decimal? tw_StanMin { get; set; }
        public string tw_JednStanMin { get; set; }
        public string tw_WWW { get; set; }
        /// <summary>
        /// Eight free text fields, numbered 1 to 8.
        /// </summary>
        public string tw_Pole1 { get; set; }
        public string tw_Pole2 { get; set; }
        public string tw_Pole3 { get; set; }
        public string tw_Pole4 { get; set; }
        public string tw_Pole5 { get; set; }
        public string tw_Pole6 { get; set; }
        public string tw_Pole7 { get; set; }
        public string tw_Pole8 { get; set; }
        public string tw_Uwagi { get; set; }
        public string tw_Logo { get; set; }
        public decimal? tw_Objetosc { get; set; }
        public decimal? tw_Masa { get; set; }
        public string tw_Charakter { get; set; }
        public string tw_JednMiaryZak { get; set; }
        public string tw_KodTowaru { get; set; }
        public string tw_JednMiarySprz { get; set; }
        /// <summary>
        /// Height, width and depth. Like mass and volume they are nullable, and null means the
        /// value is unset.
        /// </summary>
        public decimal? tw_Wysokosc { get; set; }
        public decimal? tw_Szerokosc { get; set; }
        public decimal? tw_Glebokosc { get; set; }
        public decimal? tw_StanMaks { get; set; }
        public decimal? tw_AkcyzaKwota { get; set; }
        public string tw_isbn { get; set; }
        public string tw_bloz_7 { get; set; }
        public string tw_bloz_12 { get; set; }
        public string tw_KodUProducenta { get; set; }
        public string tw_Komunikat { get; set; }
        /// <summary>
        /// The sugar fee values are kept as separate nullable amounts.
        /// </summary>
        public decimal? tw_OplCukrowaObj { get; set; }
        public decimal? tw_OplCukrowaZawartoscCukru { get; set; }
        public decimal? tw_OplCukrowaKwota { get; set; }
        public decimal? tw_OplCukrowaKofeinaKwota { get; set; }
        public decimal? tw_OplCukrowaKwotaPowyzej { get; set; }
        public decimal? tw_MasaNetto { get; set; }
        public string tw_AkcyzaMarkaWyrobow { get; set; }
        public string tw_AkcyzaWielkoscProducenta { get; set; }
        public string tw_WegielOpisPochodzenia { get; set; }

        public virtual sl_GrupaTw sl_GrupaTw { get; set; }
        public virtual ICollection<sl_ModelTowar> sl_ModelTowar { get; set; }
        /// <summary>
        /// Two self-references to tw__Towar: the first is a collection of products and the second
        /// is a single product.
        /// </summary>
        public virtual ICollection<tw__Towar> tw__Towar1 { get; set; }
        public virtual tw__Towar tw__Towar2 { get; set; }
        public virtual ICollection<tw_Cena> tw_Cena { get; set; }
        public virtual ICollection<tw_CechaTw> tw_CechaTw { get; set; }
        /// <summary>
        /// The property carries the suffix 1 because the name tw_JednMiary is already used by the
        /// unit-of-measure text column above.
        /// </summary>
        public virtual ICollection<tw_JednMiary> tw_JednMiary1 { get; set; }
        public virtual ICollection<tw_Komplet> tw_Komplet { get; set; }
        /// <summary>
        /// One stock row per warehouse; the row's key is the pair of product id and warehouse id.
        /// </summary>
        public virtual ICollection<tw_Stan> tw_Stan { get; set; }
        /// <summary>
        /// The pictures whose zd_IdTowar equals this product's tw_Id.
        /// </summary>
        public virtual ICollection<tw_ZdjecieTw> tw_ZdjecieTw { get; set; }
    }
}
