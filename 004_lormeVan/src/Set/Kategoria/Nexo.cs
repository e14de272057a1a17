/*
 * Maps shop categories onto assortment features (cechy) in an InsERT nexo database, using the
 * Sfera handle held in Conn, and links or unlinks those features on products. SprawdzDodajZmien
 * finds or creates a feature by a name built from the category data and returns its id. Check
 * looks an id up either with a configured SQL query or by matching feature names.
 * PrzypiszKategorieProdukt and UsunKategorieProdukt change one feature on one product, while
 * UsunCecha and UsunMasowo strip features from products in bulk. Most failures are reported
 * through ErrMsg together with a -1 or false result instead of an exception.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Get.Query;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Kategoria
{
    public class Nexo : iKategoria
    {
        private string _errorMessage;
        /// <summary>
        /// Cast to Uchwyt by every method except the SQL branch of Check, so it must hold an open
        /// Sfera handle; any other object makes the cast throw.
        /// </summary>
        private object _conn;
        private object _trans;

        public string ErrMsg
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public object Conn
        {
            get { return _conn; }
            set { _conn = value; }
        }

        public object Trans
        {
            get { return _trans; }
            set { _trans = value; }
        }

        public int SprawdzDodajZmien(Dane dane)
        {
            // Cleared only here and in UsunMasowo; the other methods leave any earlier message in
            // place unless they catch an exception.
            ErrMsg = string.Empty;
            int Id = 0;
            string CechaNazwa = string.Empty;

            if (dane.NowyAlgorytm)
            {
                // With the new algorithm the feature name is the category name unchanged, with no
                // id prefix and no length limit.
                CechaNazwa = $"{dane.Nazwa}";
            }
            else
            {
                // The name is built and trimmed before the try block, so a null Nazwa throws to
                // the caller instead of setting ErrMsg.
                int dlugoscNazwyCechy = dane.Nazwa.Length + dane.Id.ToString().Length + 5;

                if (dlugoscNazwyCechy > 50)
                {
                    // Example: a 50-character Nazwa with Id 123 gives 50+3+5 = 58, so 8 leading
                    // characters are dropped and the result is "123:" plus the last 42 characters,
                    // 46 in total.
                    int ucinanie = dlugoscNazwyCechy - 50;
                    string nazwa = dane.Nazwa.Substring(0, ucinanie);
                    CechaNazwa = $"{dane.Id}:{dane.Nazwa.Substring(nazwa.Length)}";
                }
                else
                {
                    CechaNazwa = $"{dane.Id}:{dane.Nazwa}";
                }
            }

            InsERT.Moria.Asortymenty.ICechaAsortymentu iCechaAsortymentu = null;
            try
            {
                InsERT.Moria.Asortymenty.ICechyAsortymentu iCechyAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();

                // Lookup is by the built name, so a category whose name changes gets a new feature
                // instead of renaming the old one.
                iCechaAsortymentu = iCechyAsortymentu.Znajdz(CechaNazwa);

                if (iCechaAsortymentu == null)
                {
                    iCechaAsortymentu = iCechyAsortymentu.Utworz();
                    iCechaAsortymentu.Dane.Nazwa = CechaNazwa;

                    if (!iCechaAsortymentu.Zapisz())
                    {
                        string bledy = string.Empty;
                        // Only the keys of the member errors are collected, one per line; the
                        // error texts themselves are not included.
                        foreach (var bl in iCechaAsortymentu.Bledy)
                        {
                            foreach (var mbl in bl.MemberErrors)
                            {
                                bledy += mbl.Key?.ToString() + Environment.NewLine;
                            }
                        }
                        Id = -1;
                        ErrMsg = bledy;
                    }
                    else
                    {
                        // The id is read after a successful save, when the new feature has been
                        // stored.
                        Id = iCechaAsortymentu.Dane.Id;
                    }
                }
                else
                {
                    Id = iCechaAsortymentu.Dane.Id;
                }
            }
            catch (Exception ex)
            {
                Id = -1;
                ErrMsg = ex.Message;
            }
            finally
            {
                iCechaAsortymentu = null;
            }
            // Returns the feature id on success and -1 on any failure, with the reason in ErrMsg.
            return Id;
        }

        public bool UsunMasowo()
        {
            ErrMsg = string.Empty;
            bool wynik = true;

            try
            {
                var cechaS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                var asortymentyS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                // Every feature whose name contains "EMO-" anywhere is processed, not only names
                // that start with it.
                foreach (var cecha in cechaS.Dane.Wszystkie().Where(c => c.Nazwa.Contains("EMO-")))
                {
                    // A per-feature try lets the loop continue after one feature fails, but the
                    // ErrMsg assignment in its catch replaces messages gathered so far.
                    try
                    {
                        var cechaSn = cechaS.Znajdz(cecha);

                        // The product list is queried again for each feature, and ToList fixes the
                        // set before any product is changed and saved.
                        foreach (var asortyment in asortymentyS.Dane.Wszystkie().Where(a => a.Cechy.Count > 0).ToList())
                        {
                            if (asortyment.Cechy.Where(d => d.Id == cecha.Id).Count() > 0)
                            {
                                var asortymentSn = asortymentyS.Znajdz(asortyment);
                                asortymentSn.Dane.Cechy.Remove(cecha);
                                if (!asortymentSn.Zapisz())
                                {
                                    foreach (var bl in asortymentSn.Bledy)
                                    {
                                        foreach (var mbl in bl.MemberErrors)
                                        {
                                            ErrMsg += mbl.Key?.ToString() + Environment.NewLine;
                                        }
                                        wynik = false;
                                    }
                                }
                                // The feature is also removed from the queried product so that its
                                // collection matches what was just saved.
                                asortyment.Cechy.Remove(cecha);
                            }
                        }

                        // A feature that cannot be deleted is skipped without a message and
                        // without changing the result.
                        if (cechaSn.MoznaUsunac)
                        {
                            if (!cechaSn.Usun())
                            {
                                foreach (var bl in cechaSn.Bledy)
                                {
                                    foreach (var mbl in bl.MemberErrors)
                                    {
                                        ErrMsg += mbl.Key?.ToString() + Environment.NewLine;
                                    }
                                    wynik = false;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrMsg = ex.Message;
                        wynik = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                wynik = false;
            }

            // True only if no product save, feature deletion or exception failed.
            return wynik;
        }

        public bool PrzypiszKategorieProdukt(Dane dane)
        {
            bool wynik = false;
            InsERT.Moria.Asortymenty.IAsortyment iAsortyment = null;
            Asortyment asortyment = null;

            try
            {
                var asortymentS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
                // The product is matched on dane.Towar, while the feature below is matched on
                // dane.Id.
                asortyment = asortymentS.Dane.Wszystkie().Where(a => a.Id == dane.Towar).FirstOrDefault();
                iAsortyment = asortymentS.Znajdz(asortyment);

                var cechaS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                CechaAsortymentu cecha = null;

                if (cechaS.Dane.Wszystkie().Where(a => a.Id == dane.Id).Count() > 0)
                {
                    cecha = cechaS.Dane.Wszystkie().Where(a => a.Id == dane.Id).First();
                }

                // Adding is skipped when the feature is unknown or already on the product, so a
                // repeated call returns false instead of adding a duplicate.
                if (cecha != null && iAsortyment.Dane.Cechy.Where(c => c.Id == cecha.Id).Count() == 0)
                {
                    iAsortyment.Dane.Cechy.Add(cecha);
                    // A failed save returns false without copying Bledy into ErrMsg, unlike
                    // SprawdzDodajZmien.
                    if (iAsortyment.Zapisz())
                    {
                        wynik = true;
                    }
                    else
                    {
                        wynik = false;
                    }
                }
                else
                {
                    wynik = false;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                wynik = false;
            }
            finally
            {
                iAsortyment = null;
            }

            return wynik;

        }

        public bool UsunKategorieProdukt(Dane dane)
        {
            bool wynik = false;
            InsERT.Moria.Asortymenty.IAsortyment iAsortyment = null;
            Asortyment asortyment = null;

            try
            {
                var asortymentS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
                asortyment = asortymentS.Dane.Wszystkie().Where(a => a.Id == dane.Towar).FirstOrDefault();
                iAsortyment = asortymentS.Znajdz(asortyment);

                var cechaS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                CechaAsortymentu cecha = null;

                if (cechaS.Dane.Wszystkie().Where(a => a.Id == dane.Id).Count() > 0)
                {
                    cecha = cechaS.Dane.Wszystkie().Where(a => a.Id == dane.Id).First();
                }

                // The reverse of PrzypiszKategorieProdukt: it removes only a feature the product
                // actually has, otherwise it returns false.
                if (cecha != null && iAsortyment.Dane.Cechy.Where(c => c.Id == cecha.Id).Count() > 0)
                {
                    iAsortyment.Dane.Cechy.Remove(cecha);
                    if (iAsortyment.Zapisz())
                    {
                        wynik = true;
                    }
                    else
                    {
                        wynik = false;
                    }
                }
                else
                {
                    wynik = false;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                wynik = false;
            }
            finally
            {
                iAsortyment = null;
            }

            return wynik;
        }

        public int Check(Dane dane)
        {
            int CechaId = 0;

            // The new algorithm queries SQL through dane.ConnString and does not use Conn; the old
            // one searches features through the Sfera handle.
            if (dane.NowyAlgorytm)
            {
                using (SqlConnection conn = new SqlConnection(dane.ConnString))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // The configured query text is a format string whose {0} and {1} receive
                        // the shop category and the settings id.
                        using (SqlCommand qCommand = new SqlCommand(string.Format(ConfigurationManager.GetWartosc(dane.IdProgramu, Enums.ConfigurationManager.SKLEMO_KATEGORIA_SQL), dane.KategoriaSklepowa, dane.IdUstawienia), conn))
                        {
                            int Id = 0;
                            object oId = qCommand.ExecuteScalar();
                            if (oId != null)
                            {
                                // A non-numeric or null scalar leaves Id at 0, which is then
                                // reported as -1.
                                int.TryParse(oId.ToString(), out Id);
                            }
                            if (Id > 0)
                            {
                                CechaId = Id;
                            }
                            else
                            {
                                CechaId = -1;
                            }
                        }
                        conn.Close();
                    }
                    else
                    {
                        // When the connection is not open the method returns 0, not -1, so callers
                        // can tell a connection problem from a missing category.
                        ErrMsg = "Brak połączenia SQL dla silnika firebird";
                    }
                }
            }
            else
            {
                // The name pattern has no closing part, so Contains alone would also match longer
                // category numbers; PasujeKategoria filters the candidates further.
                string kategoriaString = $"[EMO-{dane.KategoriaSklepowa}";

                var cechaS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                // AsEnumerable runs the PasujeKategoria check in .NET on the rows that passed the
                // Contains filter; this branch has no try, so errors reach the caller.
                CechaAsortymentu cecha = cechaS.Dane.Wszystkie().Where(c => c.Nazwa.Contains(kategoriaString)).AsEnumerable().FirstOrDefault(c => Produkty.Nexo.PasujeKategoria(c.Nazwa, kategoriaString));
                if (cecha != null)
                {
                    CechaId = cecha.Id;
                }
                else
                {
                    CechaId = -1;
                }
            }
            
            return CechaId;
        }

        public bool UsunCecha(int Cecha)
        {
            bool wynik = false;

            try
            {
                InsERT.Moria.Asortymenty.IAsortymenty iAsortyment;
                var cechaS = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                CechaAsortymentu cecha = null;
                // Only links from products to the feature are removed; the feature itself is not
                // deleted.
                if (cechaS.Dane.Wszystkie().Where(c => c.Id == Cecha).Count() > 0)
                {
                    cecha = cechaS.Dane.Wszystkie().Where(c => c.Id == Cecha).First();
                }
                if (cecha != null)
                {
                    iAsortyment = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                    foreach (var asortymentId in cecha.Asortymenty)
                    {
                        var asortymentSzu = iAsortyment.Znajdz(asortymentId);
                        asortymentSzu.Dane.Cechy.Remove(cecha);
                        // True only after at least one product is saved, so a feature with no
                        // products returns false.
                        if (asortymentSzu.Zapisz())
                        {
                            wynik = true;
                        }
                        else
                        {
                            // Stops at the first failed save; products handled before it stay
                            // saved without the feature, and ErrMsg is not set.
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                wynik = false;
            }

            return wynik;
        }
    }
}
