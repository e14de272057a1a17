using System.Data.Linq.Mapping;

namespace calbetro.Context
{
    public partial class magazyny_kolejnosc
    {
        /// <summary>
        /// The warehouse's stock, counted in another database, is taken off the shop's stock
        /// instead of added (WFMAG product reader).
        /// </summary>
        [Column] public bool mag_Substract { get; set; }
    }
}
