/*
 * Works out a payment's amounts when it is copied onto a target document, and looks up a document
 * category by id. The copy method finds the payment's currency and then chooses a conversion based
 * on whether the document, the payment or neither is in the system currency. The category lookup
 * reads all categories through the shared connection and records any failure in ErrMsg.
 */
using System;
using System.Linq;
using lormeVan.Set.Connection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using erp_api;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Faktury
{
    partial class Nexo: IFaktura
    {
        /// <summary>
        /// The document amount is always copied as is, and only the payment amount is recalculated.
        /// The target's Dokument must be set.
        /// </summary>
        private void PrzepiszPlatnoscZKursem(PlatnoscDokumentu platnoscZrodlowa, PlatnoscDokumentu platnoscDocelowa, Waluta walutaSystemowa)
        {
            platnoscDocelowa.KwotaDokumentu = platnoscZrodlowa.KwotaDokumentu;

            // The currency comes from the payment form first, then the settlement of the schedule
            // item, and falls back to the system currency.
            Waluta walutaPlatnosci;
            if (platnoscDocelowa.FormaPlatnosci != null && platnoscDocelowa.FormaPlatnosci.Waluta != null)
            {
                walutaPlatnosci = platnoscDocelowa.FormaPlatnosci.Waluta;
            }
            else if (platnoscDocelowa.PozycjaHarmonogramuRozrachunku != null && platnoscDocelowa.PozycjaHarmonogramuRozrachunku.Rozrachunek != null && platnoscDocelowa.PozycjaHarmonogramuRozrachunku.Rozrachunek.Waluta != null)
            {
                walutaPlatnosci = platnoscDocelowa.PozycjaHarmonogramuRozrachunku.Rozrachunek.Waluta;
            }
            else
            {
                walutaPlatnosci = walutaSystemowa;
            }
            Waluta walutaDokumentu = platnoscDocelowa.Dokument.Waluta;
            // When the currencies match, the source payment amount is copied without any rate
            // being applied.
            if (walutaPlatnosci.Id == walutaDokumentu.Id)
            {
                platnoscDocelowa.KwotaPlatnosci = platnoscZrodlowa.KwotaPlatnosci;
            }
            else if (walutaDokumentu.Id == walutaSystemowa.Id)
            {
                // The system-currency amount is divided by the payment's normalized rate. For
                // example, with a rate of 4.3, 430.00 becomes 100.00 at precision 2.
                platnoscDocelowa.KwotaPlatnosci = decimal.Round((platnoscDocelowa.KwotaDokumentu / platnoscDocelowa.KursWalutyDokumentu.ZnormalizujKurs()), (int)walutaPlatnosci.Precyzja, MidpointRounding.AwayFromZero);
            }
            else if (walutaPlatnosci.Id == walutaSystemowa.Id)
            {
                platnoscDocelowa.KwotaPlatnosci = decimal.Round((platnoscDocelowa.KwotaDokumentu * platnoscDocelowa.KursWalutyDokumentu.ZnormalizujKurs()), (int)walutaPlatnosci.Precyzja, MidpointRounding.AwayFromZero);
            }
            else
            {
                // The amount is first converted to the system currency with the document's own
                // rate and rounded to the document currency's precision, and then divided by the
                // payment's rate.
                decimal kwotaSysDocelowejWal = decimal.Round((platnoscDocelowa.KwotaDokumentu * platnoscDocelowa.Dokument.KursWalutyDokumentu.ZnormalizujKurs()), (int)walutaDokumentu.Precyzja, MidpointRounding.AwayFromZero);
                platnoscDocelowa.KwotaPlatnosci = decimal.Round((kwotaSysDocelowejWal / platnoscDocelowa.KursWalutyDokumentu.ZnormalizujKurs()), (int)walutaPlatnosci.Precyzja, MidpointRounding.AwayFromZero);

            }
        }
        private KategoriaDokumentu GetKategoria(int KategoriaId)
        {
            try
            {
                // All categories are read and filtered in memory, giving null when no Id matches.
                return ((InsERT.Mox.ObiektyBiznesowe.IObiektyBiznesowe<KategoriaDokumentu, InsERT.Moria.Dokumenty.Logistyka.IKategorieDokumentowDane>)((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKategorieDokumentow>()).Dane.Wszystkie(new string[0]).Where((KategoriaDokumentu x) => x.Id == KategoriaId).FirstOrDefault<KategoriaDokumentu>();
            }
            catch (Exception ex)
            {
                // A failure also returns null, so callers must check ErrMsg to tell it apart from
                // a missing category.
                ErrMsg = ex.Message;
                return null;
            }
        }
    }
}
