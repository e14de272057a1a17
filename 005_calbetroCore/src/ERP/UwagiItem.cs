/*
 * Holds one enum whose 41 members set no explicit values, so the compiler numbers them 0 to 40 in
 * declaration order; a member's integer value depends only on its position.
 */
namespace calbetro.Core
{
    /// <summary>
    /// The pieces of a shop order that go into the ERP order's remarks or custom fields (each
    /// shop chooses where in its settings).
    /// </summary>
    public enum UwagiItem
    {
        /// <summary>
        /// First member, value 0; adding or moving a member above another changes the integer of
        /// every member after it, so any place that keeps these values as numbers would read a
        /// different piece.
        /// </summary>
        poleWlasne_AdresDostawyUlica,
        poleWlasne_Attribut2,
        poleWlasne_DanableskpOneDataContinued,
        poleWlasne_DanebskpMarketplacePaymentId,
        poleWlasne_DataGodzinaPrzekazaniaPrzesylkiPrzewoznikowi,
        poleWlasne_DokumentSprzedazySklepu,
        poleWlasne_Dostawa,
        poleWlasne_DostawaNaPobranie,
        poleWlasne_DotpayStatusPlatnosci,
        poleWlasne_Email,
        poleWlasne_FirmowegoCzasyOtwarcia,
        poleWlasne_GitMetody,
        poleWlasne_KontoSprzedajacego,
        poleWlasne_KwotaPobrania,
        poleWlasne_KwotaPozostala,
        poleWlasne_KwotaZaplaty,
        poleWlasne_LiczbaPaczek,
        poleWlasne_MetodaOdbioruPunktuOdbioruOneCourier,
        poleWlasne_NazwaPodmiotuDostawyDostawcyPlatnosci,
        poleWlasne_NipSklep,
        poleWlasne_NumerListuPrzewozowego,
        poleWlasne_NumerPaczkiOneBox,
        poleWlasne_NumerPunktuAllegroOne,
        poleWlasne_NumerTransakcjiPayU,
        poleWlasne_NumerTransakcjiPayUPayPal,
        poleWlasne_OpisKosztowDostawy,
        poleWlasne_OpisPlatnosci,
        poleWlasne_OpisPrzesylkiKuriera,
        poleWlasne_Paczkomat,
        poleWlasne_PlatnoscZaPobraniem,
        poleWlasne_PoleDodatkowe1,
        poleWlasne_PoleDodatkowe2,
        poleWlasne_PozostaleNumery,
        /// <summary>
        /// Its name holds a non-ASCII letter, which a C# identifier allows; ToString returns the
        /// name as written.
        /// </summary>
        poleWlasne_PrzedstawiłSięJako,
        poleWlasne_Sklep,
        poleWlasne_Status,
        poleWlasne_Telefon,
        poleWlasne_UwagaDoZamowienia_Cala,
        poleWlasne_WalutaPobrania,
        poleWlasne_ZapytanieDotyczaceZamowienia,
        /// <summary>
        /// Last member, value 40; a member added after it takes 41 and leaves the others unchanged.
        /// </summary>
        poleWlasne_ZrodloZamowieniaNP_Allegro_Kaufland
    }
}
