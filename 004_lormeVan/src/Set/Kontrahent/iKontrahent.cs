/*
 * Declares address-kind and search-mode enums and a contractor contract. The contract has two
 * GetKontrahent overloads: one returns a KontrahentSKU from several identifiers, the other an int
 * from a symbol. Address reads and writes are keyed by an int contractor id and a TypAdresu.
 * Several lookups take an optional FirmaId that defaults to 0. Settable flags and error text sit
 * alongside.
 */
using System.Data.SqlClient;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// The values are not consecutive (0, 1, 2, 11), so converting a stored number needs the exact
    /// value. default(TypAdresu) is jednorazowy.
    /// </summary>
    public enum TypAdresu
    {
        glowny = 1,
        dostawy = 11,
        korepondencyjny = 2,
        jednorazowy = 0
    }

    public enum SearchType
    {
        Brak = 0,
        czyNIPEmail = 1,
        czyNIPName = 2
    }

    public interface iKontrahent
    {
        bool ReplaceCompanyName { get; set; }
        bool AlwaysAddNewDeliveryAddress { get; set; }
        bool IsCompany { get; set; }
        int CountryId { get; set; }
        int EventID { get; set; }
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0);
        int GetKontrahent(string symbol, int FirmaId = 0);
        int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0);
        Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null);
        bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ);
        bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ);
        bool Dodaj(Dane d);
        bool DodajPracownika(Pracownik p);
        bool DodajTelefon(Telefon f);
        bool ZmienKontrahenta(int kontrahent, Dane d);
        bool ZmienTelefon(Telefon t);
        int GetIdGrupy(string NazwaGrupy);
        bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent);
        MailTelefon GetMailTelefon(int kontrahent, int adresHistoria);

    }
}
