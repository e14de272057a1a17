using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using calbetro.Core.model;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// Loads (Open) and writes back (Save) the properties of a settings object that its Maps
    /// list names, through the table sklepy_ustawienia. Each map entry is matched to its property,
    /// and each value is converted by the property's type.
    /// </summary>
    public static partial class HelperBase
    {
        public partial class Input
        {
            public string ConnStr { get; set; }
            public int IdUstawienia { get; set; }
            public List<HelpersRejestry.MapRegistry> Maps { get; set; }
            public string Rejestry { get; set; }
        }

        /// <summary>Fills the mapped properties of obj from the stored values; absent ones keep their defaults.</summary>
        public static void Open(Input input, object obj)
        {
            List<KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>> pary = Dopasuj(input.Maps, obj.GetType());
            using (modelRegistry db = new modelRegistry(input.ConnStr))
            {
                List<sklepy_ustawienia> wiersze = db.sklepy_ustawienias.Where(w => w.su_Sklep == input.IdUstawienia && w.su_Path == input.Rejestry).ToList();
                foreach (KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo> para in pary)
                {
                    sklepy_ustawienia wiersz = wiersze.FirstOrDefault(w => w.su_Name == para.Key.DBName);
                    if (wiersz == null || wiersz.su_Value == null)
                    {
                        // a text never stored reads as empty, as the callers compare it with string.Empty
                        if (para.Value.PropertyType == typeof(string) && para.Value.GetValue(obj, null) == null)
                            para.Value.SetValue(obj, string.Empty, null);
                        continue;
                    }
                    object value = Konwertuj(HelpersRejestry.Decode(wiersz.su_Value, para.Key.Koduj, para.Key.WithOutTrim), para.Value.PropertyType);
                    if (value != null)
                        para.Value.SetValue(obj, value, null);
                }
            }
        }

        /// <summary>Writes every mapped property of obj, adding the rows that do not exist yet.</summary>
        public static void Save(Input input, object obj)
        {
            List<KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>> pary = Dopasuj(input.Maps, obj.GetType());
            using (modelRegistry db = new modelRegistry(input.ConnStr))
            {
                List<sklepy_ustawienia> wiersze = db.sklepy_ustawienias.Where(w => w.su_Sklep == input.IdUstawienia && w.su_Path == input.Rejestry).ToList();
                foreach (KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo> para in pary)
                {
                    sklepy_ustawienia wiersz = wiersze.FirstOrDefault(w => w.su_Name == para.Key.DBName);
                    if (wiersz == null)
                    {
                        wiersz = new sklepy_ustawienia { su_Sklep = input.IdUstawienia, su_Path = input.Rejestry, su_Name = para.Key.DBName };
                        db.sklepy_ustawienias.Add(wiersz);
                        wiersze.Add(wiersz);
                    }
                    wiersz.su_Value = HelpersRejestry.Encode(Tekst(para.Value.GetValue(obj, null)), para.Key.Koduj, para.Key.WithOutTrim);
                }
                db.SaveChanges();
            }
        }

        /// <summary>The stored text of a property value.</summary>
        internal static string Tekst(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a stored text to the property's type; null when the text does not make a value
        /// of that type (the property then keeps what it holds).
        /// </summary>
        internal static object Konwertuj(string text, Type type)
        {
            Type typ = Nullable.GetUnderlyingType(type) ?? type;
            if (typ == typeof(string))
                return text;
            if (typ == typeof(bool))
            {
                bool b;
                if (bool.TryParse(text, out b))
                    return b;
                return text == "1" ? true : text == "0" ? (object)false : null;
            }
            if (typ == typeof(DateTime))
            {
                DateTime d;
                return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, out d) ? (object)d : null;
            }
            try
            {
                if (typ.IsEnum)
                    return Enum.Parse(typ, text, true);
                return Convert.ChangeType(text.Replace(',', '.'), typ, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Matches each map entry to its property. Name (or DBName) is compared with the property
        /// name regardless of case, spaces, underscores and Polish letters. An entry left over
        /// then looks among the properties left over between the properties of its matched
        /// neighbours in Maps: as many entries as properties there pair off in order; otherwise
        /// the names sharing the longest piece (three letters at least) pair off. Entries with no
        /// property are left out.
        /// </summary>
        internal static List<KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>> Dopasuj(List<HelpersRejestry.MapRegistry> maps, Type type)
        {
            List<PropertyInfo> props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.MetadataToken).ToList();
            int[] przypisane = new int[maps.Count];
            HashSet<int> zajete = new HashSet<int>();
            for (int i = 0; i < maps.Count; i++)
            {
                przypisane[i] = props.FindIndex(p => p.Name == maps[i].Name);
                if (przypisane[i] < 0)
                    przypisane[i] = props.FindIndex(p => !zajete.Contains(props.IndexOf(p)) && Normalizuj(p.Name) == Normalizuj(maps[i].Name));
                if (przypisane[i] < 0)
                    przypisane[i] = props.FindIndex(p => !zajete.Contains(props.IndexOf(p)) && Normalizuj(p.Name) == Normalizuj(maps[i].DBName));
                if (przypisane[i] >= 0)
                    zajete.Add(przypisane[i]);
            }
            for (int i = 0; i < maps.Count; i++)
            {
                if (przypisane[i] >= 0)
                    continue;
                int koniec = i;
                while (koniec < maps.Count && przypisane[koniec] < 0)
                    koniec++;
                int od = i > 0 ? przypisane[i - 1] : -1;
                int doo = koniec < maps.Count ? przypisane[koniec] : props.Count;
                List<int> wolne = Enumerable.Range(i, koniec - i).ToList();
                List<int> miejsca = Enumerable.Range(od + 1, Math.Max(0, doo - od - 1)).ToList();
                bool czysto = miejsca.All(p => !zajete.Contains(p));
                miejsca.RemoveAll(p => zajete.Contains(p));
                if (czysto && miejsca.Count == wolne.Count)
                {
                    for (int k = 0; k < wolne.Count; k++)
                        przypisane[wolne[k]] = miejsca[k];
                }
                else
                {
                    while (true)
                    {
                        var najlepsza = wolne.SelectMany(m => miejsca.Select(p => new { m, p, ile = WspolnyKawalek(Normalizuj(maps[m].Name), Normalizuj(props[p].Name)) }))
                            .OrderByDescending(x => x.ile).FirstOrDefault();
                        if (najlepsza == null || najlepsza.ile < 3)
                            break;
                        przypisane[najlepsza.m] = najlepsza.p;
                        wolne.Remove(najlepsza.m);
                        miejsca.Remove(najlepsza.p);
                    }
                }
                foreach (int m in Enumerable.Range(i, koniec - i))
                    if (przypisane[m] >= 0)
                        zajete.Add(przypisane[m]);
                i = koniec;
            }
            List<KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>> wynik = new List<KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>>();
            for (int i = 0; i < maps.Count; i++)
                if (przypisane[i] >= 0)
                    wynik.Add(new KeyValuePair<HelpersRejestry.MapRegistry, PropertyInfo>(maps[i], props[przypisane[i]]));
            return wynik;
        }

        /// <summary>Length of the longest piece two names share.</summary>
        private static int WspolnyKawalek(string a, string b)
        {
            int najdluzszy = 0;
            for (int i = 0; i < a.Length; i++)
                for (int j = 0; j < b.Length; j++)
                {
                    int n = 0;
                    while (i + n < a.Length && j + n < b.Length && a[i + n] == b[j + n])
                        n++;
                    najdluzszy = Math.Max(najdluzszy, n);
                }
            return najdluzszy;
        }

        private static string Normalizuj(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (text ?? string.Empty).Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD))
                if (char.IsLetterOrDigit(c))
                    sb.Append(char.ToLowerInvariant(c));
            return sb.ToString();
        }
    }
}
