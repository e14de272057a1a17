// Stand-in for the nexo Sfera document business objects (InsERT.Moria.Dokumenty.Logistyka): a
// document's positions, reservations and payments, and recalculation of its amount due.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class KlasyfikacjaPKWIU : EncjaBazowa
    {
        public string Symbol { get; set; }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    /// <summary>The positions of a document.</summary>
    public partial class PozycjeDokumentu
    {
        private readonly Dokument dokument;

        public PozycjeDokumentu(Dokument dokument)
        {
            this.dokument = dokument;
        }

        public PozycjaDokumentu Dodaj(Asortyment asortyment, decimal ilosc, JednostkaMiaryAsortymentu jednostka)
        {
            PozycjaDokumentu pozycja = new PozycjaDokumentu
            {
                Dokument = dokument,
                AsortymentAktualny = asortyment,
                Ilosc = ilosc,
                JednostkaMiaryAsortymentAktualny = jednostka,
                StawkaVat = asortyment?.StawkaVatSprzedaz,
                CenaEwidencyjna = asortyment?.CenaEwidencyjna ?? 0m,
            };
            dokument.Pozycje.Add(pozycja);
            asortyment?.PozycjeDokumentu.Add(pozycja);
            return pozycja;
        }

        /// <summary>A one-off position of a product not in the register (symbol and name only).</summary>
        public PozycjaDokumentu Dodaj(string symbol, string nazwa, decimal ilosc, JednostkaMiary jednostka, int? stawka, string opis, KlasyfikacjaPKWIU klasyfikacja)
        {
            // The VAT rate and the PKWiU classification are ignored in this stub, and the symbol
            // and name are kept only in Opis (or not at all when opis is given), whereas nexo puts
            // them on the one-off position it adds.
            PozycjaDokumentu pozycja = Dodaj((Asortyment)null, ilosc, new JednostkaMiaryAsortymentu { JednostkaMiary = jednostka });
            pozycja.Opis = string.IsNullOrEmpty(opis) ? symbol + " " + nazwa : opis;
            return pozycja;
        }

        /// <summary>The position and the positions linked to the product (none in the stand-in's register).</summary>
        public IEnumerable<PozycjaDokumentu> DodajZPowiazanymi(Asortyment asortyment, decimal ilosc, JednostkaMiaryAsortymentu jednostka)
        {
            // This stub adds only the given position and returns it alone, whereas nexo also adds
            // the positions of the products linked to the given one.
            return new List<PozycjaDokumentu> { Dodaj(asortyment, ilosc, jednostka) };
        }
    }

    /// <summary>Stock reservations of a document's positions in its warehouse.</summary>
    public partial class ObslugaRezerwacji
    {
        private readonly Dokument dokument;

        public ObslugaRezerwacji(Dokument dokument)
        {
            this.dokument = dokument;
        }

        private StanMagazynowy Stan(PozycjaDokumentu pozycja)
        {
            return pozycja?.AsortymentAktualny?.StanyMagazynowe.FirstOrDefault(s => s.Magazyn == dokument.Magazyn);
        }

        /// <summary>Reserves as much of the position's quantity as the warehouse has free.</summary>
        public void ZwiekszRezerwacjeDoMaksimum(PozycjaDokumentu pozycja)
        {
            StanMagazynowy stan = Stan(pozycja);
            if (stan == null)
                return;
            decimal wolne = Math.Max(0m, stan.IloscDostepna - stan.IloscZarezerwowanaIlosciowo);
            decimal rezerwacja = Math.Min(wolne, pozycja.Ilosc - pozycja.IloscZarezerwowana);
            pozycja.IloscZarezerwowana += rezerwacja;
            stan.IloscZarezerwowanaIlosciowo += rezerwacja;
        }

        public void ZwolnijRezerwacje(PozycjaDokumentu pozycja)
        {
            StanMagazynowy stan = Stan(pozycja);
            if (stan != null)
                stan.IloscZarezerwowanaIlosciowo -= pozycja.IloscZarezerwowana;
            pozycja.IloscZarezerwowana = 0m;
        }
    }

    /// <summary>The payments of a document.</summary>
    public partial class PlatnosciDokumentu
    {
        private readonly Dokument dokument;

        public PlatnosciDokumentu(Dokument dokument)
        {
            this.dokument = dokument;
        }

        private PlatnoscDokumentu Dodaj(FormaPlatnosci forma, decimal kwota)
        {
            PlatnoscDokumentu platnosc = new PlatnoscDokumentu { FormaPlatnosci = forma, KwotaPlatnosci = kwota, KwotaDokumentu = dokument.KwotaDoZaplaty, Dokument = dokument };
            dokument.PlatnosciDokumentow.Add(platnosc);
            return platnosc;
        }

        /// <summary>Settles the document with a prepayment already booked in the settlements.</summary>
        public PlatnoscDokumentu DodajPrzedplate(PozycjaHarmonogramuRozrachunku pozycja)
        {
            return Dodaj(null, pozycja.Kwota);
        }

        public ICollection<PlatnoscDokumentu> DodajPlatnoscOdroczona(FormaPlatnosci forma, decimal kwota)
        {
            return new List<PlatnoscDokumentu> { Dodaj(forma, kwota) };
        }

        public PlatnoscDokumentu DodajPlatnoscNatychmiastowa(FormaPlatnosci forma, decimal kwota)
        {
            return Dodaj(forma, kwota);
        }
    }

    /// <summary>A document business object: its positions, reservations and payments.</summary>
    public abstract partial class DokumentBO<TDane> : ObiektBiznesowy<TDane> where TDane : Dokument
    {
        protected DokumentBO(Uchwyt uchwyt, TDane dane) : base(uchwyt, dane)
        {
            Pozycje = new PozycjeDokumentu(dane);
            ObslugaRezerwacji = new ObslugaRezerwacji(dane);
            Platnosci = new PlatnosciDokumentu(dane);
        }

        public Dokument Dokument => Dane;
        public PozycjeDokumentu Pozycje { get; }
        public ObslugaRezerwacji ObslugaRezerwacji { get; }
        public PlatnosciDokumentu Platnosci { get; }

        /// <summary>The amount due: the positions' gross values after discount.</summary>
        public void Przelicz()
        {
            Dane.KwotaDoZaplaty = Dane.Pozycje.Sum(p => Math.Round(p.Cena.BruttoPoRabacie * p.Ilosc, 2));
        }

        protected override void Sprawdz(Action<string, string> blad)
        {
            if (Dane.Podmiot == null && Dane is DokumentZK)
                blad(nameof(Dokument.Podmiot), "Dokument wymaga kontrahenta.");
        }

        /// <summary>A new document gets the next number of its configuration.</summary>
        protected override void Zapisano()
        {
            if (Dane.NumerWewnetrzny.Numer == 0)
            {
                Dane.NumerWewnetrzny.Numer = Uchwyt.Zbior<TDane>().Count(d => d.Konfiguracja == Dane.Konfiguracja);
                Dane.NumerWewnetrzny.SygnaturaPrzedNr = Dane.Konfiguracja?.Symbol ?? string.Empty;
                Dane.NumerWewnetrzny.PelnaSygnatura = (Dane.NumerWewnetrzny.SygnaturaPrzedNr + " " + Dane.NumerWewnetrzny.Numer).Trim();
            }
        }
    }
}
