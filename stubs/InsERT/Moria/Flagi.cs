// Stand-in for the nexo Sfera own flags (InsERT.Moria.Flagi): flags defined in the store and the
// flag set on an object.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Flagi
{
    /// <summary>The flag set on one object.</summary>
    public partial class FlagaObiektu
    {
        public Type TypObiektu { get; set; }
        public int IdObiektu { get; set; }
        public FlagaWlasna Flaga { get; set; }
    }

    public partial interface IFlagiWlasne
    {
        DaneZbioru<FlagaWlasna> Dane { get; }
        bool? NadajFlage(int flagaId, Type typObiektu, int idObiektu);
    }

    internal partial class FlagiWlasneBO : MenedzerObiektow<FlagaWlasna>, IFlagiWlasne
    {
        public FlagiWlasneBO(Uchwyt uchwyt) : base(uchwyt)
        {
        }

        /// <summary>Sets the flag on the object (a document's FlagaWlasna too); false when the flag does not exist.</summary>
        public bool? NadajFlage(int flagaId, Type typObiektu, int idObiektu)
        {
            FlagaWlasna flaga = Dane.Wszystkie().FirstOrDefault(f => f.Id == flagaId);
            if (flaga == null)
                return false;
            List<FlagaObiektu> flagi = Uchwyt.Zbior<FlagaObiektu>();
            flagi.RemoveAll(f => f.TypObiektu == typObiektu && f.IdObiektu == idObiektu);
            flagi.Add(new FlagaObiektu { TypObiektu = typObiektu, IdObiektu = idObiektu, Flaga = flaga });
            Dokument dokument = Uchwyt.Zbior<DokumentZK>().Cast<Dokument>().FirstOrDefault(d => d.GetType() == typObiektu && d.Id == idObiektu);
            if (dokument != null)
                dokument.FlagaWlasna = flaga;
            return true;
        }
    }
}
