/*
 * Builds or refreshes the positions of a customer order document in the ERP from a list of
 * imported lines, and totals net, VAT, gross and quantity into an output value. Kit lines may be
 * split or assembled first, and the resulting list is kept in the NoweLinie field. Existing
 * positions are then matched to these lines when updating without removal, and every line not yet
 * applied becomes a new position. Failures stop the work early and leave a message in ErrMsg,
 * usually with an EventID.
 */
#pragma warning disable CS0105

using calbetro.Core;

using System;
using System.Linq;
using InsERT.Moria.Sfera;
using calbetro.Core.ERP;
using System.Collections.Generic;
using calbetro.Core.ERP.Dokumenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Asortymenty;
using Newtonsoft.Json;

#pragma warning restore CS0105

namespace lormeVan.Set.Zamowienia
{
  public partial class Nexo : IZamowienia, IDisposable
  {
    /// <summary>
    /// Returns true when every line was applied; on false, ErrMsg explains why. wyjscie sums
    /// rounded net, VAT and gross per position (unit price times quantity, each rounded to 2
    /// places) and the quantity of non-service goods. The input lines are changed in place:
    /// IsUpdated, Rabat, Symbol, Waga and Pomin may be set on them.
    /// </summary>
    private bool DodajLinie(
      IZamowienieOdKlienta dok,
      List<calbetro.Core.ERP.Dokumenty.Linia> Linie,
      Opcje.Linia Ustawienia,
      long dokumentSklepId,
      out Wartosci wyjscie,
      Decimal totalWithRabat,
      bool kompensata,
      bool rezerwacja,
      List<VatMap> VatMaps,
      int kraj,
      bool isUpdated,
      bool withoutRemoveLines)
    {
      // Outputs and shared state are reset first, so a failure report never carries a message or
      // line list from an earlier call.
      wyjscie = new Wartosci();
      this.ErrMsg = string.Empty;
      bool wynik = true;
      int lp = 1;
      this.NoweLinie = new List<calbetro.Core.ERP.Dokumenty.Linia>();
      // Split kits go into a new list, so matching and position creation work on the component
      // lines while Linie still holds the lines as received. A message from the split or merge
      // stops the call with event 24.
      if (Ustawienia.rozbijKomplet)
      {
        this.NoweLinie = this.RozbijKomplety(Linie, Ustawienia);
        if (Ustawienia.KompletMergeLines)
          this.NoweLinie = ImportDokumentu.MergeLinie(this.NoweLinie);
        if (!string.IsNullOrEmpty(this.ErrMsg))
        {
          this.EventID = 24;
          return false;
        }
      }
      else
        this.NoweLinie = Linie;
      // Assembly reads the original Linie, not NoweLinie, and any message it leaves stops the call
      // with event 23 before the document is touched.
      if (Ustawienia.MontazKompletow)
      {
        this.MontazKompletow(Linie, Ustawienia, dokumentSklepId);
        if (!string.IsNullOrEmpty(this.ErrMsg))
        {
          this.EventID = 23;
          return false;
        }
      }
      if (this.ErrMsg != string.Empty)
        return false;
      try
      {
        // Update mode keeps existing positions: each is matched by product symbol to a new line
        // that has not yet been applied. A position with no match has its reservation released and
        // is removed. The loop runs over a copied list so that removal does not alter the
        // collection being enumerated.
        if (isUpdated & withoutRemoveLines)
        {
          foreach (PozycjaDokumentu xLine in ((IDokument) dok).Dokument.Pozycje.ToList<PozycjaDokumentu>())
          {
            List<calbetro.Core.ERP.Dokumenty.Linia> pasujace = this.NoweLinie.Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => xLine.AsortymentAktualny != null && x.Symbol == xLine.AsortymentAktualny.Symbol)).ToList<calbetro.Core.ERP.Dokumenty.Linia>();
            calbetro.Core.ERP.Dokumenty.Linia znaleziona = null;
            // With a single candidate it is taken if not yet applied. With several, a line of
            // equal quantity is preferred, then any line not yet applied. For example, two lines
            // with symbol X and quantities 3 and 5 meet a position of quantity 5, and the 5 line
            // is taken.
            if (pasujace.Count == 1)
            {
              znaleziona = pasujace.Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => !x.IsUpdated)).FirstOrDefault<calbetro.Core.ERP.Dokumenty.Linia>();
            }
            else
            {
              znaleziona = pasujace.Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => !x.IsUpdated && x.Ilosc == xLine.Ilosc)).FirstOrDefault<calbetro.Core.ERP.Dokumenty.Linia>();
              if (znaleziona == null)
                znaleziona = pasujace.Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => !x.IsUpdated)).FirstOrDefault<calbetro.Core.ERP.Dokumenty.Linia>();
            }
            if (znaleziona != null)
            {
              // The position takes the quantity of the matched line before the reservation is
              // raised and before totals use xLine.Ilosc.
              xLine.Ilosc = znaleziona.Ilosc;
              if (rezerwacja)
                dok.ObslugaRezerwacji.ZwiekszRezerwacjeDoMaksimum(xLine);
              Decimal cenaNetto = 0.0M;
              Decimal cenaBrutto = 0.0M;
              Decimal nettoPoRabacie = 0.0M;
              Decimal bruttoPoRabacie = 0.0M;
              if (Ustawienia.CzyBrutto)
              {
                cenaBrutto = Math.Round(znaleziona.CenaBrutto, 2);
                // Prices on an existing position use the product's own sales VAT rate as a
                // fraction, so the other side of the price is derived from it. For example, gross
                // 123.46 at rate 0.23 gives 123.46 / 1.23 = 100.37398, which rounds to net 100.37.
                cenaNetto = Math.Round(cenaBrutto / (1M + xLine.AsortymentAktualny.StawkaVatSprzedaz.Stawka), 2);
              }
              else
              {
                cenaNetto = Math.Round(znaleziona.CenaNetto, 2);
                cenaBrutto = Math.Round(cenaNetto * (1M + xLine.AsortymentAktualny.StawkaVatSprzedaz.Stawka), 2);
              }
              if (Ustawienia.RabatUst)
                znaleziona.Rabat = this.GetRabatKontrahenata(Ustawienia.Kontrahent);
              if (znaleziona.Rabat > 0.0M)
              {
                // The discount is a percentage and each side is rounded on its own. For example,
                // at 10 percent net 100.37 becomes 90.33 and gross 123.46 becomes 111.11, so the
                // VAT per unit is their difference, 20.78.
                nettoPoRabacie = Math.Round(cenaNetto - cenaNetto * znaleziona.Rabat / 100M, 2);
                bruttoPoRabacie = Math.Round(cenaBrutto - cenaBrutto * znaleziona.Rabat / 100M, 2);
              }
              else
              {
                nettoPoRabacie = cenaNetto;
                bruttoPoRabacie = cenaBrutto;
              }
              if (Ustawienia.CzyBrutto)
              {
                // Only the pair (gross or net) chosen by CzyBrutto is written, and only when a
                // value differs from what the position already holds.
                if (cenaBrutto != xLine.Cena.BruttoPrzedRabatem || bruttoPoRabacie != xLine.Cena.BruttoPoRabacie)
                {
                  xLine.Cena.BruttoPrzedRabatem = cenaBrutto;
                  xLine.Cena.BruttoPoRabacie = bruttoPoRabacie;
                }
              }
              else if (cenaNetto != xLine.Cena.NettoPrzedRabatem || nettoPoRabacie != xLine.Cena.NettoPoRabacie)
              {
                xLine.Cena.NettoPrzedRabatem = cenaNetto;
                xLine.Cena.NettoPoRabacie = nettoPoRabacie;
              }
              wyjscie.Vat += Math.Round((bruttoPoRabacie - nettoPoRabacie) * xLine.Ilosc, 2);
              wyjscie.Netto += Math.Round(nettoPoRabacie * xLine.Ilosc, 2);
              wyjscie.Brutto += Math.Round(bruttoPoRabacie * xLine.Ilosc, 2);
            }
            else
            {
              dok.ObslugaRezerwacji.ZwolnijRezerwacje(xLine);
              ((IDokument) dok).Dokument.Pozycje.Remove(xLine);
            }
            // The quantity of non-service goods is counted after the match branch, so a matched
            // position adds the quantity copied from its line.
            if (!xLine.RodzajAsortymentu.CzyUsluga())
              wyjscie.SumaIlosci += xLine.Ilosc;
            // Marking the line as applied keeps the position-creation loop below from adding it
            // again, and stops a second position with the same symbol from claiming it.
            if (znaleziona != null)
              znaleziona.IsUpdated = true;
          }
        }
        IAsortymenty asortymenty = ((Uchwyt) this.Conn).PodajObiektTypu<IAsortymenty>();
        // Inactive products are read once before the loop. A line whose symbol matches any of them
        // stops the whole call with event 16.
        List<Asortyment> nieaktywne = ((IDane<Asortyment>) ((IObiektyBiznesowe<Asortyment, IAsortymentyDane>) asortymenty).Dane).Nieaktywne().ToList<Asortyment>();
        foreach (calbetro.Core.ERP.Dokumenty.Linia linia in this.NoweLinie.Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => !x.IsUpdated)))
        {
          if (nieaktywne.Where<Asortyment>((System.Func<Asortyment, bool>) (x => x.Symbol == linia.Symbol)).FirstOrDefault<Asortyment>() != null)
          {
            this.ErrMsg = string.Format("Asortyment o symbolu: {0} jest nieaktywny!", linia.Symbol);
            this.EventID = 16;
            return false;
          }
          try
          {
            bool nadajSykbol = false;
            string nadajOpis = string.Empty;
            // The lookup may return null. The two out values are passed on only to DodajProdukt
            // when a missing product has to be created.
            Asortyment asortyment1 = this.SzukajSymbolu(lp, linia, asortymenty, Ustawienia, out nadajSykbol, out nadajOpis);
            StawkaVat stawkaVat = (StawkaVat) null;
            // VAT rate precedence: when rates come from the product, or the line has no numeric
            // rate, and a product was found, the product's sales rate is used. If rates do not
            // come from the product, the line's text rate (percent sign stripped) replaces it,
            // except for a delivery line whose symbol contains the shipping text. Otherwise
            // operation kind 2 forces the ZW rate, any other positive kind uses the text rate, and
            // kind 0 tries the text rate when the numeric rate is 0, then the numeric rate.
            if ((Ustawienia.VATzSubiektGT || linia.VatW == 0M) && asortyment1 != null)
            {
              stawkaVat = asortyment1.StawkaVatSprzedaz;
              if (!Ustawienia.VATzSubiektGT && !(linia.IsDelivery && linia.Symbol.ToLower().Contains("wysyłka")))
              {
                StawkaVat vat = getVAT(linia.VatS.Replace("%", ""), (Uchwyt) this.Conn);
                if (vat.Id != stawkaVat.Id)
                  stawkaVat = vat;
              }
            }
            else if (Ustawienia.RodzajOperacjiVat == 2)
              stawkaVat = getVAT("ZW", (Uchwyt) this.Conn);
            else if (Ustawienia.RodzajOperacjiVat > 0)
              stawkaVat = getVAT(linia.VatS.Replace("%", ""), (Uchwyt) this.Conn);
            else
            {
              if (linia.VatW == 0M)
                stawkaVat = getVAT(linia.VatS.Replace("%", ""), (Uchwyt) this.Conn);
              if (stawkaVat == null)
                stawkaVat = getVAT(Convert.ToDecimal(linia.VatW), (Uchwyt) this.Conn);
            }
            if (VatMaps != null && VatMaps.Count > 0)
            {
              // A VAT map entry matching the line's text rate (percent stripped, trimmed,
              // case-insensitive) for the given country overrides every rate chosen above. NewVAT
              // must parse as a Guid; a parse failure lands in the per-line catch.
              VatMap vatMap = ((IEnumerable<VatMap>) VatMaps).Where<VatMap>((System.Func<VatMap, bool>) (x => linia.VatS.Replace("%", "").Trim().ToLower() == x.VAT.Replace("%", "").Trim().ToLower() && x.Country == kraj)).FirstOrDefault<VatMap>();
              if (vatMap != null)
                stawkaVat = getVAT(new Guid(vatMap.NewVAT), (Uchwyt) this.Conn);
            }
            // A missing product that is not a one-time service is created when product adding is
            // allowed. When adding is disabled and blocking is on, the call fails with event 5.
            // Otherwise the line falls through with no product and is skipped without error.
            if (asortyment1 == null && !linia.CzyUslugaJednorazowa && !Ustawienia.UslugaJednorazowaJezeliNieMa)
            {
              if (!Ustawienia.niedodawajProZam)
              {
                if (!this.DodajProdukt(lp, stawkaVat, nadajSykbol, nadajOpis, linia, Ustawienia, out asortyment1))
                  return false;
              }
              else if (Ustawienia.blokujNowyProdukt)
              {
                this.EventID = 5;
                this.ErrMsg = string.Format("Brak asortymentu o symbolu: {0} w bazie danych lub nieaktywny!", linia.Symbol);
                return false;
              }
            }
            if (Ustawienia.PobierzZamiennik && asortyment1 != null)
            {
              // A replacement is looked up only for a found product. The replacement is
              // the product in the same substitute group with the most stock available in the
              // selected warehouse.
              StanMagazynowy stanMagazynowy = ((IEnumerable<StanMagazynowy>) asortyment1.StanyMagazynowe).Where<StanMagazynowy>((System.Func<StanMagazynowy, bool>) (x => x.Magazyn.Id == Ustawienia.Magazyn)).FirstOrDefault<StanMagazynowy>();
              // This runs when the warehouse has no stock record for the product or its available
              // quantity is zero or less. When no other product in the group has stock, the
              // original product is kept.
              if (stanMagazynowy == null || stanMagazynowy != null && stanMagazynowy.IloscDostepna <= 0M)
              {
                IQueryable<Asortyment> source = (IQueryable<Asortyment>) ((IDane<Asortyment>) ((IObiektyBiznesowe<Asortyment, IAsortymentyDane>) asortymenty).Dane).Wszystkie();
                List<StanMagazynowy> list = source
                  .Where<Asortyment>(p => p.GrupaZamiennikow == asortyment1.GrupaZamiennikow && p.Id != asortyment1.Id)
                  .SelectMany<Asortyment, StanMagazynowy>(p => p.StanyMagazynowe)
                  .Where<StanMagazynowy>(s => s.IloscDostepna > 0M && s.Magazyn.Id == Ustawienia.Magazyn)
                  .OrderByDescending<StanMagazynowy, Decimal>(s => s.IloscDostepna)
                  .ToList<StanMagazynowy>();
                if (list != null && list.Count > 0)
                  asortyment1 = ((IEnumerable<StanMagazynowy>) list).FirstOrDefault<StanMagazynowy>().Asortyment;
              }
            }
            // A position is created for an explicit one-time service, for any found product, or as
            // a one-time service when the fallback flag is on and no product exists.
            if (linia.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && asortyment1 == null || asortyment1 != null))
            {
              Decimal nettoPrzedRabatem = 0.0M;
              Decimal bruttoPrzedRabatem = 0.0M;
              Decimal nettoPoRabacie = 0.0M;
              Decimal bruttoPoRabacie = 0.0M;
              if (Ustawienia.CzyBrutto)
              {
                bruttoPrzedRabatem = Math.Round(linia.CenaBrutto, 2);
                nettoPrzedRabatem = Math.Round(bruttoPrzedRabatem / (1M + stawkaVat.Stawka), 2);
              }
              else
              {
                nettoPrzedRabatem = Math.Round(linia.CenaNetto, 2);
                bruttoPrzedRabatem = Math.Round(nettoPrzedRabatem * (1M + stawkaVat.Stawka), 2);
              }
              if (Ustawienia.RabatUst)
                linia.Rabat = this.GetRabatKontrahenata(Ustawienia.Kontrahent);
              if (linia.Rabat > 0.0M)
              {
                nettoPoRabacie = Math.Round(nettoPrzedRabatem - nettoPrzedRabatem * linia.Rabat / 100M, 2);
                bruttoPoRabacie = Math.Round(bruttoPrzedRabatem - bruttoPrzedRabatem * linia.Rabat / 100M, 2);
              }
              else
              {
                nettoPoRabacie = nettoPrzedRabatem;
                bruttoPoRabacie = bruttoPrzedRabatem;
              }
              wyjscie.Vat += Math.Round((bruttoPoRabacie - nettoPoRabacie) * linia.Ilosc, 2);
              wyjscie.Netto += Math.Round(nettoPoRabacie * linia.Ilosc, 2);
              wyjscie.Brutto += Math.Round(bruttoPoRabacie * linia.Ilosc, 2);
              PozycjaDokumentu pozycjaDokumentu = null;
              // A one-time service needs a unit found by the line's unit text (event 17 when
              // absent). An empty symbol is replaced with a fixed default before the position is
              // added.
              if (linia.CzyUslugaJednorazowa || Ustawienia.UslugaJednorazowaJezeliNieMa && asortyment1 == null)
              {
                InsERT.Moria.ModelDanych.JednostkaMiary jm = Set.Produkty.Nexo.GetJM(linia.JMs, (Uchwyt) this.Conn);
                if (jm == null)
                {
                  this.ErrMsg = string.Format("Brak jednostki {0} {1} w subiekćie.", linia.Symbol, linia.JMs);
                  this.EventID = 17;
                  return false;
                }
                if (string.IsNullOrEmpty(linia.Symbol))
                  linia.Symbol = "USŁUGA_JEDNORAZOWA";
                pozycjaDokumentu = dok.Pozycje.Dodaj(linia.Symbol, linia.Nazwa, linia.Ilosc, jm, new int?(0), linia.Opis, (KlasyfikacjaPKWIU) null);
              }
              else
              {
                if (!asortyment1.Rodzaj.CzyUsluga())
                  wyjscie.SumaIlosci += linia.Ilosc;
                // When the ERP's unit is not forced and the product's sales unit symbol differs
                // from the line's unit (case and spaces ignored), a product unit is searched by
                // barcode equal to the line symbol, then by unit symbol. With neither, the call
                // fails with event 17, naming the product's first unit in the message when one
                // exists.
                if (!Ustawienia.CzyJednostkaSubiekta && asortyment1.JednostkaSprzedazy.JednostkaMiary.Symbol.ToLower().Trim() != linia.JMs.ToLower().Trim())
                {
                  InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu asortymentu = ((IEnumerable<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>) asortyment1.JednostkiMiar).Where<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>((System.Func<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu, bool>) (x => !string.IsNullOrEmpty(x.KodKreskowy) && x.KodKreskowy.ToLower().Trim() == linia.Symbol.ToLower().Trim())).FirstOrDefault<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>();
                  if (asortymentu == null)
                    asortymentu = ((IEnumerable<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>) asortyment1.JednostkiMiar).Where<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>((System.Func<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu, bool>) (x => x.JednostkaMiary.Symbol.ToLower().Trim() == linia.JMs.ToLower().Trim())).FirstOrDefault<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>();
                  if (asortymentu == null)
                  {
                    InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu firstOrDefault = ((IEnumerable<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>) asortyment1.JednostkiMiar).FirstOrDefault<InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu>();
                    this.ErrMsg = firstOrDefault == null || firstOrDefault.JednostkaMiary == null ? string.Format("Brak jednostki {0} {1} do asortymentu - {0}", linia.Symbol, linia.JMs) : string.Format("Brak jednostki {0} {1} do asortymentu. Dodano: {2} {3} - {0}", new object[4]
                    {
                      linia.Symbol,
                      linia.JMs,
                      firstOrDefault != null ? firstOrDefault.JednostkaMiary.Symbol : "",
                      firstOrDefault != null ? firstOrDefault.JednostkaMiary.Nazwa : ""
                    });
                    this.EventID = 17;
                    return false;
                  }
                  // A service with materials is added together with its related positions, and the
                  // position for the product itself is picked from the result. This path uses the
                  // sales unit even when another unit was matched above.
                  if (asortyment1.Rodzaj.CzyUsluga() && ((IEnumerable<Material>) asortyment1.Materialy).Count<Material>() > 0)
                  {
                    IEnumerable<PozycjaDokumentu> linie = dok.Pozycje.DodajZPowiazanymi(asortyment1, linia.Ilosc, asortyment1.JednostkaSprzedazy);
                    pozycjaDokumentu = linie != null ? linie.Where<PozycjaDokumentu>((System.Func<PozycjaDokumentu, bool>) (x => x.Asortyment.Id == asortyment1.Id)).FirstOrDefault<PozycjaDokumentu>() : (PozycjaDokumentu) null;
                  }
                  else
                    pozycjaDokumentu = dok.Pozycje.Dodaj(asortyment1, linia.Ilosc, asortymentu);
                  if (!Ustawienia.VATzSubiektGT)
                    pozycjaDokumentu.StawkaVat = stawkaVat;
                }
                else
                {
                  if (asortyment1.Rodzaj.CzyUsluga() && ((IEnumerable<Material>) asortyment1.Materialy).Count<Material>() > 0)
                  {
                    IEnumerable<PozycjaDokumentu> linie = dok.Pozycje.DodajZPowiazanymi(asortyment1, linia.Ilosc, asortyment1.JednostkaSprzedazy);
                    pozycjaDokumentu = linie != null ? linie.Where<PozycjaDokumentu>((System.Func<PozycjaDokumentu, bool>) (x => x.Asortyment.Id == asortyment1.Id)).FirstOrDefault<PozycjaDokumentu>() : (PozycjaDokumentu) null;
                  }
                  else
                    pozycjaDokumentu = dok.Pozycje.Dodaj(asortyment1, linia.Ilosc, asortyment1.JednostkaSprzedazy);
                  if (!Ustawienia.VATzSubiektGT)
                    pozycjaDokumentu.StawkaVat = stawkaVat;
                }
              }
              if (asortyment1 != null)
              {
                // Mass is the sales unit's nullable mass times quantity. The line's Waga keeps the
                // unit mass, or 0 when none is set.
                pozycjaDokumentu.Masa = asortyment1.JednostkaSprzedazy.Masa * linia.Ilosc;
                linia.Waga = asortyment1.JednostkaSprzedazy.Masa.GetValueOrDefault();
              }
              if (!string.IsNullOrEmpty(linia.Opis) && asortyment1 != null)
                pozycjaDokumentu.Opis = linia.Opis;
              // Only the price pair chosen by CzyBrutto is written to the new position, matching
              // the pair used for the totals above.
              if (Ustawienia.CzyBrutto)
              {
                pozycjaDokumentu.Cena.BruttoPrzedRabatem = bruttoPrzedRabatem;
                pozycjaDokumentu.Cena.BruttoPoRabacie = bruttoPoRabacie;
              }
              else
              {
                pozycjaDokumentu.Cena.NettoPrzedRabatem = nettoPrzedRabatem;
                pozycjaDokumentu.Cena.NettoPoRabacie = nettoPoRabacie;
              }
              // Reservations are raised only for catalog products, never for one-time services.
              if (rezerwacja && asortyment1 != null)
                dok.ObslugaRezerwacji.ZwiekszRezerwacjeDoMaksimum(pozycjaDokumentu);
            }
            else if (!Ustawienia.niedodawajProZam)
            {
              this.ErrMsg = string.Format("Brak asortymentu o symbolu: {0} w bazie danych lub nieaktywny!", linia.Symbol);
              this.EventID = 18;
              return false;
            }
          }
          catch (Exception ex)
          {
            // A failure on one line ends the call at once and names the line's symbol. EventID is
            // left as it was, and the kit step below does not run.
            this.ErrMsg = string.Format("Błąd dodawania pozycji {0}: {1}", linia.Symbol, ex.Message);
            return false;
          }
        }
      }
      catch (Exception ex)
      {
        // Errors outside the per-line block, such as in the update loop or while reading inactive
        // products, set the result to false but still let the kit step below run.
        wynik = false;
        this.ErrMsg = ex.Message;
      }
      // After a split, an original line with no surviving counterpart is appended with Pomin set.
      // A counterpart is any new line whose symbol contains the original symbol, or a type 6 line
      // naming it as parent (both compared case-insensitively). For example, kit K split into type
      // 6 lines with parent K is not appended.
      if (Ustawienia.rozbijKomplet)
      {
        foreach (calbetro.Core.ERP.Dokumenty.Linia linia in Linie)
        {
          calbetro.Core.ERP.Dokumenty.Linia item = linia;
          if (((IEnumerable<calbetro.Core.ERP.Dokumenty.Linia>) this.NoweLinie).Where<calbetro.Core.ERP.Dokumenty.Linia>((System.Func<calbetro.Core.ERP.Dokumenty.Linia, bool>) (x => x.Symbol.ToLower().Contains(item.Symbol.ToLower()) || x.TypeId == 6 && x.ParentSymbol != null && x.ParentSymbol.ToLower() == item.Symbol.ToLower())).Count<calbetro.Core.ERP.Dokumenty.Linia>() == 0)
          {
            item.Pomin = true;
            this.NoweLinie.Add(item);
          }
        }
      }
      return wynik;
    }
  }
}
