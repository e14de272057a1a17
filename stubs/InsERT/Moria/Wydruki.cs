// Stand-in for the nexo Sfera printing and fiscal-device objects (InsERT.Moria.Wydruki,
// InsERT.Moria.Urzadzenia): a print exports the chosen object as a one-page PDF file to the
// given folder; fiscalizing a sales document on an external device registered in the handle's
// store marks it fiscalized and reports the end (with errors when the document or device is not
// known). No device is driven.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    /// <summary>An external device (fiscal printer ...).</summary>
    public partial class UrzadzenieZewnetrzne : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class WzorzecWydruku
    {
        /// <summary>The kind of print the template is for; none means any.</summary>
        public InsERT.Moria.Wydruki.TypWzorcaWydruku? Typ { get; set; }
    }

    public partial class DokumentDS
    {
        /// <summary>The device the document was fiscalized on.</summary>
        public UrzadzenieZewnetrzne Zafiskalizowano { get; set; }
    }
}

namespace InsERT.Moria.Wydruki
{
    public enum TypWzorcaWydruku
    {
        ParagonFiskalny_ZD_7_2,
        FormularzPrzyjecia_PZ_9_1,
        PaAPaA4_11_0,
        Faktura_12_0
    }

    public partial class ParametryDrukowania
    {
        public IEnumerable<WzorzecWydruku> DostepneWzorce { get; internal set; }
        public WzorzecWydruku WybranyWzorzec { get; set; }
        public string FormatEksportu { get; set; }
        public string NazwaDokumentuUzytkownika { get; set; }
        public string SciezkaEksportu { get; set; }
    }

    public partial interface IWydruk : IDisposable
    {
        object ObiektDoWydruku { get; set; }
        ParametryDrukowania ParametryDrukowania { get; }
        void Eksport();
        IEnumerable<string> PobierzListeBledow();
    }

    public partial interface IWydruki
    {
        IWydruk Utworz(TypWzorcaWydruku typ);
    }

    /// <summary>
    /// Exports its object (a document) to "Doku_{name}.pdf" in the export folder; what went
    /// wrong is listed by PobierzListeBledow.
    /// </summary>
    internal partial class WydrukBO : IWydruk
    {
        private readonly List<string> bledy = new List<string>();

        public WydrukBO(IEnumerable<WzorzecWydruku> wzorce)
        {
            ParametryDrukowania = new ParametryDrukowania { DostepneWzorce = wzorce.ToList() };
        }

        public object ObiektDoWydruku { get; set; }
        public ParametryDrukowania ParametryDrukowania { get; }

        public void Eksport()
        {
            bledy.Clear();
            Dokument dokument = ObiektDoWydruku as Dokument;
            if (dokument == null)
                bledy.Add("Brak obiektu do wydruku.");
            if (!string.Equals(ParametryDrukowania.FormatEksportu, "PDF", StringComparison.OrdinalIgnoreCase))
                bledy.Add("Nieobsługiwany format eksportu: " + ParametryDrukowania.FormatEksportu);
            if (string.IsNullOrEmpty(ParametryDrukowania.SciezkaEksportu) || !Directory.Exists(ParametryDrukowania.SciezkaEksportu))
                bledy.Add("Nie ma katalogu eksportu: " + ParametryDrukowania.SciezkaEksportu);
            if (bledy.Count > 0)
                return;
            var wiersze = new List<string> { dokument.NumerWewnetrzny?.PelnaSygnatura, ParametryDrukowania.WybranyWzorzec?.Nazwa };
            foreach (PozycjaDokumentu p in dokument.Pozycje)
                wiersze.Add($"{p.AsortymentAktualny?.Symbol ?? p.Opis} {p.Ilosc} {p.Cena.BruttoPoRabacie:0.00}");
            wiersze.Add($"{dokument.KwotaDoZaplaty:0.00} {dokument.Waluta?.Symbol}");
            File.WriteAllBytes(Path.Combine(ParametryDrukowania.SciezkaEksportu, $"Doku_{ParametryDrukowania.NazwaDokumentuUzytkownika}.pdf"), InsERT.WydrukPdf.Strona(wiersze.Where(w => w != null)));
        }

