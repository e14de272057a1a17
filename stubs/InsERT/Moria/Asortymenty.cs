// Stand-in for the nexo Sfera assortment objects (InsERT.Moria.Asortymenty, entities in
// InsERT.Moria.ModelDanych): products and their features, kept in the handle's store.
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class Asortyment : EncjaBazowa, IAktywnosc
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywny { get; set; } = true;
        public ICollection<CechaAsortymentu> Cechy { get; } = new List<CechaAsortymentu>();
    }

    public partial class CechaAsortymentu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }
}

namespace InsERT.Moria.Asortymenty
{
    /// <summary>The units of measure of a product.</summary>
    public partial class JednostkiMiaryAsortymentu
    {
        private readonly Asortyment asortyment;

        public JednostkiMiaryAsortymentu(Asortyment asortyment)
        {
            this.asortyment = asortyment;
        }

        public JednostkaMiaryAsortymentu DodajPodstawowaJednostkeMiary(JednostkaMiary jednostka)
        {
            JednostkaMiaryAsortymentu jm = new JednostkaMiaryAsortymentu { JednostkaMiary = jednostka };
            asortyment.JednostkiMiar.Add(jm);
            asortyment.PodstawowaJednostkaMiaryAsortymentu = jm;
            if (asortyment.JednostkaSprzedazy == null)
                asortyment.JednostkaSprzedazy = jm;
            return jm;
        }

        public JednostkaMiaryAsortymentu PobierzPodstawowaJednostkaMiary()
        {
            return asortyment.PodstawowaJednostkaMiaryAsortymentu;
        }
    }

    public partial class DostawcaAsortymentu
    {
        public Podmiot Dostawca { get; set; }
    }

    /// <summary>The suppliers of a product.</summary>
    public partial class DostawcyAsortymentu
    {
        public List<DostawcaAsortymentu> Dane { get; } = new List<DostawcaAsortymentu>();
        /// <summary>The product the suppliers are of.</summary>
        public Asortyment Asortyment { get; set; }

        public void Dodaj(Podmiot dostawca)
        {
            Dane.Add(new DostawcaAsortymentu { Dostawca = dostawca });
            Asortyment?.DaneDlaPodmiotow.Add(new DaneAsortymentuDlaPodmiotu { Podmiot = dostawca });
        }
    }

    /// <summary>The producer of a product.</summary>
    public partial class ProducentAsortymentu
    {
        public Podmiot Producent { get; private set; }

        public void Ustaw(Podmiot producent)
        {
            Producent = producent;
        }
    }

    public partial interface IAsortyment : IObiektBiznesowy<Asortyment>
    {
        JednostkiMiaryAsortymentu JednostkiMiary { get; }
        DostawcyAsortymentu Dostawcy { get; }
        ProducentAsortymentu Producent { get; }
    }

    public partial interface IAsortymentyDane : IDane<Asortyment>
    {
    }

    public partial class AsortymentyDane : DaneZbioru<Asortyment>, IAsortymentyDane
    {
        public AsortymentyDane(Uchwyt uchwyt) : base(uchwyt)
        {
        }
    }

    public partial interface IAsortymenty : IObiektyBiznesowe<Asortyment, IAsortymentyDane>
    {
        IAsortyment Znajdz(Asortyment asortyment);
        IAsortyment Utworz();
    }

    public partial interface ICechaAsortymentu : IObiektBiznesowy<CechaAsortymentu>
    {
    }

    public partial interface ICechyAsortymentu
    {
        DaneZbioru<CechaAsortymentu> Dane { get; }
        ICechaAsortymentu Znajdz(string nazwa);
        ICechaAsortymentu Utworz();
    }

    internal partial class AsortymentBO : ObiektBiznesowy<Asortyment>, IAsortyment
    {
        protected override void Sprawdz(System.Action<string, string> blad)
        {
            if (string.IsNullOrWhiteSpace(Dane.Symbol))
                blad(nameof(Asortyment.Symbol), "Symbol jest wymagany.");
            else if (Uchwyt.Zbior<Asortyment>().Any(a => a != Dane && a.Symbol == Dane.Symbol))
                blad(nameof(Asortyment.Symbol), "Asortyment o tym symbolu już istnieje.");
        }

        public AsortymentBO(Uchwyt uchwyt, Asortyment dane) : base(uchwyt, dane)
        {
            JednostkiMiary = new JednostkiMiaryAsortymentu(dane);
            Dostawcy.Asortyment = dane;
        }

        public JednostkiMiaryAsortymentu JednostkiMiary { get; }
        public DostawcyAsortymentu Dostawcy { get; } = new DostawcyAsortymentu();
        public ProducentAsortymentu Producent { get; } = new ProducentAsortymentu();
    }

    internal partial class AsortymentyBO : MenedzerObiektow<Asortyment, AsortymentyDane>, IAsortymenty
    {
        public AsortymentyBO(Uchwyt uchwyt) : base(uchwyt, new AsortymentyDane(uchwyt))
        {
        }

        IAsortymentyDane IObiektyBiznesowe<Asortyment, IAsortymentyDane>.Dane => Dane;

        public IAsortyment Znajdz(Asortyment asortyment)
        {
            return asortyment == null ? null : new AsortymentBO(Uchwyt, asortyment);
        }

        public IAsortyment Utworz()
        {
            return new AsortymentBO(Uchwyt, new Asortyment());
        }
    }

    internal partial class CechaAsortymentuBO : ObiektBiznesowy<CechaAsortymentu>, ICechaAsortymentu
    {
        public CechaAsortymentuBO(Uchwyt uchwyt, CechaAsortymentu dane) : base(uchwyt, dane)
        {
        }

        protected override void Sprawdz(System.Action<string, string> blad)
        {
            if (string.IsNullOrWhiteSpace(Dane.Nazwa))
                blad(nameof(CechaAsortymentu.Nazwa), "Nazwa jest wymagana.");
            else if (Uchwyt.Zbior<CechaAsortymentu>().Any(c => c != Dane && c.Nazwa == Dane.Nazwa))
                blad(nameof(CechaAsortymentu.Nazwa), "Cecha o tej nazwie już istnieje.");
        }
    }

    internal partial class CechyAsortymentuBO : MenedzerObiektow<CechaAsortymentu>, ICechyAsortymentu
    {
        public CechyAsortymentuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public ICechaAsortymentu Znajdz(string nazwa)
        {
            CechaAsortymentu cecha = Dane.Wszystkie().FirstOrDefault(c => c.Nazwa == nazwa);
            return cecha == null ? null : new CechaAsortymentuBO(Uchwyt, cecha);
        }

        public ICechaAsortymentu Utworz()
        {
            return new CechaAsortymentuBO(Uchwyt, new CechaAsortymentu());
        }
    }
}
