/*
 * Holds one shop's import settings as a flat bag of properties with no behaviour of its own:
 * numeric ids and codes, text fields, on/off switches, and a few lists and nested objects. Many
 * properties reappear under the same name in Opcje.Linia, Opcje.Dokument, Opcje.MM or
 * Opcje.Dostawa, so a change of type here has to be matched there. Text and list properties start
 * non-null. The nested GUS and DaneW2S objects start null until they are assigned.
 */
using System.Collections.Generic;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The settings of a shop (its program, warehouses, customer and line rules) that
    /// ImportDokumentu.Make writes a shop order to the ERP with.
    /// </summary>
    public partial class DaneInput
    {
        /// <summary>
        /// Integer settings read 0 until assigned, so nothing here tells an unset id or code from a
        /// real 0. CennikLEO, FlagaBrakiProdukty and IdUstawienia have same-named counterparts in
        /// Opcje.Linia. FormaPlatnosci and IdProgramu have counterparts in Opcje.Dokument.
        /// </summary>
        public int CennikKontrahenta { get; set; }
        public int CennikLEO { get; set; }
        public int FlagaBrakiProdukty { get; set; }
        public int FormaPlatnosci { get; set; }
        public int GrupaKontrahenta { get; set; }
        public int IdProgramu { get; set; }
        /// <summary>
        /// Opcje.Dostawa also has a property of this name. ImportDokumentu's mapping queries filter
        /// the shop's payment, delivery, status and marketplace-account rows by an idUstawienia
        /// argument.
        /// </summary>
        public int IdUstawienia { get; set; }
        public int IdUzytkownika { get; set; }
        public int KategoriaZam { get; set; }
        public int MagazynGlowny { get; set; }
        public int Oddzial { get; set; }
        public int PZWarehouse { get; set; }
        /// <summary>
        /// Kept as an int, with the text form in PoziomCenyText. Opcje.Linia holds both PoziomCen
        /// and PoziomCenText as strings.
        /// </summary>
        public int PoziomCeny { get; set; }
        /// <summary>
        /// Paired with PracownikName, the same pair that Opcje.Dostawa holds.
        /// </summary>
        public int Pracownik { get; set; }
        /// <summary>
        /// Every string setting starts as string.Empty, so an unset value reads as empty rather
        /// than null. Assigning null explicitly still stores null.
        /// </summary>
        public string B2BTaxID { get; set; } = string.Empty;
        public string DefaultCurrency { get; set; } = string.Empty;
        public string DefaultReport { get; set; } = string.Empty;
        public string DomyslnaJednostka { get; set; } = string.Empty;
        public string EmoBaza { get; set; } = string.Empty;
        public string Miejsce { get; set; } = string.Empty;
        /// <summary>
        /// Held as text, not as an Opcje.Linia.CzymSzykacProduktu value. Opcje.Linia and Opcje.MM
        /// also keep it as text, named poCzymSzykacProduktu. That enum starts at 1, so an int 0
        /// cast to it matches none of its members.
        /// </summary>
        public string PoCzymSzykacProduktu { get; set; } = string.Empty;
        public string PoleLokalizacja { get; set; } = string.Empty;
        public string PolePlatnosci { get; set; } = string.Empty;
        public string PoziomCenyText { get; set; } = string.Empty;
        public string PracownikName { get; set; } = string.Empty;
        public string PrefixProdukt { get; set; } = string.Empty;
        /// <summary>
        /// Opcje.Linia and Opcje.MM both carry it as separatorAtrybutu.
        /// </summary>
        public string SeparatorAtrybutu { get; set; } = string.Empty;
        public string SubPrefiksNazwa { get; set; } = string.Empty;
        public string SymbolKosztowDostawy { get; set; } = string.Empty;
        public string SymbolWymuszonegoKontrahenta { get; set; } = string.Empty;
        public string WykluczeniaSkladnikow { get; set; } = string.Empty;
        public string ebayNick { get; set; } = string.Empty;
        public string ebayPochodzenie { get; set; } = string.Empty;
        /// <summary>
        /// Boolean switches read false until set. Many of the line switches, such as the kit,
        /// discount, VAT-source and product-lookup ones, have same-named counterparts in
        /// Opcje.Linia. Header switches such as TylkoAdresGlowny, PodmienMagazyn and
        /// NumeracjaNaMagazyn have counterparts in Opcje.Dokument.
        /// </summary>
        public bool AddOrderPayment { get; set; }
        public bool Adres2NoChange { get; set; }
        public bool AdresDostawyZKontrahenta { get; set; }
        public bool AdresNoChange { get; set; }
        public bool AktualizujTelefon { get; set; }
        public bool AlwaysAddNewDeliveryAddress { get; set; }
        public bool BezRabatu { get; set; }
        public bool BezSymbolu { get; set; }
        public bool BlokujZamProdukt { get; set; }
        public bool BrakiZwrot { get; set; }
        public bool BreakTheKitByPercentage { get; set; }
        public bool BreakTheKitByPrice { get; set; }
        public bool ChangeEmail { get; set; }
        /// <summary>
        /// Nullable, so it has three states: null (unset), true and false. Opcje.Dokument.Dieta has
        /// the same type, and a plain bool would lose the unset state.
        /// </summary>
        public bool? Dieta { get; set; }
        public bool CustomerField { get; set; }
        public bool FirstName { get; set; }
        public bool CompanyShopId { get; set; }
        public bool CzyAtrybutMagazyn { get; set; }
        public bool CzyAtrybutyModel { get; set; }
        public bool CzyBrutto { get; set; }
        public bool CzyCzesciowaDostawa { get; set; }
        public bool CzyJednostkaSubiekta { get; set; }
        public bool CzyKodKreskowy { get; set; }
        public bool CzyNIPName { get; set; }
        public bool CzyNIPemail { get; set; }
        public bool CzyNazwaDoSkrotu { get; set; }
        public bool CzyNieZmieniacAdresuDlaWymuszonegoKontr { get; set; }
        public bool CzyPrefiks { get; set; }
        public bool CzyRabatLEO { get; set; }
        public bool CzyRabatZawyzajacyCene { get; set; }
        public bool CzyRezerwowac { get; set; }
        public bool CzyRezerwowacDostawe { get; set; }
        public bool CzyWymusicSymbolBezNip { get; set; }
        public bool CzyWymusicSymbolKontrahenta { get; set; }
        public bool CzyZamienicAdresPodstawowyKontrahenta { get; set; }
        public bool DeliveryWithPayments { get; set; }
        public bool DiscountPriceLevel { get; set; }
        public bool DostawcaOdbiorca { get; set; }
        public bool EdytujKontr { get; set; }
        public bool EnableB2B { get; set; }
        public bool ExceededSymbol { get; set; }
        public bool ExpAtrybuty { get; set; }
        public bool ExpAtrybutyPola { get; set; }
        public bool FakturaCzyParagonJesliBrakNIPU { get; set; }
        public bool FlagInput { get; set; }
        public bool FlagInputUpdateWithOut { get; set; }
        public bool FlagazProduktow { get; set; }
        public bool GroupOrders { get; set; }
        public bool IsMultiplicationWarehouse { get; set; }
        public bool JednorazowaSymboldoOpisu { get; set; }
        public bool Kompensata { get; set; }
        public bool KompletMergeLines { get; set; }
        public bool KompletPlus { get; set; }
        public bool KompletPlusBlock { get; set; }
        public bool KompletacjaZawsze { get; set; }
        public bool KontrahentFirmaImieNazwisko { get; set; }
        public bool KontrahentJednorazowy { get; set; }
        /// <summary>
        /// Opcje.Dokument spells its counterpart kurszSubiekta, with a lower-case first letter.
        /// </summary>
        public bool KurszSubiekta { get; set; }
        public bool MakeTheProductionOrder { get; set; }
        public bool MontazKompletow { get; set; }
        public bool MontazKompletowPodKonfig { get; set; }
        public bool NiedodawajProZam { get; set; }
        public bool NoCheckOryginal { get; set; }
        public bool NowyDetal { get; set; }
        public bool NumeracjaNaMagazyn { get; set; }
        public bool OnlyCompany { get; set; }
        public bool OrderInsertPaid { get; set; }
        public bool OrderPurchisePrice { get; set; }
        public bool OrderUpdatePurchasePrice { get; set; }
        public bool OrdersOnlyUpdatePackage { get; set; }
        public bool PZOne2One { get; set; }
        public bool PZPurchasePrice { get; set; }
        public bool PaczkomatAdres { get; set; }
        public bool PlatnoscKontrahenta { get; set; }
        public bool PodmienMagazyn { get; set; }
        public bool PodmienZamiennik { get; set; }
        public bool PoziomKontrahenta { get; set; }
        public bool PustyNipDetal { get; set; }
        public bool QtyGreaterThanZero { get; set; }
        public bool RabatUst { get; set; }
        public bool ReplaceCompanyName { get; set; }
        public bool RozbijKomplet { get; set; }
        public bool RozbijKosztyTransportu { get; set; }
        public bool RozbijSKU { get; set; }
        public bool RozbijZamNaPodstawieZaawansRotacji { get; set; }
        public bool SymbolAutoSubiekt { get; set; }
        public bool SymbolToId { get; set; }
        /// <summary>
        /// Opcje.Linia and Opcje.MM both carry a szukajPoEAN switch, and both also carry
        /// SymbolToId.
        /// </summary>
        public bool SzukajPoEAN { get; set; }
        public bool TranslacjaJednostkiMiar { get; set; }
        public bool TylkoAdresGlowny { get; set; }
        public bool UpdateOrderWithoutPayments { get; set; }
        public bool UslugaJednorazowaJezeliNieMa { get; set; }
        public bool UwagiWithoutNewLine { get; set; }
        public bool UwzglednijRezerwacjePrzyPodmianie { get; set; }
        public bool UzyjMiejsceUzyciaKontakt { get; set; }
        public bool VATzSubiektGT { get; set; }
        public bool VATzZestawu { get; set; }
        public bool ValidateTAXNumber { get; set; }
        public bool WithOutEmployee { get; set; }
        public bool WithOutPhone { get; set; }
        public bool WithoutStockOnWarehouse { get; set; }
        public bool ZamBezPlatnosci { get; set; }
        public bool ZamSklepInternetowy { get; set; }
        public bool ZamUpdate { get; set; }
        public bool ZamUpdateWithOutRemoveLines { get; set; }
        public bool ZamZaliczka { get; set; }
        public bool ZestawJezeliNieMa { get; set; }
        /// <summary>
        /// Each list starts as its own empty list, so a caller can enumerate it or Add to it
        /// without a null check, as long as no null has been assigned.
        /// </summary>
        public List<int> MultiplicationWarehouse { get; set; } = new List<int>();
        public List<int> StatusRW { get; set; } = new List<int>();
        public List<int> StatusRemove { get; set; } = new List<int>();
        /// <summary>
        /// Has no initializer: GUS and DaneW2S stay null until assigned, so readers must check them
        /// before use.
        /// </summary>
        public GUSAddress GUS { get; set; }
        /// <summary>
        /// Same type as Opcje.Dokument.DaneW2S.
        /// </summary>
        public DaneW2S DaneW2S { get; set; }
        public List<VatMap> VatMaps { get; set; } = new List<VatMap>();
        public List<DistributorSearch> Distributors { get; set; } = new List<DistributorSearch>();
        public List<string> StatusAktualizacjiProgram { get; set; } = new List<string>();
    }
}
