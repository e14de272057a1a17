namespace calbetro.Core.ERP.Dokumenty
{
    /// <summary>
    /// Where a line stands on the ERP order it was saved to: its number, the stored line and
    /// quantity, its warehouse and the reservation holding its goods (read back when an order is
    /// updated, handed over as dokument.RemoveItem).
    /// </summary>
    public partial class Linia
    {
        public int Lp { get; set; }
        public int LinID { get; set; }
        public decimal LinIlosc { get; set; }
        public int LinMagId { get; set; }
        public int RezerwacjaId { get; set; }
        public int RezGlId { get; set; }
        public int RezGlSubType { get; set; }
        public int RezGlSubTypeGr { get; set; }
    }
}
