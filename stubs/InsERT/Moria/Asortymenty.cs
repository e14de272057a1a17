// Stand-in for the nexo Sfera assortment objects (InsERT.Moria.Asortymenty, entities in
// InsERT.Moria.ModelDanych): products and their features, kept in the handle's store.
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class Asortyment : EncjaBazowa
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public ICollection<CechaAsortymentu> Cechy { get; } = new List<CechaAsortymentu>();
    }

    public partial class CechaAsortymentu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }
}

namespace InsERT.Moria.Asortymenty
{
    public partial interface IAsortyment : IObiektBiznesowy<Asortyment>
    {
    }

    public partial interface IAsortymenty
    {
        DaneZbioru<Asortyment> Dane { get; }
        IAsortyment Znajdz(Asortyment asortyment);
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
        public AsortymentBO(Uchwyt uchwyt, Asortyment dane) : base(uchwyt, dane)
        {
        }
    }

    internal partial class AsortymentyBO : MenedzerObiektow<Asortyment>, IAsortymenty
    {
        public AsortymentyBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IAsortyment Znajdz(Asortyment asortyment)
        {
            return asortyment == null ? null : new AsortymentBO(Uchwyt, asortyment);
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
