/*
 * Defines an extension of the nested UpdProductPrice settings class and helpers that turn InsERT
 * business-object validation failures into readable strings. The UpdProductPrice constructor
 * resets its price-level names and picks a default price field. The WypiszBledy overloads gather
 * errors from one business object and from every other participant in its unit of work.
 */
using calbetro.Core.web.ProduktyPomoc;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.PolaWlasne2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using calbetro.Core.web;
using ProduktyModel = calbetro.Core.web.ProduktyPomoc.Produkty;
using static lormeVan.Set.Produkty.Nexo.UpdProductPrice;
using lormeVan.Get;
using System.Windows.Interop;
using System.Data.Entity;
using static Newtonsoft.Json.JsonConvert;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        #region FlexINVOICE
        public partial class UpdProductPrice
        {
            private bool _TylkoZakupuNarzut;
            private string _Field;

            public bool TylkoZakupuNarzut
            {
                get { return _TylkoZakupuNarzut; }
                set { _TylkoZakupuNarzut = value; }
            }
            public string Field
            {
                get { return _Field; }
                set { _Field = value; }
            }
            /// <summary>
            /// Each price-level name starts as an empty string, and Field defaults to
            /// PolaCen.CenaZakupuBezRabatu.
            /// </summary>
            public UpdProductPrice()
            {
                _PoziomCenyDetal = "";
                _PoziomCenyHurt = "";
                _Poziom3 = "";
                _Poziom4 = "";
                _Poziom5 = "";
                Field = PolaCen.CenaZakupuBezRabatu;
            }
        }

        #endregion

    }

    public static class Rozszerzenia
    {
        #region Rozszerzenia
        /// <summary>
        /// The object must also implement IBusinessObject and IGetUnitOfWork, or the casts throw
        /// InvalidCastException; its own errors come first, then those of the other participants.
        /// </summary>
        internal static List<string> WypiszBledy(this InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy obiektBiznesowy)
        {
            List<string> wynik = new List<string>();
            wynik.AddRange(((InsERT.Mox.BusinessObjects.IBusinessObject)obiektBiznesowy).WypiszBledy());
            // Casting to object forces a reference comparison, so the starting object is skipped
            // and its errors are not listed twice; participants that are not IBusinessObject are
            // ignored.
            foreach (var bo in ((InsERT.Mox.BusinessObjects.IGetUnitOfWork)obiektBiznesowy).UnitOfWork.Participants.OfType<InsERT.Mox.BusinessObjects.IBusinessObject>().Where(bo => (object)bo != (object)obiektBiznesowy))
            {
                wynik.AddRange(bo.WypiszBledy());
            }
            return wynik;
        }
        internal static List<string> WypiszBledy(this InsERT.Mox.BusinessObjects.IBusinessObject obiektBiznesowy)
        {
            List<string> wynik = new List<string>();
            // An object with no invalid entities yields an empty list.
            foreach (var encjaZBledami in obiektBiznesowy.InvalidData)
            {
                foreach (var err in encjaZBledami.Errors)
                {
                    var item = $"{err}{Environment.NewLine}{encjaZBledami.GetType().Name}";
                    wynik.Add(item);
                }
                foreach (var memberErr in encjaZBledami.MemberErrors)
                {
                    // For member key "Cena" with errors "A" and "B" on an entity of type Towar,
                    // this gives "Cena", a newline, then "Towar-A,Towar-B".
                    var item = $"{memberErr.Key}{Environment.NewLine}{String.Join(",", memberErr.Select(b => encjaZBledami.GetType().Name + "-" + b))}";
                    wynik.Add(item);
                }
            }
            return wynik;
        }
        #endregion
    }
}
