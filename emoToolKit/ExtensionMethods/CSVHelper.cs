using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace emoToolKit.ExtensionMethods
{
    public static partial class CSVHelper
    {
        public static partial class CreateCSVFromList
        {
            /// <summary>
            /// Writes the list to a text file: a header row of the public property names, then one
            /// row per item, values joined by the separator (values holding it, a quote or a line
            /// break are quoted, inner quotes doubled).
            /// </summary>
            public static void ListToCSV<T>(List<T> list, string filePath, string separator)
            {
                PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                using (StreamWriter w = new StreamWriter(filePath, false, new UTF8Encoding(true)))
                {
                    List<string> pola = new List<string>();
                    foreach (PropertyInfo p in props) pola.Add(Pole(p.Name, separator));
                    w.WriteLine(string.Join(separator, pola));
                    foreach (T item in list)
                    {
                        pola.Clear();
                        foreach (PropertyInfo p in props)
                        {
                            object v = p.GetValue(item, null);
                            pola.Add(Pole(v == null ? string.Empty : v.ToString(), separator));
                        }
                        w.WriteLine(string.Join(separator, pola));
                    }
                }
            }

            private static string Pole(string v, string separator)
            {
                if (v.Contains(separator) || v.Contains("\"") || v.Contains("\n") || v.Contains("\r"))
                    return "\"" + v.Replace("\"", "\"\"") + "\"";
                return v;
            }
        }
    }
}
