/*
 * Groups the settings handed to the order writers into four bags. Linia covers matching and
 * pricing order lines, Dokument the order header, payment and addresses, MM warehouse transfers,
 * and Dostawa a delivery document. None of them has behaviour; MM carries a Linia as its
 * Ustawienia. Linia, Dokument and MM each start their warehouse-order list empty. The Navireo
 * writer reads Linia.Magazyn as the receiving warehouse, and reads MM.MiejsceWystawienia and
 * MMOdlozonySkutekMagazynowy when it saves transfers.
 */
using System.Collections.Generic;
using System.Data;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Opcje
{
    /// <summary>
    /// Settings for writing the lines of a shop order to the ERP (ImportDokumentu.Make fills
    /// them from its DaneInput).
    /// </summary>
    public partial class Linia
    {
        /// <summary>The product field an order line is matched by (fields 1-8 of the product).</summary>
        public enum CzymSzykacProduktu
        {
            /// <summary>
            /// Numbered 1 to 8 with no 0 member, so default(CzymSzykacProduktu) is not a named
            /// value, and a cast from an unset int needs a check.
            /// </summary>
            Domyslne = 1,
            EAN = 2,
            Symbol = 3,
            SkrotNazwyZRosz = 4,
            SWW = 5,
            PKWiU = 6,
            PKOB = 7,
            SymbolProj = 8
        }

        public string ConnStr { get; set; }
        public string EprDB { get; set; }
        public string EmoDB { get; set; }
        public int IdUstawienia { get; set; }
        public int Kontrahent { get; set; }
        /// <summary>
        /// This is the order's own warehouse. Navireo's rotation WykonajMM returns success at once
        /// when the source warehouse equals it. Otherwise it moves the line from the source
        /// warehouse into this one on a new MM that carries the order number.
        /// </summary>
        public int Magazyn { get; set; }
        public string Waluta { get; set; }
        /// <summary>
        /// PoziomCen and PoziomCenText are both strings here, although DaneInput keeps the price
        /// level as an int plus a separate text field.
        /// </summary>
        public string PoziomCen { get; set; }
        public string PoziomCenText { get; set; }
        public int CennikLEO { get; set; }
        public bool CzyRabatLEO { get; set; }
        public bool DiscountPriceLevel { get; set; }
        public bool CzyAtrybuty { get; set; }
        public bool CzyAtrybutyModel { get; set; }
        public bool CzyAtrybutyzPolaWlasnego { get; set; }
        public bool FlagazProduktow { get; set; }
        public int FlagaBrakiProdukty { get; set; }
        public bool CzyBrutto { get; set; }
        public bool CzyJednostkaSubiekta { get; set; }
        public bool CzyRezerwacja { get; set; }
        public bool niedodawajProZam { get; set; }
        /// <summary>
        /// Held as text, not as CzymSzykacProduktu. Opcje.MM carries its own copy, so line lookups
        /// and transfer lookups can differ if the two are set differently.
        /// </summary>
        public string poCzymSzykacProduktu { get; set; }
        public bool RabatUst { get; set; }
        public bool Rabat { get; set; }
        public int RodzajOperacjiVat { get; set; }
        public bool rozbijKomplet { get; set; }
        public bool rozbijSKU { get; set; }
        public bool KompletMergeLines { get; set; }
        public string wykluczeniaRozbijania { get; set; }
        public string separatorAtrybutu { get; set; }
        public bool SymbolToId { get; set; }
        public bool szukajPoEAN { get; set; }
        public bool VATzSubiektGT { get; set; }
        public bool VATzZestawu { get; set; }
        public bool zamSklepInternetowy { get; set; }
        public bool blokujNowyProdukt { get; set; }
        public bool UslugaJednorazowaJezeliNieMa { get; set; }
        public bool JednorazowaSymboldoOpisu { get; set; }
        public bool MontazKompletow { get; set; }
        public bool MontazKompletowPodKonfig { get; set; }
        public bool CzyNieZmieniacAdresuDlaWymuszonegoKontr { get; set; }
        public bool CzyWymusicSymbolKontrahenta { get; set; }
        public string SymbolWymuszonegoKontrahenta { get; set; }
        public bool CzyRabatZawyzajacyCene { get; set; }
        public string PoleLokalizacja { get; set; }
        public bool KompletPlus { get; set; }
        public bool KompletPlusBlock { get; set; }
        public bool PobierzZamiennik { get; set; }
        public bool BreakTheKitByPrice { get; set; }
        public bool BreakTheKitByPercentage { get; set; }
        public bool OrderUpdatePurchasePrice { get; set; }
        public bool QtyGreaterThanZero { get; set; }
        public bool UwzglednijRezerwacjePrzyPodmianie { get; set; }
        public bool ZestawJezeliNieMa { get; set; }
        public string PrefixProdukt { get; set; }
        /// <summary>
        /// Starts as an empty list. Dokument.KolejnoscMagazynowMM and MM.KolejnoscMagazynow each
        /// start as their own new list, so filling one does not fill the others.
        /// </summary>
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get; set; } = new List<ImportDokumentu.WarehouseOrder>();
    }

    /// <summary>
    /// Settings for writing the header of a shop order to the ERP.
    /// </summary>
    public partial class Dokument
    {
        public int IdProgramu { get; set; }
        public bool AddPayment { get; set; }
        public int Adres { get; set; }
        public int AdresDostawy { get; set; }
        public bool TylkoAdresGlowny { get; set; }
        public bool PoziomKontrahenta { get; set; }
        public string CenyPoziom { get; set; }
        public int FormaPlatnosci { get; set; }
        public int FormaPlatnosciSklep { get; set; }
        public bool kurszSubiekta { get; set; }
        public string PlatnosciTekst { get; set; }
        /// <summary>
        /// Payment rows as a DataTable beside the PlatnosciTekst text. It has no initializer, so it
        /// stays null until assigned.
        /// </summary>
        public DataTable Platnosci { get; set; }
        public bool PlatnoscKontrahenta { get; set; }
        public string DostawaTekst { get; set; }
        public string polePlatnosci { get; set; }
        public string jakieMagazyny { get; set; }
        public bool PodmienMagazyn { get; set; }
        public bool bezPlatnosci { get; set; }
        public DaneW2S DaneW2S { get; set; }
        /// <summary>Order subtitles from the diet code (its first four characters when set).</summary>
        public bool? Dieta { get; set; }
        public bool NumeracjaNaMagazyn { get; set; }
        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        public bool? FakturaCzyParagon { get; set; }
        public string NumerPrzesylki { get; set; }
        public string DomyslnaJednostka { get; set; }
        public bool TranslacjaJednostkiMiar { get; set; }
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynowMM { get; set; } = new List<ImportDokumentu.WarehouseOrder>();
    }

    /// <summary>
    /// Settings for the transfers between warehouses (MM) an order needs.
    /// </summary>
    public partial class MM
    {
        /// <summary>
        /// The list-based Navireo WykonajMM copies this onto every MM it saves. The single-line
        /// rotation transfer does not set a place of issue.
        /// </summary>
        public string MiejsceWystawienia { get; set; }
        /// <summary>The line settings the transfer's products are looked up with.</summary>
        public Linia Ustawienia { get; set; }
        public string poCzymSzykacProduktu { get; set; }
        public bool szukajPoEAN { get; set; }
        public bool SymbolToId { get; set; }
        public string separatorAtrybutu { get; set; }
        public bool CzyAtrybut { get; set; }
        public bool CzyAtrybutzPolaWlasnego { get; set; }
        /// <summary>
        /// Shares its name with the OneToOne switch of Set.Zamowienia.MM. There, true keys each
        /// source-warehouse entry by order number, and false pools all orders under the single key
        /// "mm".
        /// </summary>
        public bool OneToOne { get; set; }
        /// <summary>
        /// When true, Navireo's list-based WykonajMM saves each transfer with the deferred document
        /// status instead of the default one.
        /// </summary>
        public bool MMOdlozonySkutekMagazynowy { get; set; }
        public bool MMZeSkutkiemNaZrodlowym { get; set; }
        public bool WykonajMMPrzezSfere { get; set; }
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get; set; } = new List<ImportDokumentu.WarehouseOrder>();
    }

    /// <summary>
    /// Settings for writing a delivery (received goods) document.
    /// </summary>
    public partial class Dostawa
    {
        public int DokId { get; set; }
        public int IdUstawienia { get; set; }
        public int Magazyn { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string NIP { get; set; }
        /// <summary>
        /// Pairs with PracownikName, as in DaneInput.
        /// </summary>
        public int Pracownik { get; set; }
        public string PracownikName { get; set; }
        public string SymbolID { get; set; }
        /// <summary>
        /// The three totals are independent fields, so a caller has to set each one; none is
        /// derived from the others here.
        /// </summary>
        public decimal sumaBrutto { get; set; }
        public decimal sumaNetto { get; set; }
        public decimal sumaVat { get; set; }
    }
}
