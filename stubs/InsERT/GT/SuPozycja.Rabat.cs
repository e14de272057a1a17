// Stand-in for the InsERT GT COM SDK (Subiekt GT automation): the unit net price of a document
// line after its discount, as the kit assembly of the GT order writer reads it.
using System;

namespace InsERT
{
    public partial class SuPozycja
    {
        public decimal CenaNettoPoRabacie => Math.Round(CenaNettoPrzedRabatem * (100m - RabatProcent) / 100m, 2);
    }
}
