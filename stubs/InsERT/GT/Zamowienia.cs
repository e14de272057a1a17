// Stand-in for the parts of the Subiekt GT / Navireo COM objects the order writers use: transfers
// (MM) and internal receipts (PW), the issuing details of a document, removing a document, goods
// loaded by id, the components of a kit and the contractors collection opened without a filter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace InsERT
{
    public partial class SuDokumentyManager
    {
        public SuDokument DodajMM() { return Dodaj("MM"); }
        public SuDokument DodajPW() { return Dodaj("PW"); }
    }

    public partial class SuDokument
    {
        public int MagazynOdbiorczyId { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string Wystawil { get; set; }
        public string Odebral { get; set; }
        public string Podtytul { get; set; }

        /// <summary>Removes the saved document from the database (a closed one only when forced).</summary>
        public void Usun(bool wymus)
        {
            if (Zamkniety && !wymus)
                throw new COMException("Dokument " + NumerPelny + " jest zamknięty.");
            Dane.Dokumenty.Remove(this);
        }
    }

    public partial class SuPozycje
    {
        public SuPozycja Dodaj(object towarId)
        {
            return DodajPozycjeRzeczowa(towarId);
        }
    }

    public abstract partial class ProgramGT
    {
        /// <summary>The goods of the database (the same manager as TowaryManager).</summary>
        public TowaryManager Towary => TowaryManager;
    }

    public partial class TowaryManager
    {
        /// <summary>The goods of that id; none is an error.</summary>
        public Towar Wczytaj(object identyfikator)
        {
            int id = Convert.ToInt32(identyfikator);
            Towar towar = program.Sprawdz().Towary.FirstOrDefault(t => t.Identyfikator == id);
            if (towar == null)
                throw new COMException("Nie znaleziono towaru o identyfikatorze " + id);
            return towar;
        }
    }

    /// <summary>A component of a kit: the goods and how many go into one kit.</summary>
    public partial class TwSkladnik
    {
        public int TowarId { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>The components of a kit, numbered from 1.</summary>
    public partial class TwSkladniki
    {
        internal List<TwSkladnik> Lista { get; } = new List<TwSkladnik>();

        public int Liczba => Lista.Count;

        public TwSkladnik Wczytaj(int numer)
        {
            if (numer < 1 || numer > Lista.Count)
                throw new COMException("Nie ma składnika numer " + numer);
            return Lista[numer - 1];
        }

        public TwSkladnik Dodaj(int towarId, decimal ilosc)
        {
            TwSkladnik skladnik = new TwSkladnik { TowarId = towarId, Ilosc = ilosc };
            Lista.Add(skladnik);
            return skladnik;
        }
    }

    public partial class Towar
    {
        public TwSkladniki Skladniki { get; } = new TwSkladniki();
    }

    public partial class KontrahenciManager
    {
        /// <summary>The contractors with the filter left out (Type.Missing or nothing): all of them.</summary>
        public KontrahenciKolekcja OtworzKolekcje(object filtr = null, object sortowanie = null)
        {
            return OtworzKolekcje(filtr as string, sortowanie as string);
        }
    }
}
