namespace subiekt_api.dok
{
    /// <summary>Payment form of a contractor and its shares in percent (kh__Kontrahent).</summary>
    public partial class KontrahentPlatnosc
    {
        public int kh_IdFormaP { get; set; }
        public decimal kh_ProcGotowka { get; set; }
        public decimal kh_ProcKarta { get; set; }
        public decimal kh_ProcKredyt { get; set; }
        public decimal kh_ProcPrzelew { get; set; }
        public decimal kh_ProcPozostalo { get; set; }
    }

    /// <summary>
    /// The payment columns of a document set from one payment: its kind (0 cash, 1 transfer,
    /// 2 card, 3 credit), the payment form, the amount and the card.
    /// </summary>
    public partial class FormaPlatnosci
    {
        public int Typ { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public int dok_PlatId { get; set; }
        public int? dok_KartaId { get; set; }
        public int? dok_KredytId { get; set; }
        public decimal dok_KwGotowka { get; set; }
        public decimal dok_KwKarta { get; set; }
        public decimal dok_KwKredyt { get; set; }
        public decimal dok_KwPrzelew { get; set; }
        public decimal dok_KwDoZaplaty { get; set; }
        public decimal dok_KwWartosc { get; set; }
        /// <summary>Days from the issue date to the payment date.</summary>
        public int TerminDni { get; set; }

        public void setPlatnosc(int typ, int forma, decimal kwota, int karta)
        {
            setPlatnosc(typ, string.Empty, kwota, karta);
            dok_PlatId = forma;
            if (typ == 3)
                dok_KredytId = forma;
        }

        public void setPlatnosc(int typ, string nazwa, decimal kwota, int karta)
        {
            Typ = typ;
            Nazwa = nazwa ?? string.Empty;
            dok_KwGotowka = dok_KwKarta = dok_KwKredyt = dok_KwPrzelew = 0m;
            dok_KartaId = null;
            dok_KredytId = null;
            switch (typ)
            {
                case 1: dok_KwPrzelew = kwota; break;
                case 2: dok_KwKarta = kwota; dok_KartaId = karta > 0 ? karta : (int?)null; break;
                case 3: dok_KwKredyt = kwota; break;
                default: dok_KwGotowka = kwota; break;
            }
            dok_KwWartosc = kwota;
            dok_KwDoZaplaty = typ == 0 ? 0m : kwota;
        }
    }
}
