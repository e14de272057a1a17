/*
 * Creates stock transfer documents between warehouses in Subiekt GT through its InsERT COM
 * automation. axv signs in with the connection settings held by axu, then builds one document per
 * source warehouse in _magazyny, adds a line for each item and saves it. An error while building
 * documents stops the loop, clears _check and copies the message into axu.ErrMsg. The session is
 * then closed and both COM objects are released. fy holds a warehouse id and a predicate that
 * matches WspolczynnikRotacji entries against it.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Set.Zamowienia;
using calbetro.Core.ERP.Dokumenty;
using Opcje;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        private sealed partial class fx
        {
            internal void axv()
            {
                InsERT.GT gt = new InsERT.GT();

                // Produkt
                gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                // Autentykacja
                if (!axu.ConnectionInfo.IsWindowsAuthentication)
                {
                    // Mixed authentication needs the SQL login and password; under Windows
                    // authentication these stay unset and the current account is used.
                    gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                    gt.Uzytkownik = axu.ConnectionInfo.UserName;
                    gt.UzytkownikHaslo = axu.ConnectionInfo.Password;
                }
                else gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;

                // Serwer (nazwa instancji serwera MS SQL)
                gt.Serwer = axu.ConnectionInfo.Server;
                // Baza (nazwa bazy danych Subiekta)
                gt.Baza = axu.ConnectionInfo.DatabaseName;
                // Operator (kod operatora Subiekta GT)
                gt.Operator = axu.ConnectionInfo.AppUserName;
                // Hasło (hasło operatora Subiekta GT)
                gt.OperatorHaslo = axu.ConnectionInfo.AppPassword;

                int t = 6;
                InsERT.Subiekt sgt = (InsERT.Subiekt)gt.Uruchom(2, t);

                try
                {
                    foreach (var mag in _magazyny)
                    {
                        var dm = sgt.SuDokumentyManager.DodajMM();
                        dm.MagazynNadawczyId = mag.Key;
                        // Both the recipient and the receiving warehouse come from the first item
                        // of the group only, so every item under one source key goes to that
                        // single target.
                        dm.OdbiorcaId = mag.Value.FirstOrDefault().MagazynOdbiorczy;
                        dm.MagazynOdbiorczyId = mag.Value.FirstOrDefault().MagazynOdbiorczy;
                        dm.Tytul = "Rotacja";
                        dm.Podtytul = "Magazynowa";
                        dm.Uwagi = $"Rotacja wygenerowana z Emo.eRP dla zamówienia {numerZamowienia}";
                        dm.KategoriaId = 10;
                        dm.DataWystawienia = DateTime.Now;
                        dm.DataMagazynowa = DateTime.Now;
                        dm.DataOtrzymania = DateTime.Now;
                        dm.WalutaSymbol = "PLN";
                        dm.WalutaKurs = 1;
                        dm.TerminRealizacji = DateTime.Now;
                        // The deferred setting takes precedence over the source-effect setting, so
                        // with both on the document gets the Odlozony status.
                        if (Ustawienia.MMOdlozonySkutekMagazynowy)
                            dm.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                        else if (Ustawienia.MMZeSkutkiemNaZrodlowym)
                            dm.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolanyNa;
                        else
                            dm.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                        foreach (var domament in mag.Value)
                        {
                            // Each item becomes one line, and its quantity is the precomputed
                            // StanPrzeliczonyPodMM.
                            InsERT.SuPozycja pozycja = dm.Pozycje.Dodaj(domament.TowarId);
                            pozycja.IloscJm = domament.StanPrzeliczonyPodMM;
                        }

                        // Each document is saved on its own, so documents saved before a failure
                        // stay in Subiekt.
                        dm.Zapisz();
                    }
                }
                catch (Exception ex)
                {
                    _check = false;
                    axu.ErrMsg = ex.Message;
                }
                // This runs after a caught error as well, so the session is closed either way.
                sgt.Zakoncz();

                System.Runtime.InteropServices.Marshal.ReleaseComObject(sgt);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(gt);
            }
        }

        private sealed class fy
        {
            public int _mag;

            /// <summary>
            /// Returns true when the entry's Magazyn equals _mag, which lets a list be filtered by
            /// warehouse.
            /// </summary>
            internal bool axw(WspolczynnikRotacji a)
            {
                return a.Magazyn == _mag;
            }
        }
    }
}
