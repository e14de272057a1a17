// Stand-in for the nexo business-object layer (InsERT.Mox.ObiektyBiznesowe, InsERT.Mox.Validation):
// a business object wraps one entity (Dane), checks it on Zapisz and then keeps it in the
// handle's store, giving a new entity its Id; a manager lists the stored entities.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Sfera;

namespace InsERT.Mox.Validation
{
    public partial interface IDataError
    {
    }

    public partial interface ITypedDataErrorInfo
    {
        IEnumerable<IGrouping<IDataError, string>> MemberErrors { get; }
    }

    /// <summary>A failed check: the text, grouped under it the members it concerns.</summary>
    public partial class DataError : IDataError
    {
        public DataError(string tekst)
        {
            Tekst = tekst;
        }

        public string Tekst { get; }

        public override string ToString()
        {
            return Tekst;
        }
    }

    public partial class TypedDataErrorInfo : ITypedDataErrorInfo
    {
        private readonly List<KeyValuePair<IDataError, string>> bledy = new List<KeyValuePair<IDataError, string>>();

        public void Dodaj(string pole, string tekst)
        {
            bledy.Add(new KeyValuePair<IDataError, string>(new DataError(tekst), pole));
        }

        public bool Puste => bledy.Count == 0;

        public IEnumerable<IGrouping<IDataError, string>> MemberErrors => bledy.GroupBy(b => b.Key, b => b.Value);
    }
}

namespace InsERT.Mox.ObiektyBiznesowe
{
    using InsERT.Mox.Validation;

    /// <summary>An entity the handle stores: an Id given on first save.</summary>
    public abstract partial class EncjaBazowa
    {
        public int Id { get; set; }
    }

    public partial interface IObiektBiznesowy : IDisposable
    {
        bool Zapisz();
        bool Usun();
        IEnumerable<ITypedDataErrorInfo> Bledy { get; }
    }

    public partial interface IObiektBiznesowy<TDane> : IObiektBiznesowy
    {
        TDane Dane { get; }
    }

    public abstract partial class ObiektBiznesowy<TDane> : IObiektBiznesowy<TDane> where TDane : EncjaBazowa
    {
        private readonly List<ITypedDataErrorInfo> bledy = new List<ITypedDataErrorInfo>();

        protected ObiektBiznesowy(Uchwyt uchwyt, TDane dane)
        {
            Uchwyt = uchwyt;
            Dane = dane;
        }

        public Uchwyt Uchwyt { get; }

        public TDane Dane { get; }

        public IEnumerable<ITypedDataErrorInfo> Bledy => bledy;

        /// <summary>Checks the entity; each failed check goes through <paramref name="blad"/>(member, text).</summary>
        protected virtual void Sprawdz(Action<string, string> blad)
        {
        }

        /// <summary>Stores what the entity refers to (addresses, contacts ...), after it is stored.</summary>
        protected virtual void Zapisano()
        {
        }

        protected static int NoweId<T>(List<T> zbior) where T : EncjaBazowa
        {
            return zbior.Count == 0 ? 1 : zbior.Max(e => e.Id) + 1;
        }

        public virtual bool Zapisz()
        {
            bledy.Clear();
            TypedDataErrorInfo info = new TypedDataErrorInfo();
            Sprawdz(info.Dodaj);
            if (!info.Puste)
            {
                bledy.Add(info);
                return false;
            }
            List<TDane> zbior = Uchwyt.Zbior<TDane>();
            if (!zbior.Contains(Dane))
            {
                if (Dane.Id == 0)
                    Dane.Id = NoweId(zbior);
                zbior.Add(Dane);
            }
            Zapisano();
            return true;
        }

        public virtual bool Usun()
        {
            return Uchwyt.Zbior<TDane>().Remove(Dane);
        }

        public void Dispose()
        {
        }
    }

    public partial interface IDane<TEncja>
    {
        IQueryable<TEncja> Wszystkie();
        IQueryable<TEncja> Wszystkie(string[] dolaczane);
        IQueryable<TEncja> Nieaktywne();
        IQueryable<TEncja> Wszystkie(System.Linq.Expressions.Expression<Func<TEncja, bool>> warunek);
    }

    /// <summary>An entity that can be switched off.</summary>
    public partial interface IAktywnosc
    {
        bool Aktywny { get; }
    }

    /// <summary>A manager of business objects: the entities it lists.</summary>
    public partial interface IObiektyBiznesowe<TEncja, TDane> where TDane : IDane<TEncja>
    {
        TDane Dane { get; }
    }

    /// <summary>The stored entities of one type.</summary>
    public partial class DaneZbioru<TDane> : IDane<TDane>
    {
        private readonly Uchwyt uchwyt;

        public DaneZbioru(Uchwyt uchwyt)
        {
            this.uchwyt = uchwyt;
        }

        protected Uchwyt Uchwyt => uchwyt;

        public IQueryable<TDane> Wszystkie()
        {
            return uchwyt.Zbior<TDane>().AsQueryable();
        }

        /// <summary>All entities, with the named related data loaded (all is loaded in memory).</summary>
        public IQueryable<TDane> Wszystkie(string[] dolaczane)
        {
            return Wszystkie();
        }

        public IQueryable<TDane> Wszystkie(System.Linq.Expressions.Expression<Func<TDane, bool>> warunek)
        {
            return Wszystkie().Where(warunek);
        }

        public IQueryable<TDane> Nieaktywne()
        {
            return Wszystkie().Where(e => e is IAktywnosc && !((IAktywnosc)e).Aktywny);
        }
    }

    public abstract partial class MenedzerObiektow<TEncja, TDane> where TEncja : EncjaBazowa where TDane : DaneZbioru<TEncja>
    {
        protected MenedzerObiektow(Uchwyt uchwyt, TDane dane)
        {
            Uchwyt = uchwyt;
            Dane = dane;
        }

        public Uchwyt Uchwyt { get; }

        public TDane Dane { get; }

        /// <summary>The stored entity meeting <paramref name="warunek"/>, else <paramref name="domyslna"/> stored now (data the ERP ships with).</summary>
        protected TEncja Domyslna(System.Func<TEncja, bool> warunek, System.Func<TEncja> domyslna)
        {
            List<TEncja> zbior = Uchwyt.Zbior<TEncja>();
            TEncja encja = zbior.FirstOrDefault(warunek);
            if (encja == null)
            {
                encja = domyslna();
                if (encja.Id == 0)
                    encja.Id = zbior.Count == 0 ? 1 : zbior.Max(e => e.Id) + 1;
                zbior.Add(encja);
            }
            return encja;
        }
    }

    public abstract partial class MenedzerObiektow<TEncja> : MenedzerObiektow<TEncja, DaneZbioru<TEncja>> where TEncja : EncjaBazowa
    {
        protected MenedzerObiektow(Uchwyt uchwyt) : base(uchwyt, new DaneZbioru<TEncja>(uchwyt))
        {
        }
    }
}
