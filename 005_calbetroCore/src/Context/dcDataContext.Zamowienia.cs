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
