namespace mellaZo.objekty.Interface
{
    using System;
    using System.Linq;

    internal partial class ASubiekt
    {
        /// <summary>Last price level read by ParsujIdCeny, as the shop's setting gives it.</summary>
        private string tl;

        /// <summary>
        /// The ERP price level (the n of tc_CenaNetto{n}) that a shop price setting maps to: the
        /// number the setting ends with ("3", "Cena3", "tc_CenaNetto3"), else the place of the
        /// setting among the ERP's price names (NazwyCen, counted from 1); 0 when neither.
        /// </summary>
        private int ParsujIdCeny(string poziom)
        {
            tl = (poziom ?? string.Empty).Trim();
            string cyfry = new string(tl.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            if (cyfry.Length > 0)
                return int.Parse(cyfry);
            int miejsce = Array.FindIndex(NazwyCen(), n => string.Equals(n, tl, StringComparison.OrdinalIgnoreCase));
            return miejsce + 1;
        }
    }
}
