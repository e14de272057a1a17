/*
 * Entity Framework 6 entity classes that map product data (parameter definitions and their values,
 * imported files, manufacturers and products) onto database tables through data annotations. Every
 * class keeps each column in a private backing field behind a public property with no extra logic,
 * and EF6 maps only the public properties. Virtual navigation properties link the classes into a
 * graph, for example parametry to parametry_Wartosci. Constructors create empty HashSet
 * collections so that a new entity can be filled before it is added to the context. The mellazo
 * context is declared partial here with an empty body, so its sets and model configuration sit in
 * its other parts.
 */
namespace mellaZo.model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;

    public partial class mellazo : DbContext
    {
    }

    /// <summary>
    /// Parameter definition, one row in "parametry", owning many parametry_Wartosci rows and
    /// optionally tied to a shop through sklepy.
    /// </summary>
    [Table("parametry")]
    public class parametry
    {
        /// <summary>
        /// Backing fields are private, so EF6 never maps them as columns; values reach the database
        /// only through the public properties.
        /// </summary>
        private int _parId;
        private string _parNazwa;
        private Nullable<int> _parSklep;
        private Nullable<bool> _parWidok;
        private string _parSK;
        private string _parPole;
        private string _parNazwaEksportowana;

        /// <summary>
        /// Holds the HashSet set in the constructor until EF or caller code replaces it through the
        /// property setter.
        /// </summary>
        private ICollection<parametry_Wartosci> _parametryWartosci;
        private sklepy _sklepy;

        /// <summary>
        /// Starting with an empty collection means parametry_Wartosci.Add works on a freshly
        /// constructed entity without a null check.
        /// </summary>
        public parametry()
        {
            parametry_Wartosci = new HashSet<parametry_Wartosci>();
        }

        /// <summary>
        /// Single int key marked [Key]; by EF6 convention such a key is database-generated
        /// (identity), so its value is set when SaveChanges inserts the row.
        /// </summary>
        [Key]
        public int par_Id
        {
            get => _parId;
            set => _parId = value;
        }
 
        /// <summary>
        /// StringLength sets the column size and is checked by EF validation on SaveChanges by
        /// default, so a 101-character name is rejected before it reaches the database.
        /// </summary>
        [StringLength(100)]
        public string par_Nazwa
        {
            get => _parNazwa;
            set => _parNazwa = value;
        }

        /// <summary>
        /// Nullable int, so the column allows NULL; no [ForeignKey] attribute pairs it with the
        /// sklepy navigation.
        /// </summary>
        public Nullable<int> par_Sklep
        {
            get => _parSklep;
            set => _parSklep = value;
        }

        /// <summary>
        /// Nullable bool gives three states (true, false, NULL), so callers must handle HasValue ==
        /// false as well as false.
        /// </summary>
        public Nullable<bool> par_Widok
        {
            get => _parWidok;
            set => _parWidok = value;
        }

        [StringLength(32)]
        public string par_SK
        {
            get => _parSK;
            set => _parSK = value;
        }

        [StringLength(255)]
        public string par_Pole
        {
            get => _parPole;
            set => _parPole = value;
        }

        [StringLength(100)]
        public string par_NazwaEksportowana
        {
            get => _parNazwaEksportowana;
            set => _parNazwaEksportowana = value;
        }

        /// <summary>
        /// Virtual so EF can lazy-load the values through a proxy when the entity came from a
        /// context with proxies enabled.
        /// </summary>
        public virtual ICollection<parametry_Wartosci> parametry_Wartosci
        {
            get => _parametryWartosci;
            set => _parametryWartosci = value;
        }

        /// <summary>
        /// Virtual reference to the shop; with lazy loading, reading it can query the database.
        /// </summary>
        public virtual sklepy sklepy
        {
            get => _sklepy;
            set => _sklepy = value;
        }
    }

    /// <summary>
    /// Value of a parameter, linked to its definition through parametry and to product assignments
    /// through produkty_Parametr. It has no [Table] attribute, so its table name comes from the
    /// context's conventions or configuration, not from this class.
    /// </summary>
    public class parametry_Wartosci
    {
        private int _parwId;
        private Nullable<int> _parwParametr;
        private string _parwWartosc;
        private string _parwSK;
        private string _parwJM;
        private string _parwTyp;
        private Nullable<int> _parwDystrybutor;

        /// <summary>
        /// Reference back to the owning definition; parw_Parametr is nullable, so a value may exist
        /// without one.
        /// </summary>
        private parametry _parametry;
        private ICollection<produkty_Parametr> _produktyParametr;

        /// <summary>
        /// Empty HashSet lets product links be added to a new value before it is saved.
        /// </summary>
        public parametry_Wartosci()
        {
            produkty_Parametr = new HashSet<produkty_Parametr>();
        }

        /// <summary>
        /// Primary key of the value row, generated on insert by EF6 convention for an int key.
        /// </summary>
        [Key]
        public int parw_Id
        {
            get => _parwId;
            set => _parwId = value;
        }

        public Nullable<int> parw_Parametr
        {
            get => _parwParametr;
            set => _parwParametr = value;
        }

        /// <summary>
        /// Mapped to a "text" column type, so it has no StringLength limit like the other strings.
        /// </summary>
        [Column(TypeName = "text")]
        public string parw_Wartosc
        {
            get => _parwWartosc;
            set => _parwWartosc = value;
        }

        [StringLength(32)]
        public string parw_SK
        {
            get => _parwSK;
            set => _parwSK = value;
        }

        /// <summary>
        /// [Required] with StringLength: EF validation rejects null and, since RequiredAttribute
        /// does not allow empty strings by default, also "", as well as anything over 50
        /// characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string parw_JM
        {
            get => _parwJM;
            set => _parwJM = value;
        }

        /// <summary>
        /// Same rules as parw_JM: non-null, non-empty, at most 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string parw_Typ
        {
            get => _parwTyp;
            set => _parwTyp = value;
        }

        public Nullable<int> parw_Dystrybutor
        {
            get => _parwDystrybutor;
            set => _parwDystrybutor = value;
        }

        /// <summary>
        /// Virtual navigation to the definition; lazy-loaded when proxies are on.
        /// </summary>
        public virtual parametry parametry
        {
            get => _parametry;
            set => _parametry = value;
        }

        /// <summary>
        /// Products using this value; virtual for lazy loading and initialised empty by the
        /// constructor.
        /// </summary>
        public virtual ICollection<produkty_Parametr> produkty_Parametr
        {
            get => _produktyParametr;
            set => _produktyParametr = value;
        }
    }

    /// <summary>
    /// Imported or processed file record in "pliki", optionally tied to a shop, a distributor
    /// (sl_dystrybutor) and an entry in sl_pliki.
    /// </summary>
    [Table("pliki")]
    public class pliki
    {
        private int _plId;
        private string _plNazwa;
        private string _plPlik;
        private Nullable<int> _plDystrybutor;
        private Nullable<int> _plSklep;
        private Nullable<bool> _plPrzetworzony;
        private Nullable<int> _plTyp;
        private string _plMetoda2;

        private sklepy _sklepy;
        private sl_dystrybutor _slDystrybutor;
        private sl_pliki _slPliki;

        /// <summary>
        /// Primary key of the file row, database-generated by EF6 convention.
        /// </summary>
        [Key]
        public int pl_Id
        {
            get => _plId;
            set => _plId = value;
        }

        [StringLength(50)]
        public string pl_Nazwa
        {
            get => _plNazwa;
            set => _plNazwa = value;
        }

        /// <summary>
        /// Only 50 characters are allowed here, so a longer file name fails validation on
        /// SaveChanges.
        /// </summary>
        [StringLength(50)]
        public string pl_Plik
        {
            get => _plPlik;
            set => _plPlik = value;
        }

        public Nullable<int> pl_Dystrybutor
        {
            get => _plDystrybutor;
            set => _plDystrybutor = value;
        }

        public Nullable<int> pl_Sklep
        {
            get => _plSklep;
            set => _plSklep = value;
        }

        /// <summary>
        /// Nullable flag; NULL is a third state separate from false.
        /// </summary>
        public Nullable<bool> pl_Przetworzony
        {
            get => _plPrzetworzony;
            set => _plPrzetworzony = value;
        }

        /// <summary>
        /// Nullable int beside the sl_pliki navigation; no attribute declares them as a pair.
        /// </summary>
        public Nullable<int> pl_Typ
        {
            get => _plTyp;
            set => _plTyp = value;
        }

        [StringLength(100)]
        public string pl_Metoda2
        {
            get => _plMetoda2;
            set => _plMetoda2 = value;
        }

        /// <summary>
        /// All three references of pliki are virtual, so each can trigger its own lazy-load query.
        /// </summary>
        public virtual sklepy sklepy
        {
            get => _sklepy;
            set => _sklepy = value;
        }

        public virtual sl_dystrybutor sl_dystrybutor
        {
            get => _slDystrybutor;
            set => _slDystrybutor = value;
        }

        public virtual sl_pliki sl_pliki
        {
            get => _slPliki;
            set => _slPliki = value;
        }
    }

    /// <summary>
    /// Manufacturer in "producent", scoped optionally to a shop and owning the products that point
    /// to it.
    /// </summary>
    [Table("producent")]
    public class producent
    {
        private int _proId;
        private Nullable<int> _proSklep;
        private string _proSymbol;
        private string _proNazwa;
        private Nullable<bool> _proEksport;
        /// <summary>
        /// Both timestamps are nullable, so an unset date is stored as NULL, not as
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _proDodanie;
        private Nullable<System.DateTime> _proModyfikacja;
        /// <summary>
        /// No precision attribute, so EF6 uses its default decimal mapping (18,2) unless the
        /// context configures this column otherwise.
        /// </summary>
        private Nullable<decimal> _proMarza;
        private string _proNazwaSklep;

        private sklepy _sklepy;
        private ICollection<produkty> _produkty;

        /// <summary>
        /// Empty product set so products can be attached to a new manufacturer before saving.
        /// </summary>
        public producent()
        {
            produkty = new HashSet<produkty>();
        }

        /// <summary>
        /// Primary key, generated on insert by EF6 convention.
        /// </summary>
        [Key]
        public int pro_Id
        {
            get => _proId;
            set => _proId = value;
        }

        public Nullable<int> pro_Sklep
        {
            get => _proSklep;
            set => _proSklep = value;
        }

        [StringLength(50)]
        public string pro_Symbol
        {
            get => _proSymbol;
            set => _proSymbol = value;
        }

        [StringLength(255)]
        public string pro_Nazwa
        {
            get => _proNazwa;
            set => _proNazwa = value;
        }

        public Nullable<bool> pro_Eksport
        {
            get => _proEksport;
            set => _proEksport = value;
        }

        public Nullable<System.DateTime> pro_Dodanie
        {
            get => _proDodanie ;
            set => _proDodanie = value;
        }
        public Nullable<System.DateTime> pro_Modyfikacja
        {
            get => _proModyfikacja;
            set => _proModyfikacja = value;
        }
        public Nullable<decimal> pro_Marza
        {
            get => _proMarza;
            set => _proMarza = value;
        }

        [StringLength(255)]
        public string pro_NazwaSklep
        {
            get => _proNazwaSklep;
            set => _proNazwaSklep = value;
        }

        public virtual sklepy sklepy
        {
            get => _sklepy;
            set => _sklepy = value;
        }

        /// <summary>
        /// Inverse side of produkty.producent; virtual for lazy loading.
        /// </summary>
        public virtual ICollection<produkty> produkty
        {
            get => _produkty;
            set => _produkty = value;
        }
    }

    /// <summary>
    /// Product row in "produkty", the centre of this model: it links to manufacturer, shop, unit
    /// (sl_jednostki), prices, categories, photos, sizes, logs and two single related records.
    /// </summary>
    [Table("produkty")]
    public class produkty
    {
        /// <summary>
        /// The key is long, unlike the int keys of the other classes here, so code holding product
        /// ids must not narrow them to int.
        /// </summary>
        private long _pId;
        private Nullable<int> _pSklep;
        private string _pPN;
        private string _pNazwa;
        private Nullable<int> _pProducent;
        private string _pGwarancja;
        /// <summary>
        /// Non-nullable bool, so the column is NOT NULL and a new entity saves false unless set.
        /// </summary>
        private bool _pNowosc;
        private Nullable<bool> _pPromocja;
        private Nullable<bool> _pBestSeller;
        private Nullable<bool> _pZapowiedz;
        private Nullable<System.DateTime> _pDodanie;
        private Nullable<System.DateTime> _pModyfikacja;
        private Nullable<System.DateTime> _pAktualizacja;
        private Nullable<int> _pMapa;
        private Nullable<decimal> _pVAT;
        private Nullable<decimal> _pCenaSRP;
        private Nullable<decimal> _pWaga;
        private Nullable<decimal> _pMarza;
        private Nullable<decimal> _pOplata;
        private Nullable<bool> _pEksport;
        private Nullable<bool> _pRegEx;
        private string _pPKWiU;
        private Nullable<decimal> _pCenaStala;
        private Nullable<System.DateTime> _pDataZapowiedzi;
        private string _pEan;
        /// <summary>
        /// Non-nullable int beside the sl_jednostki navigation, so the column is NOT NULL and a new
        /// product saves 0 unless a unit is assigned.
        /// </summary>
        private int _pJednostka;
        private string _pCN;
        private string _pGTU;

        private ICollection<log_produkty> _logProdukty;
        private producent _producent;
        private ICollection<produkty_Ceny> _produktyCeny;
        private produkty_Eksport _produktyEksport;
        private ICollection<produkty_Kategoria> _produktyKategoria;
        private ICollection<produkty_Zdjecia> _produktyZdjecia;
        private sl_jednostki _slJednostki;
        private ICollection<produkty_Rozmiary> _produktyRozmiary;
        private sklepy _sklepy;
        private produkty_wlasne _produktyWlasne;

        /// <summary>
        /// Every collection navigation of produkty starts as an empty HashSet; the single
        /// references (producent, produkty_Eksport, sl_jednostki, sklepy, produkty_wlasne) stay
        /// null until set or loaded.
        /// </summary>
        public produkty()
        {
            log_produkty = new HashSet<log_produkty>();
            produkty_Ceny = new HashSet<produkty_Ceny>();
            produkty_Kategoria = new HashSet<produkty_Kategoria>();
            produkty_Zdjecia = new HashSet<produkty_Zdjecia>();
            produkty_Rozmiary = new HashSet<produkty_Rozmiary>();
        }

        /// <summary>
        /// Primary key of the product; as a single long key it is database-generated by EF6
        /// convention.
        /// </summary>
        [Key]
        public long p_Id
        {
            get => _pId;
            set => _pId = value;
        }

        public Nullable<int> p_Sklep
        {
            get => _pSklep;
            set => _pSklep = value;
        }

        [StringLength(50)]
        public string p_PN
        {
            get => _pPN;
            set => _pPN = value;
        }

        /// <summary>
        /// The attribute still applies to p_Nazwa despite the blank line before it, limiting it to
        /// 255 characters.
        /// </summary>
        [StringLength(255)]

        public string p_Nazwa
        {
            get => _pNazwa;
            set => _pNazwa = value;
        }

        public Nullable<int> p_Producent
        {
            get => _pProducent;
            set => _pProducent = value;
        }

        [StringLength(50)]
        public string p_Gwarancja
        {
            get => _pGwarancja;
            set => _pGwarancja = value;
        }

        /// <summary>
        /// Plain bool, unlike the nullable flags that follow, so it can never be NULL.
        /// </summary>
        public bool p_Nowosc
        {
            get => _pNowosc;
            set => _pNowosc = value;
        }

        public Nullable<bool> p_Promocja
        {
            get => _pPromocja;
            set => _pPromocja = value;
        }

        public Nullable<bool> p_BestSeller
        {
            get => _pBestSeller;
            set => _pBestSeller = value;
        }

        public Nullable<bool> p_Zapowiedz
        {
            get => _pZapowiedz;
            set => _pZapowiedz = value;
        }

        public Nullable<System.DateTime> p_Dodanie
        {
            get => _pDodanie;
            set => _pDodanie = value;
        }

        public Nullable<System.DateTime> p_Modyfikacja
        {
            get => _pModyfikacja;
            set => _pModyfikacja = value;
        }

        public Nullable<System.DateTime> p_Aktualizacja
        {
            get => _pAktualizacja ;
            set => _pAktualizacja = value;
        }

        public Nullable<int> p_Mapa
        {
            get => _pMapa;
            set => _pMapa = value;
        }

        /// <summary>
        /// The amount fields all use EF6's default decimal mapping unless the context sets
        /// precision.
        /// </summary>
        public Nullable<decimal> p_VAT
        {
            get => _pVAT;
            set => _pVAT = value;
        }

        public Nullable<decimal> p_CenaSRP
        {
            get => _pCenaSRP;
            set => _pCenaSRP = value;
        }

        public Nullable<decimal> p_Waga
        {
            get => _pWaga;
            set => _pWaga = value;
        }

        public Nullable<decimal> p_Marza
        {
            get => _pMarza;
            set => _pMarza = value;
        }

        public Nullable<decimal> p_Oplata
        {
            get => _pOplata;
            set => _pOplata = value;
        }

        public Nullable<bool> p_Eksport
        {
            get => _pEksport;
            set => _pEksport = value;
        }

        public Nullable<bool> p_RegEx
        {
            get => _pRegEx;
            set => _pRegEx = value;
        }

        [StringLength(255)]
        public string p_PKWiU
        {
            get => _pPKWiU;
            set => _pPKWiU = value;
        }

        public Nullable<decimal> p_CenaStala
        {
            get => _pCenaStala;
            set => _pCenaStala = value;
        }
        /// <summary>
        /// Nullable date kept next to the nullable p_Zapowiedz flag; nothing in this class keeps
        /// the two in step.
        /// </summary>
        public Nullable<System.DateTime> p_DataZapowiedzi
        {
            get => _pDataZapowiedzi;
            set => _pDataZapowiedzi = value;
        }

        [StringLength(50)]
        public string p_Ean
        {
            get => _pEan;
            set => _pEan = value;
        }

        /// <summary>
        /// Holds the unit id as a plain int; with no [ForeignKey] attribute, its link to
        /// sl_jednostki is not declared in this class.
        /// </summary>
        public int p_Jednostka
        {
            get => _pJednostka;
            set => _pJednostka = value;
        }

        [StringLength(50)]
        public string p_CN
        {
            get => _pCN;
            set => _pCN = value;
        }

        [StringLength(50)]
        public string p_GTU
        {
            get => _pGTU;
            set => _pGTU = value;
        }

        /// <summary>
        /// Collection navigations are virtual so EF can lazy-load each one on first access.
        /// </summary>
        public virtual ICollection<log_produkty> log_produkty
        {
            get => _logProdukty;
            set => _logProdukty = value;
        }

        public virtual producent producent
        {
            get => _producent;
            set => _producent = value;
        }

        public virtual ICollection<produkty_Ceny> produkty_Ceny
        {
            get => _produktyCeny;
            set => _produktyCeny = value;
        }

        /// <summary>
        /// Single reference rather than a collection, so a product relates to at most one
        /// produkty_Eksport entity through this property.
        /// </summary>
        public virtual produkty_Eksport produkty_Eksport
        {
            get => _produktyEksport;
            set => _produktyEksport = value;
        }

        public virtual ICollection<produkty_Kategoria> produkty_Kategoria
        {
            get => _produktyKategoria;
            set => _produktyKategoria = value;
        }

        public virtual ICollection<produkty_Zdjecia> produkty_Zdjecia
        {
            get => _produktyZdjecia;
            set => _produktyZdjecia = value;
        }

        public virtual sl_jednostki sl_jednostki
        {
            get => _slJednostki;
            set => _slJednostki = value;
        }

        public virtual ICollection<produkty_Rozmiary> produkty_Rozmiary
        {
            get => _produktyRozmiary;
            set => _produktyRozmiary = value;
        }

        /// <summary>
        /// Shop navigation; p_Sklep is nullable, so this may be null for a loaded product.
        /// </summary>
        public virtual sklepy sklepy
        {
            get => _sklepy;
            set => _sklepy = value;
        }

        /// <summary>
        /// Single reference, null until assigned or loaded like the other references of produkty.
        /// </summary>
        public virtual produkty_wlasne produkty_wlasne
        {
            get => _produktyWlasne;
            set => _produktyWlasne = value;
        }
    }
}
