/*
 * Defines the contract for an ERP order writer, which Fabryka.GetZamowienia chooses from the
 * program number; it is IDisposable, so callers should dispose it when done. Methods that change
 * data report success as bool or Faktury.Message. Lookups return ids, flags or document numbers.
 * In the Navireo writer, failure text lands in ErrMsg. KolejnoscMagazynow has no default here,
 * unlike the lists in Opcje.
 */
using System;
using System.Collections.Generic;
using calbetro.Core.ERP.Dokumenty;
using static lormeVan.Set.Zamowienia.ImportDokumentu;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Writes shop orders to one ERP (Nexo, SubiektGT, Navireo, WFMAG) and changes them there:
    /// flags, statuses, payments, parcel numbers, warehouse transfers and kit assembly.
    /// </summary>
    public partial interface IZamowienia : IDisposable
    {
        /// <summary>
        /// Held as object so each implementation picks its own types. The Navireo writer casts Conn
        /// to SqlConnection and Trans to SqlTransaction, so there they must hold those types.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }
        string ErrMsg { get; set; }
        int EventID { get; set; }
        ConnectionInfo ConnectionInfo { get; set; }
        List<Linia> NoweLinie { get; set; }
        List<WarehouseOrder> KolejnoscMagazynow { get; set; }

        bool Dodaj(Dane dane, Kontrahent.Adres adrDostawy);
        bool Zmien(Dane dane);
        bool IsCompleted(int ID, string Numer);
        bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer);
        int GetFlag(int dokId);
        bool ZmienNumerPrzesylki(SetPaczka dane, out string numer);
        bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer);
        bool ZmienStatusERP(int dokId, string status);
        string GetNumber(int DokId);
        string GetNumberFa(int dokId);
        string GetNumberZam(int dokId);
        int ZnajdzMagazyn(string nazwaMagazynu);
        string ZnajdzMagazynId(int idMagazynu);
        bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje);
        bool DodajMM(List<Dokument> zam, Opcje.MM Ustawienia);
        bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument);
        bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia);
        void DodajMMDoKolejki(WspolczynnikRotacji rotacja);
        Faktury.Message MontazKompletowSpozaZamowien(Opcje.Linia Ustawienia, int magazyn);
        Faktury.Message ZmontujKomplety(List<long> zamDodane, int magazyn);
    }
}
