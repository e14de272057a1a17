using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace calbetro.Context
{
    /// <summary>
    /// The program's tables the order import reads and writes: shop customers, the shops'
    /// warehouse order and the delivery-to-warehouse map of the rotation rules.
    /// </summary>
    public partial class dcDataContext
    {
        public Table<kontrahenci> kontrahencis => GetTable<kontrahenci>();
        public Table<magazyny_kolejnosc> magazyny_kolejnoscs => GetTable<magazyny_kolejnosc>();
        public Table<rotacja_mapa> rotacja_mapas => GetTable<rotacja_mapa>();
        public Table<statusy> statusies => GetTable<statusy>();
        public Table<allegro_wirtualne> allegro_wirtualnes => GetTable<allegro_wirtualne>();
        public Table<platnosci_mapa> platnosci_mapas => GetTable<platnosci_mapa>();
        public Table<dostawy_mapa> dostawy_mapas => GetTable<dostawy_mapa>();
        public Table<allegro_konta> allegro_kontas => GetTable<allegro_konta>();
    }

    /// <summary>A shop's order status: its name and the branch (oddział) orders in it go to.</summary>
    [Table(Name = "dbo.statusy")]
    public partial class statusy
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int st_Id { get; set; }
        [Column] public int st_Sklep { get; set; }
        [Column] public int st_SklepId { get; set; }
        [Column] public string st_Nazwa { get; set; }
        [Column] public int? st_Oddzial { get; set; }
    }

    /// <summary>A virtual (auction) product mapped to a base symbol, for one shop or all (aw_SklepId empty).</summary>
    [Table(Name = "dbo.allegro_wirtualne")]
    public partial class allegro_wirtualne
    {
        [Column(IsPrimaryKey = true)] public long aw_Id { get; set; }
        [Column(IsPrimaryKey = true)] public string aw_Symbol { get; set; }
        [Column] public int? aw_SklepId { get; set; }
        [Column] public long aw_Produkt { get; set; }
    }

    /// <summary>A shop payment (by text, currency and delivery) mapped to the ERP payment form.</summary>
    [Table(Name = "dbo.platnosci_mapa")]
    public partial class platnosci_mapa
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int pm_Id { get; set; }
        [Column] public int pm_Sklep { get; set; }
        [Column] public int pm_Typ { get; set; }
        [Column] public string pm_Nazwa { get; set; }
        [Column] public string pm_Waluta { get; set; }
        [Column] public string pm_Dostawa { get; set; }
        [Column] public int pm_PlatnoscId { get; set; }
    }

    /// <summary>A shop delivery (by text, VAT and payment) mapped to the ERP service symbol charged for it.</summary>
    [Table(Name = "dbo.dostawy_mapa")]
    public partial class dostawy_mapa
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int dm_Id { get; set; }
        [Column] public int dm_Sklep { get; set; }
        [Column] public string dm_Nazwa { get; set; }
        [Column] public string dm_Vat { get; set; }
        [Column] public string dm_Platnosc { get; set; }
        [Column] public string dm_Symbol { get; set; }
    }

    /// <summary>A seller account of a marketplace linked to a shop.</summary>
    [Table(Name = "dbo.allegro_konta")]
    public partial class allegro_konta
    {
        [Column(IsPrimaryKey = true)] public long ak_Id { get; set; }
        [Column] public int ak_Sklep { get; set; }
        [Column] public string ak_Login { get; set; }
    }

    /// <summary>A shop customer and the symbol (kh_SK) it got in the ERP.</summary>
    [Table(Name = "dbo.kontrahenci")]
    public partial class kontrahenci
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public long kh_Id { get; set; }
        [Column] public string kh_Nazwa { get; set; }
        [Column] public string kh_NIP { get; set; }
        [Column] public string kh_Mail { get; set; }
        [Column] public string kh_SK { get; set; }
        [Column] public int kh_Sklep { get; set; }
    }

    /// <summary>A warehouse of a shop, in the order stock is taken from.</summary>
    [Table(Name = "dbo.magazyny_kolejnosc")]
    public partial class magazyny_kolejnosc
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int mag_Id { get; set; }
        [Column] public int mag_SklepId { get; set; }
        [Column] public int mag_MagazynId { get; set; }
        [Column] public string mag_NazwaMagazynu { get; set; }
        [Column] public int mag_Order { get; set; }
        [Column] public bool mag_Orders { get; set; }
        [Column] public bool mag_MM { get; set; }
    }

    /// <summary>A rotation rule: a delivery method mapped to a warehouse (rotm_Typ 1 pickup, 2 source).</summary>
    [Table(Name = "dbo.rotacja_mapa")]
    public partial class rotacja_mapa
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int rotm_Id { get; set; }
        [Column] public int rotm_Ustawienie { get; set; }
        [Column] public int rotm_Typ { get; set; }
        [Column] public string rotm_NazwaDostawa { get; set; }
        [Column] public int rotm_SubiektMagazynId { get; set; }
        [Column] public bool rotm_Aktywny { get; set; }
    }
}
