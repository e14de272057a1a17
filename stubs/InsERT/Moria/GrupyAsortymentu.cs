// Stand-in for the nexo Sfera assortment groups and the feature/assortment links the category code
// uses (InsERT.Moria.Asortymenty.IGrupyAsortymentu, ICechyAsortymentu.Znajdz(entity),
// ICechaAsortymentu.MoznaUsunac, CechaAsortymentu.Asortymenty): groups are kept in the handle's
// store; a feature's assortments are the stored ones carrying it.
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.ModelDanych
{
    public partial class GrupaAsortymentu : EncjaBazowa
    {
        public string Nazwa { get; set; }
    }

    public partial class CechaAsortymentu
    {
        internal Uchwyt Uchwyt { get; set; }

        /// <summary>The stored assortments carrying this feature (a copy: safe to change them while walking it).</summary>
        public ICollection<Asortyment> Asortymenty =>
            (Uchwyt != null ? new List<Uchwyt> { Uchwyt } : Uchwyt.Otwarte())
                .SelectMany(u => u.Zbior<Asortyment>()).Where(a => a.Cechy.Contains(this)).Distinct().ToList();
    }
}

namespace InsERT.Moria.Asortymenty
{
    public partial interface IGrupaAsortymentu : IObiektBiznesowy<GrupaAsortymentu>
    {
    }

    public partial interface IGrupyAsortymentu
    {
        DaneZbioru<GrupaAsortymentu> Dane { get; }
        IGrupaAsortymentu Utworz();
    }

    public partial interface ICechyAsortymentu
    {
        ICechaAsortymentu Znajdz(CechaAsortymentu cecha);
    }

    public partial interface ICechaAsortymentu
    {
        /// <summary>True when no stored assortment carries the feature.</summary>
        bool MoznaUsunac { get; }
    }

    internal partial class GrupaAsortymentuBO : ObiektBiznesowy<GrupaAsortymentu>, IGrupaAsortymentu
    {
        public GrupaAsortymentuBO(Uchwyt uchwyt, GrupaAsortymentu dane) : base(uchwyt, dane)
        {
        }

        protected override void Sprawdz(System.Action<string, string> blad)
        {
            if (string.IsNullOrWhiteSpace(Dane.Nazwa))
                blad(nameof(GrupaAsortymentu.Nazwa), "Nazwa jest wymagana.");
            else if (Uchwyt.Zbior<GrupaAsortymentu>().Any(g => g != Dane && g.Nazwa == Dane.Nazwa))
                blad(nameof(GrupaAsortymentu.Nazwa), "Grupa o tej nazwie już istnieje.");
        }
    }

    internal partial class GrupyAsortymentuBO : MenedzerObiektow<GrupaAsortymentu>, IGrupyAsortymentu
    {
        public GrupyAsortymentuBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        public IGrupaAsortymentu Utworz()
        {
            return new GrupaAsortymentuBO(Uchwyt, new GrupaAsortymentu());
        }
    }

    internal partial class CechyAsortymentuBO
    {
        public ICechaAsortymentu Znajdz(CechaAsortymentu cecha)
        {
            if (cecha == null)
                return null;
            cecha.Uchwyt = Uchwyt;
            return new CechaAsortymentuBO(Uchwyt, cecha);
        }
    }

    internal partial class CechaAsortymentuBO
    {
        public bool MoznaUsunac => !Uchwyt.Zbior<Asortyment>().Any(a => a.Cechy.Contains(Dane));
    }
}
