using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Builds an order's remarks and custom fields from the pieces the import adds
    /// (DodajElement) and the shop's choice, in its settings (sklepy_ustawienia, section
    /// "Uwagi"), of where each piece goes: no entry - the remarks, "0" - nowhere, any other
    /// value - the custom field of that name.
    /// </summary>
    public partial class Uwagi
    {
        private const string Sekcja = "Uwagi";
        private readonly SqlConnection conn;
        private readonly SqlTransaction trans;
        private readonly int idUstawienia;
        private readonly string bazaEmo;
        private readonly List<KeyValuePair<string, string>> elementy = new List<KeyValuePair<string, string>>();

        public Uwagi(SqlConnection conn, SqlTransaction trans, int idUstawienia, string bazaEmo)
        {
            this.conn = conn;
            this.trans = trans;
            this.idUstawienia = idUstawienia;
            this.bazaEmo = bazaEmo;
        }

        /// <summary>The shop's own fields sent with the order, written to custom fields of their name.</summary>
        public List<calbetro.Core.web.dok.Fields> AdditionalValues { get; set; } = new List<calbetro.Core.web.dok.Fields>();

        /// <summary>The custom fields Stworz filled.</summary>
        public List<UwagiPolaWlasne> UwagiPoleWlasne { get; private set; } = new List<UwagiPolaWlasne>();

        public void DodajElement(UwagiItem element, string wartosc)
        {
            DodajElement(element.ToString(), wartosc);
        }

        /// <summary>A piece named by the shop's own key.</summary>
        public void DodajElement(string element, string wartosc)
        {
            elementy.Add(new KeyValuePair<string, string>(element, wartosc ?? string.Empty));
        }

        private Dictionary<string, string> Ustawienia(int sklep)
        {
            Dictionary<string, string> ustawienia = new Dictionary<string, string>();
            string baza = conn.Database;
            if (!string.IsNullOrEmpty(bazaEmo))
                conn.ChangeDatabase(bazaEmo);
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT su_Name, su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Path = @sekcja", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@sklep", sklep);
                    cmd.Parameters.AddWithValue("@sekcja", Sekcja);
                    using (SqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            ustawienia[r.GetString(0)] = r.IsDBNull(1) ? string.Empty : r.GetValue(1).ToString();
                }
            }
            finally
            {
                if (!string.IsNullOrEmpty(bazaEmo))
                    conn.ChangeDatabase(baza);
            }
            return ustawienia;
        }

        /// <summary>
        /// The remarks text (pieces joined by new lines, or by spaces when
        /// <paramref name="bezNowejLinii"/>); fills UwagiPoleWlasne. <paramref name="zNazwami"/>
        /// puts each piece's name before it; <paramref name="zPustymi"/> keeps empty pieces.
        /// </summary>
        public string Stworz(int sklep, bool bezNowejLinii, bool zNazwami, bool zPustymi)
        {
            Dictionary<string, string> ustawienia = Ustawienia(sklep);
            List<string> tekst = new List<string>();
            UwagiPoleWlasne = new List<UwagiPolaWlasne>();
            foreach (KeyValuePair<string, string> element in elementy)
            {
                if (!zPustymi && string.IsNullOrWhiteSpace(element.Value))
                    continue;
                string gdzie;
                if (!ustawienia.TryGetValue(element.Key, out gdzie) || string.IsNullOrEmpty(gdzie))
                    tekst.Add(zNazwami ? element.Key.Replace("poleWlasne_", string.Empty) + ": " + element.Value : element.Value);
                else if (gdzie != "0")
                    UwagiPoleWlasne.Add(new UwagiPolaWlasne { Pole = gdzie, Wartosc = element.Value });
            }
            foreach (calbetro.Core.web.dok.Fields pole in AdditionalValues ?? new List<calbetro.Core.web.dok.Fields>())
                if (!string.IsNullOrEmpty(pole.SKU) && (zPustymi || !string.IsNullOrWhiteSpace(pole.ValueField)))
                    UwagiPoleWlasne.Add(new UwagiPolaWlasne { Pole = pole.SKU, Wartosc = pole.ValueField });
            return string.Join(bezNowejLinii ? " " : Environment.NewLine, tekst);
        }
    }
}
