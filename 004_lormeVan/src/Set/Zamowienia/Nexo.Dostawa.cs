/*
 * Reads order numbers and warehouse names or ids through the Sfera handle, and writes a delivery
 * document header through a SQL-based document object. Both paths use the shared Conn, which is
 * cast to Uchwyt for the lookups and to SqlConnection, together with Trans, for the insert. The
 * lookups load every record and filter in memory, returning an empty string or -1 when nothing
 * matches or anything throws. DodajDostawe reports failure through its return value and the shared
 * ErrMsg.
 */
using InsERT.Mox.DatabaseAccess;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.Sfera;
using Newtonsoft.Json;
using subiekt_api.dok;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns the full signature of the first document that fulfils the order with this Id. If
        /// no order matches, FirstOrDefault yields null, reading DokumentyRealizujace throws, and
        /// the catch leads to the empty string at the end.
        /// </summary>
        public string GetNumberFa(int dokId)
        {
            try
            {
                var wszystkie = ((Uchwyt)Conn)
                    .PodajObiektTypu<IZamowieniaOdKlientow>()
                    .Dane.Wszystkie();

                var dokument = wszystkie.Where(a => a.Id == dokId).FirstOrDefault().DokumentyRealizujace.FirstOrDefault();
                if(dokument != null)
                {
                    return dokument.NumerWewnetrzny.PelnaSygnatura;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception e)
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the order's own full signature, or an empty string when no order has this Id or
        /// the lookup throws.
        /// </summary>
        public string GetNumberZam(int dokId)
        {
            try
            {
                var wszystkie = ((Uchwyt)Conn)
                    .PodajObiektTypu<IZamowieniaOdKlientow>()
                    .Dane.Wszystkie();

                var dokument = wszystkie.Where(a => a.Id == dokId).FirstOrDefault();
                if (dokument != null)
                {
                    return dokument.NumerWewnetrzny.PelnaSygnatura;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception e)
            {

            }
            return string.Empty;
        }

        public bool Zmien(Dane dane)
        {
            return true;
        }
        public bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje)
        {
            // ErrMsg is cleared first so that a caller reading it after a successful call does not
            // see an earlier message.
            ErrMsg = string.Empty;
            bool status = true;


            dokument d = new dokument();
            d.Conn = (SqlConnection)Conn;
            d.Trans = (SqlTransaction)Trans;

            // The id taken from Identity is written both to the document and back into
            // Konfiguracja.DokId, so the caller gets the new id through its own options object.
            Konfiguracja.DokId = d.Dok_Id = subiekt_api.sys.Identity("Dok_Pozycja", (SqlConnection)Conn, (SqlTransaction)Trans);
            d.Dok_Typ = 15; //wyszystkie dostawy mają Dok_Typ na 15!!!!!!!!!!!!!!!!!
            d.Dok_NrRoz = string.Empty;
            d.Dok_NrPelny = string.Empty;
            // Month and day are not zero-padded, so SymbolID 7 on the fifth day of the third month
            // gives "PZ <year>/3/5/7".
            d.Dok_NrPelnyOryg = string.Format("PZ {0}/{1}/{2}/{3}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Konfiguracja.SymbolID);
            d.Dok_MscWyst = Konfiguracja.MiejsceWystawienia;
            d.Dok_DataWyst = DateTime.Now;
            d.Dok_DataMag = DateTime.Now;

            // The contractor is found by NIP, then its primary address, then the history record of
            // that address; the same pair is used for both payer and recipient.
            int idKontrahenta = subiekt_api.sys.znajdzKontrahenta(Konfiguracja.NIP, (SqlConnection)Conn, (SqlTransaction)Trans);
            int idSiedzyby = subiekt_api.sys.znajdzAdres(idKontrahenta, (int)subiekt_api.Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans);

            d.Dok_PlatnikId = idKontrahenta;
            d.Dok_PlatnikAdreshId = subiekt_api.sys.znajdzAdresHistoria(idSiedzyby, (SqlConnection)Conn, (SqlTransaction)Trans);

            d.Dok_OdbiorcaId = d.Dok_PlatnikId;
            d.Dok_OdbiorcaAdreshId = d.Dok_PlatnikAdreshId;

            d.Dok_PlatId = 1;
            d.Dok_PlatTermin = DateTime.Now;

            // A Pracownik of 0 means no employee was given: a fixed issuer name is used and the
            // personnel id falls back to 1.
            d.Dok_Wystawil = Konfiguracja.Pracownik != 0 ? Konfiguracja.PracownikName : "NINZA";
            d.Dok_Odebral = string.Empty;
            d.Dok_PersonelId = Konfiguracja.Pracownik == 0 ? 1 : Konfiguracja.Pracownik;

            d.Dok_CenyPoziom = -1;
            d.Dok_CenyTyp = 1;
            d.Dok_Waluta = "PLN";
            d.Dok_WalutaKurs = 1;
            d.Dok_WalutaRodzajKursu = 1;
            d.Dok_CenyRodzajKursu = 1;
            d.Dok_CenyKurs = 1;
            d.Dok_CenyNarzut = 0;
            d.Dok_RabatProc = 0;

            d.Dok_WartUsNetto = 0;
            d.Dok_WartUsBrutto = 0;

            d.Dok_WartTwNetto = Konfiguracja.sumaNetto;
            d.Dok_WartTwBrutto = Konfiguracja.sumaBrutto;

            // Net and VAT are rounded to two places, while the gross values are stored as passed
            // in.
            d.Dok_WartNetto = Math.Round(Konfiguracja.sumaNetto, 2);
            d.Dok_WartVat = Math.Round(Konfiguracja.sumaVat, 2);
            d.Dok_WartBrutto = Konfiguracja.sumaBrutto;

            d.Dok_KwWartosc = Konfiguracja.sumaBrutto;
            d.Dok_KwGotowka = 0;

            d.Dok_Status = 6;
            d.Dok_JestRuchMag = false;
            d.Dok_JestVatAuto = true;
            d.Dok_TerminRealizacji = DateTime.Now;

            // Ustawienie dostawy 
            d.Dok_MagId = Konfiguracja.Magazyn;



            // Because status is still true here, the branch depends only on whether Dodaj
            // succeeds; on failure its ErrMsg is appended to this method's message.
            if (status && !d.Dodaj())
            {
                status = false;
                ErrMsg = "Nie udało się dodać dostawy, błąd:  " + d.ErrMsg;
            }
            else
            {
                int licznik = 1;
                // A position is kept only if its VAT rate and quantity are nonzero, it has stock
                // or already sent orders, Rodzaj is not 3, and it does not exactly cover the
                // requirement; Wymagane 10 with 4 sent and quantity 6 is dropped.
                var wybranedostawy = dtPozycje.Where(c => (c.VATStawka != 0) && (c.Ilosc != 0) && (c.Stan != 0 || c.WyslaneZamowienia > 0) && c.Wymagane != (c.WyslaneZamowienia + c.Ilosc) && c.Rodzaj != 3);

                foreach (var c in wybranedostawy)
                {
                    int dokPoz_Id = c.Id;
                    int rodzajTw = c.Rodzaj;
                    decimal vat = c.VAT;
                    decimal cenaZ = c.CenaZakupu;
                    decimal vatst = c.VATStawka;
                    decimal ilosc = c.Ilosc;
                    decimal stan = c.Stan;
                    decimal wyslane = c.WyslaneZamowienia;
                    decimal wymagane = c.Wymagane;

                    licznik++;
                }
            }


            return status;
        }

        /// <summary>
        /// Matches the name with ordinary string equality, so case and spacing must agree; -1 means
        /// no match or an exception.
        /// </summary>
        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            try
            {
                var magazyny = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie();

                var wybranyMagazyn = magazyny.Where(a => a.Nazwa == nazwaMagazynu).FirstOrDefault();
                if (wybranyMagazyn != null)
                {
                    return wybranyMagazyn.Id;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Reverse of ZnajdzMagazyn: maps an id to its name, with an empty string for no match or
        /// an exception.
        /// </summary>
        public string ZnajdzMagazynId(int idMagazynu)
        {
            try
            {
                var magazyny = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie();

                var wybranyMagazyn = magazyny.Where(a => a.Id == idMagazynu).FirstOrDefault();
                if (wybranyMagazyn != null)
                {
                    return wybranyMagazyn.Nazwa;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
