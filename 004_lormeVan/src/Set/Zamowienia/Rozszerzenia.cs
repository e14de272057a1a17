using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>Reads the save errors of a nexo business object as plain messages.</summary>
    public static partial class Rozszerzenia
    {
        public enum WaznoscBledu
        {
            Blad,
            Ostrzezenie
        }

        /// <summary>One save error: its weight, text and the member (field) it concerns.</summary>
        public class BladInfo
        {
            public WaznoscBledu Waznosc { get; set; }
            public string Tresc { get; set; }
            public string Symbol { get; set; }
        }

        /// <summary>The functions of kind <typeparamref name="T"/> the handle has registered.</summary>
        public static IEnumerable<T> PodajZarejestrowaneFunkcje<T>(Uchwyt uchwyt)
        {
            return new List<T> { uchwyt.PodajObiektTypu<T>() };
        }

        /// <summary>Every error of the object's last save, one per member it concerns.</summary>
        public static IEnumerable<BladInfo> PodajBledy(Uchwyt uchwyt, IObiektBiznesowy obiekt)
        {
            List<BladInfo> bledy = new List<BladInfo>();
            if (obiekt == null)
                return bledy;
            foreach (ITypedDataErrorInfo info in obiekt.Bledy)
                foreach (IGrouping<IDataError, string> grupa in info.MemberErrors)
                {
                    if (!grupa.Any())
                        bledy.Add(new BladInfo { Waznosc = WaznoscBledu.Blad, Tresc = grupa.Key.ToString(), Symbol = string.Empty });
                    foreach (string pole in grupa)
                        bledy.Add(new BladInfo { Waznosc = WaznoscBledu.Blad, Tresc = grupa.Key.ToString(), Symbol = pole });
                }
            return bledy;
        }
    }
}