        public IEnumerable<string> PobierzListeBledow()
        {
            return bledy.ToList();
        }

        public void Dispose()
        {
        }
    }

    internal partial class WydrukiBO : IWydruki
    {
        private readonly Uchwyt uchwyt;

        public WydrukiBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        /// <summary>A print of the given kind, offering the stored templates of that kind.</summary>
        public IWydruk Utworz(TypWzorcaWydruku typ)
        {
            return new WydrukBO(uchwyt.Zbior<WzorzecWydruku>().Where(w => w.Typ == null || w.Typ == typ));
        }
    }
}

namespace InsERT.Moria.Urzadzenia.Core
{
    public partial interface IUrzadzeniaZewnetrzne
    {
        DaneZbioru<UrzadzenieZewnetrzne> Dane { get; }
    }

    internal partial class UrzadzeniaZewnetrzneBO : MenedzerObiektow<UrzadzenieZewnetrzne>, IUrzadzeniaZewnetrzne
    {
        public UrzadzeniaZewnetrzneBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }
}

namespace InsERT.Moria.Urzadzenia
{
    public partial class BladUrzadzenia
    {
        public string GeneralComment { get; set; }
        public string DetailedComment { get; set; }
    }

    public partial class WynikFiskalizacji
    {
        public IEnumerable<BladUrzadzenia> Errors { get; set; }
    }

    public partial class FiskalizacjaRozpoczetaEventArgs : EventArgs
    {
        public int DokumentId { get; set; }
        public int DeviceId { get; set; }
    }

    public partial class FiskalizacjaZakonczonaEventArgs : FiskalizacjaRozpoczetaEventArgs
    {
        public WynikFiskalizacji Wynik { get; set; }
    }

    public partial class FiskalizacjaZablokowanaEventArgs : FiskalizacjaRozpoczetaEventArgs
    {
        public Exception Wyjatek { get; set; }
    }

    public partial interface IFiskalizacjaDokumentu
    {
        event EventHandler<FiskalizacjaZakonczonaEventArgs> ZakonczonoFiskalizacje;
        event EventHandler<FiskalizacjaZablokowanaEventArgs> FiskalizacjaZablokowana;
        void Fiskalizuj(int dokumentId, int urzadzenieId);
    }

    /// <summary>
    /// Fiscalizes a saved sales document on a stored device and reports the end, whose result lists
    /// the errors (unknown document or device, document already fiscalized).
    /// </summary>
    internal partial class FiskalizacjaDokumentuBO : IFiskalizacjaDokumentu
    {
        private readonly Uchwyt uchwyt;

        public FiskalizacjaDokumentuBO(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        public event EventHandler<FiskalizacjaZakonczonaEventArgs> ZakonczonoFiskalizacje;

        public event EventHandler<FiskalizacjaZablokowanaEventArgs> FiskalizacjaZablokowana;

        public void Fiskalizuj(int dokumentId, int urzadzenieId)
        {
            var bledy = new List<BladUrzadzenia>();
            DokumentDS dokument = uchwyt.Zbior<DokumentDS>().FirstOrDefault(d => d.Id == dokumentId);
            UrzadzenieZewnetrzne urzadzenie = uchwyt.Zbior<UrzadzenieZewnetrzne>().FirstOrDefault(u => u.Id == urzadzenieId);
            if (dokument == null)
                bledy.Add(new BladUrzadzenia { GeneralComment = "Brak dokumentu.", DetailedComment = "Id " + dokumentId });
            if (urzadzenie == null)
                bledy.Add(new BladUrzadzenia { GeneralComment = "Brak urządzenia.", DetailedComment = "Id " + urzadzenieId });
            if (dokument?.Zafiskalizowano != null)
                bledy.Add(new BladUrzadzenia { GeneralComment = "Dokument jest już zafiskalizowany.", DetailedComment = dokument.Zafiskalizowano.Nazwa });
            if (bledy.Count == 0)
                dokument.Zafiskalizowano = urzadzenie;
            ZakonczonoFiskalizacje?.Invoke(this, new FiskalizacjaZakonczonaEventArgs { DokumentId = dokumentId, DeviceId = urzadzenieId, Wynik = new WynikFiskalizacji { Errors = bledy } });
        }
    }
}
