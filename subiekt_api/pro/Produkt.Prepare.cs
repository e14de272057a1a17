using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// What the shop's product writer needs of a Subiekt GT product: finding it by the column the
    /// settings search by (SzukajPo), adding and changing it, changing one of its fields, and the
    /// model of a product with variants with the features (sl_CechaTw) its variants carry.
    /// </summary>
    public partial class Produkt
    {
        /// <summary>The column products are searched by (Tw_Symbol, Tw_Pole1-8, Tw_Sww, Tw_SymbolDost ...).</summary>
        public string SzukajPo { get; set; } = "Tw_Symbol";

        private SqlCommand cmdZnajdz;

        /// <summary>Prepares the search by SzukajPo for repeated use.</summary>
        public void Prepare()
        {
            cmdZnajdz = Komenda("SELECT TOP 1 tw_Id FROM tw__Towar WHERE " + sys.KolumnaSzukania(SzukajPo) + " = @symbol ORDER BY tw_Id");
            cmdZnajdz.Parameters.Add("@symbol", SqlDbType.VarChar, 50);
        }

        /// <summary>
        /// Id of the product whose SzukajPo column holds <paramref name="symbol"/>, or else, when
        /// <paramref name="ean"/> is given, whose main bar code is that; 0 when there is none.
        /// </summary>
        public int znajdzTowar(string symbol, string ean = "")
        {
            if (cmdZnajdz == null)
                Prepare();
            cmdZnajdz.Parameters["@symbol"].Value = (object)symbol ?? DBNull.Value;
            object o = cmdZnajdz.ExecuteScalar();
            int id = o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            if (id < 1 && !string.IsNullOrEmpty(ean))
                id = sys.znajdzTowar("Tw_PodstKodKresk", ean, Conn, Transaction);
            return id;
        }

        /// <summary>Adds the product Tw_id (as Dodaj); the reason of a failure in ErrMsg.</summary>
        public bool DodajPrepare()
        {
            ErrMsg = string.Empty;
            if (Dodaj())
                return true;
            ErrMsg = "Nie dodano towaru " + Tw_symbol;
            return false;
        }

        /// <summary>
        /// Writes the product Tw_id's data back (as Zmien) and the own fields tw_Pole1-8 that are
        /// filled here.
        /// </summary>
        public bool ZmienPrepare()
        {
            if (!Zmien())
                return false;
            string[] pola = { Tw_pole1, Tw_pole2, Tw_pole3, Tw_pole4, Tw_pole5, Tw_pole6, Tw_pole7, Tw_pole8 };
            for (int i = 0; i < pola.Length; i++)
                if (!string.IsNullOrEmpty(pola[i]) && !ZmienPoleWlasne(Tw_id, (i + 1).ToString(), pola[i]))
                    return false;
            return true;
        }

        /// <summary>
        /// Writes the name Tw_nazwa into the column <paramref name="pole"/> the settings keep the
        /// name in (tw_Nazwa, tw_Opis, an own field ...); only letters, digits and '_' are taken.
        /// </summary>
        public bool ZmienNazwe(string pole)
        {
            if (string.IsNullOrEmpty(pole) || !Array.TrueForAll(pole.ToCharArray(), c => char.IsLetterOrDigit(c) || c == '_'))
            {
                ErrMsg = "Niepoprawna nazwa pola: " + pole;
                return false;
            }
            return Jedno("UPDATE tw__Towar SET " + pole + " = @wartosc WHERE tw_Id = @id", Tw_nazwa);
        }

        /// <summary>Writes the weight Tw_masa of product Tw_id.</summary>
        public bool ZmienMase()
        {
            return Jedno("UPDATE tw__Towar SET tw_Masa = @wartosc WHERE tw_Id = @id", Tw_masa);
        }

        /// <summary>Writes the short description Tw_opis of product Tw_id.</summary>
        public bool ZmienOpisSkrocony()
        {
            return Jedno("UPDATE tw__Towar SET tw_Opis = @wartosc WHERE tw_Id = @id", Tw_opis);
        }

        /// <summary>Writes the main bar code Tw_podstkodkresk of product Tw_id.</summary>
        public bool ZmienKodKreskowy()
        {
            return Jedno("UPDATE tw__Towar SET tw_PodstKodKresk = @wartosc WHERE tw_Id = @id", Tw_podstkodkresk);
        }

        private bool Jedno(string sql, object wartosc)
        {
            ErrMsg = string.Empty;
            SqlCommand cmd = Komenda(sql);
            cmd.Parameters.AddWithValue("@wartosc", wartosc ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id", Tw_id);
            return Zapisz(cmd);
        }

        /// <summary>Id of the model of a product with variants: the product with symbol <paramref name="symbol"/>; 0 when there is none.</summary>
        public int znajdzModel(string symbol)
        {
            int id = sys.znajdzTowar("Tw_Symbol", symbol, Conn, Transaction);
            return id > 0 ? id : 0;
        }

        /// <summary>
        /// Adds the model <paramref name="symbol"/>: a product of that symbol (named by Tw_nazwa,
        /// or by its symbol) under a new id, left in Tw_id.
        /// </summary>
        public bool DodajModel(string symbol)
        {
            Tw_id = sys.Identity("sl_TowarPodstawowy", Conn, Transaction);
            Tw_symbol = symbol;
            if (string.IsNullOrEmpty(Tw_nazwa))
                Tw_nazwa = symbol;
            return DodajPrepare();
        }

        /// <summary>
        /// Ids of the property <paramref name="wlasciwosc"/> and of its value
        /// <paramref name="cecha"/> in the feature list (entries "Wlasciwosc" and "Wlasciwosc:
        /// Cecha"), each added when missing; { 0, 0 } with ErrMsg when that fails.
        /// </summary>
        public int[] DodajWlasciwoscCeche(string wlasciwosc, string cecha)
        {
            try
            {
                return new[] { Cecha(wlasciwosc), Cecha(string.Format("{0}: {1}", wlasciwosc, cecha)) };
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return new[] { 0, 0 };
            }
        }

        private int Cecha(string nazwa)
        {
            using (SqlCommand cmd = Komenda("SELECT ctw_Id FROM sl_CechaTw WHERE ctw_Nazwa = @nazwa"))
            {
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                object o = cmd.ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    return Convert.ToInt32(o);
            }
            int id = sys.Identity("sl_CechaTw", Conn, Transaction);
            using (SqlCommand cmd = Komenda("INSERT INTO sl_CechaTw (ctw_Id, ctw_Nazwa) VALUES (@id, @nazwa)"))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.ExecuteNonQuery();
            }
            return id;
        }
    }
}
