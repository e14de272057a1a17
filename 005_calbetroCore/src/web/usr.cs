using System;

namespace calbetro.Core.web
{
    /// <summary>The shop customer who placed the order (dok.Uzytkownik).</summary>
    [Serializable]
    public partial class usr
    {
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
    }
}
