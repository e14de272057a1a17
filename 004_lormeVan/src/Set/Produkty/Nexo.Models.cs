/*
 * Defines the data holders used by the product integration and the methods that work against an
 * InsERT Sfera connection. Each method casts a connection object to Uchwyt and asks it for a
 * service through PodajObiektTypu: custom fields, price lists or assortment. The static methods
 * take the connection as a parameter and report through a State or a string array. The instance
 * methods use the Conn member, return false on failure and write the reason to ErrMsg. The photo
 * methods find an assortment item by Id, reopen it for editing by its symbol, change its media
 * list and save it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Dokumenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Slowniki;
using InsERT.Moria.Sfera;
using InsERT.Mox.DatabaseAccess;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Pairs an integer ID with an SKU string; the constructor below starts the atrybuty list
        /// of these as empty.
        /// </summary>
        public class AtrybutSKU
        {
            private int _ID;
            public int ID
            {
                set { _ID = value; }
                get { return _ID; }
            }
            private string _SKU;
            public string SKU
            {
                set { _SKU = value; }
                get { return _SKU; }
            }
        }
        /// <summary>
        /// A plain name/value pair with no defaults, so both strings are null until assigned.
        /// </summary>
        public class PoleDodatkowe
        {
            private string _FieldName;
            private string _FieldValue;
            public string FieldName
            {
                set { _FieldName = value; }
                get { return _FieldName; }
            }
            public string FieldValue
            {
                set { _FieldValue = value; }
                get { return _FieldValue; }
            }
        }
        /// <summary>
        /// Groups a name and SKU with a list of CechaAsortymentu; the list is not created here, so
        /// CechaNexo stays null until a caller assigns one.
        /// </summary>
        public class AddWlasciwosc
        {
            private string _Name;
            private string _SKU;
            private List<CechaAsortymentu> _CechaNexo;
            public string Name
            {
                set { _Name = value; }
                get { return _Name; }
            }
            public string SKU
            {
                set { _SKU = value; }
                get { return _SKU; }
            }
            public List<CechaAsortymentu> CechaNexo
            {
                set { _CechaNexo = value; }
                get { return _CechaNexo; }
            }
        }
        /// <summary>
        /// Links a symbol, a property SKU and a property name to a single CechaAsortymentu, plus
        /// the DodajDoNazwy text; nothing here sets defaults.
        /// </summary>
        private class ModelWlaciwoscCecha
        {
            private string _Symbol;
            private string _SKU_Wlasciwosci;
            private string _Name_Wlasciwosc;
            private CechaAsortymentu _Cecha;
            private string _DodajDoNazwy;
            public string Symbol
            {
                set { _Symbol = value; }
                get { return _Symbol; }
            }
            public string SKU_Wlasciwosci
            {
                set { _SKU_Wlasciwosci = value; }
                get { return _SKU_Wlasciwosci; }
            }
            public string Name_Wlasciwosc
            {
                set { _Name_Wlasciwosc = value; }
                get { return _Name_Wlasciwosc; }
            }
            public CechaAsortymentu Cecha
            {
                set { _Cecha = value; }
                get { return _Cecha; }
            }
            public string DodajDoNazwy
            {
                set { _DodajDoNazwy = value; }
                get { return _DodajDoNazwy; }
            }
        }
        /// <summary>
        /// Outcome of a check: a flag plus a message, with the constructor making Message empty
        /// rather than null.
        /// </summary>
        public class State
        {
            private bool _Result;
            private string _Message;
            public bool Result
            {
                set { _Result = value; }
                get { return _Result; }
            }
            public string Message
            {
                set { _Message = value; }
                get { return _Message; }
            }
            public State()
            {
                _Message = string.Empty;
            }
        }
        /// <summary>
        /// Checks the assortment custom fields in a fixed order: first that the fields can be read,
        /// then "SKU", then "INTERNET", returning the first failure met. If both fields are missing
        /// but reading succeeds, only the SKU message is reported. A null or wrong-typed connection
        /// throws inside the try and comes back as a failed State carrying the exception text.
        /// </summary>
        public static State SprawdzMagazyn(object Conn)
        {
            State tmp = new State { Message = "", Result = false };
            try
            {
                IEnumerable<IZaawansowanePoleWlasne> polewlasne;
                if(((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out polewlasne))
                {
                    // Count() == 1 demands exactly one match, so two fields with the symbol "SKU"
                    // fail with the same "not found" message as none.
                    if(polewlasne.Where(pw => pw.Symbol == "SKU").Count() == 1)
                    {
                        if(polewlasne.Where(pw => pw.Symbol == "INTERNET").Count() == 1)
                        {
                            tmp = new State { Message = "Poprawnie skonfigurowane pola własne!", Result = true };
                        }
                        else
                        {
                            tmp = new State { Message = "Nie znaleziono pola własnego 'INTERNET' w kartotece towarowej!", Result = false };
                        }
                    }
                    else
                    {
                        tmp = new State { Message = "Nie znaleziono pola własnego 'SKU' w kartotece towarowej!", Result = false };
                    }
                }
                else
                {
                    tmp = new State { Message = "Nie zdefiniowano pól własnych 'SKU' oraz 'INTERNET' w kartotece towarowej!", Result = false };
                }
            }
            catch (Exception ex)
            {
                tmp = new State { Message = "Wystąpił błąd: "+ex.Message, Result = false };
            }
            return tmp;
        }  
        /// <summary>
        /// Returns the titles of all price lists in enumeration order. With a null connection the
        /// result is a one-element array holding null. With no price lists it is an empty array.
        /// </summary>
        public static string[] GetCennik(object Conn)
        {
            string[] tmp = new string[1];
            try
            {
                if (Conn != null)
                {
                    var query = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.CennikiICeny.ICenniki>().Dane.Wszystkie();                    
                    // Count() and the foreach below each enumerate the query, so the data is read
                    // twice and the array size comes from the first pass.
                    tmp = new string[query.Count()];
                    int index = 0;
                    foreach (Cennik cennik in query)
                    {
                        tmp[index] = cennik.Tytul;
                        index++;
                    }
                }
            }
            catch(Exception ex)
            {
                // If the exception comes before the resize, the result is a single message. If it
                // comes during the loop, the message replaces the first title and later slots may
                // stay null.
                tmp[0] = ex.Message;
            }
            return tmp;
        }
        /// <summary>
        /// Imports one photo unless the item already has media in the same format. The comparison
        /// ignores case: an existing "JPG" and dane.Format "jpg" match, so nothing is imported and
        /// the method returns true. It also returns true when no item has TowarId.
        /// </summary>
        public bool DodajZdjecie(Int32 TowarId, DaneZdjecia dane)
        {
            bool result = true;
            try
            {
                IAsortymenty artykuly = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                Asortyment towar = artykuly.Dane.Wszystkie().Where(x => x.Id == TowarId).FirstOrDefault();
                if (towar != null)
                {
                    // Znajdz reopens the item as an editable object by its symbol; the using block
                    // disposes it whether saving succeeds or not.
                    using (var TowarIndex = artykuly.Znajdz(towar.Symbol))
                    if (TowarIndex != null)
                        if (TowarIndex.MediaDokumenty().Where(x => x.FormatZdjecia.ToLower() == dane.Format.ToLower()).Count() == 0)
                        {
                            // The imported document must exist before it can be marked as the main
                            // picture, so UstawZdjecieGlowne follows the import.
                            var zdj = TowarIndex.MediaDokumenty().ImportujMediaDokument(dane.Zdjecie, dane.Nazwa, dane.Typ);
                            if (dane.Domyslne)
                                TowarIndex.MediaDokumenty().UstawZdjecieGlowne(zdj.Dane);

                            // Nothing is written until Zapisz; on failure every member error key
                            // is appended to ErrMsg with the symbol and an HTML line break.
                            // Earlier ErrMsg text is kept, while the catch path replaces it.
                            if (TowarIndex.Zapisz())
                            {
                            }
                            else
                            {
                                result = false;
                                foreach (ITypedDataErrorInfo bledy in TowarIndex.Bledy)
                                    foreach (var odpowiedz in bledy.MemberErrors)
                                        ErrMsg += string.Format("Dane: {0}, Opis: {1}<br/>", towar.Symbol, odpowiedz.Key);
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                result = false;
                ErrMsg = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Removes all media from the item with TowarId and saves. If the item is missing or has no
        /// media, nothing is saved and the result stays true.
        /// </summary>
        public bool UsunZdjecia(Int32 TowarId)
        {
            bool result = true;
            try
            {
                IAsortymenty artykuly = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                Asortyment towar = artykuly.Dane.Wszystkie().Where(x => x.Id == TowarId).FirstOrDefault();
                if (towar != null)
                {
                    using (var TowarIndex = artykuly.Znajdz(towar.Symbol))
                    if (TowarIndex != null)
                    {
                        // The media are copied to a list first, so the removals below do not
                        // change the sequence being walked.
                        var obrazki = TowarIndex.MediaDokumenty().ToList();
                        if (obrazki.Count() > 0)
                        {
                            foreach (var obr in obrazki)
                                TowarIndex.MediaDokumenty().Remove(obr);

                            // Saving happens only after all removals; a failed save leaves result
                            // false and appends each member error key with the item symbol to
                            // ErrMsg.
                            if (TowarIndex.Zapisz())
                            {
                            }
                            else
                            {
                                result = false;
                                foreach (ITypedDataErrorInfo bledy in TowarIndex.Bledy)
                                    foreach (var odpowiedz in bledy.MemberErrors)
                                        ErrMsg += string.Format("Dane: {0}, Opis: {1}<br/>", towar.Symbol, odpowiedz.Key);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                ErrMsg = ex.Message;
            }       
            return result;
        }
        /// <summary>
        /// Always fails: it sets ErrMsg to say that activation in this shop must be done from its
        /// administrator panel and returns false.
        /// </summary>
        public bool SetSklepInternet(int TowarId, bool znacznik)
        {
            ErrMsg = "Funkcję aktywacji towarów w sklepie NEXO należy przeprowadzać z poziomu administratora sklepu NEXO!<br/>";
            return false;
        }
        /// <summary>
        /// Always fails with a message saying field changes are only offered for the other shop
        /// type.
        /// </summary>
        public bool ZmienPoleDodatkowe(String pole, String wartosc, int produkt)
        {
            ErrMsg = "Funkcja zmiany pola dodatkowego dostępna dla sklepu emo!";
            return false;
        }
        /// <summary>
        /// Starts atrybuty as an empty list, so callers can add to it without a null check.
        /// </summary>
        public Nexo()
        {
            atrybuty = new List<AtrybutSKU>();
        }
        /// <summary>
        /// Decides whether a symbol is a service. The listed symbols return true without touching
        /// the database. Any other symbol is matched exactly against the assortment, and a missing
        /// item gives false.
        /// </summary>
        public bool CzyUsluga(String symbol, String poCzymSzkac, int magazyn)
        {
            bool result = false;
            switch(symbol)
            {
                case "020526219":
                case "13102023":
                case "k-6439055061":
                case "sanitizotest02":
                case "pentagram-dev":
                    result = true;
                    break;
                default:
                    try
                    {
                        // All assortment items are filtered with Where, so the first item with an
                        // equal symbol decides. An exception gives false and puts its text in
                        // ErrMsg.
                        Asortyment asortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().Where(x => x.Symbol == symbol).FirstOrDefault();
                        if (asortyment != null)
                            result = asortyment.Rodzaj.CzyUsluga();
                        else
                            result = false;
                    }
                    catch (Exception ex)
                    {
                        ErrMsg = ex.Message;
                        result = false;
                    }
                    break;
            }
            return result;
        }
        /// <summary>
        /// Carries product update values. The string fields start empty, while the nullable bool
        /// and decimals start null, so an unset value can be told apart from zero or false.
        /// </summary>
        public class UpdProduct
        {
            private int _A2S_ID;
            public int A2S_ID
            {
                set { _A2S_ID = value; }
                get { return _A2S_ID; }
            }
            private int _ID;
            public int ID
            {
                set { _ID = value; }
                get { return _ID; }
            }
            private bool? _Internet;
            public bool? Internet
            {
                set { _Internet = value; }
                get { return _Internet; }
            }
            private decimal? _SumaStan;
            public decimal? SumaStan
            {
                set { _SumaStan = value; }
                get { return _SumaStan; }
            }
            private decimal? _Stan;
            public decimal? Stan
            {
                set { _Stan = value; }
                get { return _Stan; }
            }
            private string _Status;
            public string Status
            {
                set { _Status = value; }
                get { return _Status; }
            }
            private decimal? _CenaZakupu;
            public decimal? CenaZakupu
            {
                set { _CenaZakupu = value; }
                get { return _CenaZakupu; }
            }
            private string _Dostawca;
            public string Dostawca
            {
                set { _Dostawca = value; }
                get { return _Dostawca; }
            }
            private string _SymbolDostawcy;
            public string SymbolDostawcy
            {
                set { _SymbolDostawcy = value; }
                get { return _SymbolDostawcy; }
            }
            private string _SymbolDostawcywERP;
            public string SymbolDostawcywERP
            {
                set { _SymbolDostawcywERP = value; }
                get { return _SymbolDostawcywERP; }
            }
            /// <summary>
            /// Makes Status and the three supplier strings empty, so readers can use them without
            /// null checks unless null is assigned later.
            /// </summary>
            public UpdProduct()
            {
                _Status = string.Empty;
                _Dostawca = string.Empty;
                _SymbolDostawcy = string.Empty;
                _SymbolDostawcywERP = string.Empty;
            }
        }
        public partial class UpdProductPrice
        {
            /// <summary>
            /// Price data for one product: the level names are strings with no defaults, so they
            /// stay null until set.
            /// </summary>
            private int _ID;
            public int ID
            {
                set { _ID = value; }
                get { return _ID; }
            }
            private string _PoziomCenyDetal;
            public string PoziomCenyDetal
            {
                set { _PoziomCenyDetal = value; }
                get { return _PoziomCenyDetal; }
            }
            private string _PoziomCenyHurt;
            public string PoziomCenyHurt
            {
                set { _PoziomCenyHurt = value; }
                get { return _PoziomCenyHurt; }
            }
            private string _Poziom3;
            public string Poziom3
            {
                set { _Poziom3 = value; }
                get { return _Poziom3; }
            }
            private string _Poziom4;
            public string Poziom4
            {
                set { _Poziom4 = value; }
                get { return _Poziom4; }
            }
            private string _Poziom5;
            public string Poziom5
            {
                set { _Poziom5 = value; }
                get { return _Poziom5; }
            }
            /// <summary>
            /// Ceny holds a Cena object from the price API and is null until a caller assigns one.
            /// </summary>
            private Cena _Ceny;
            public Cena Ceny
            {
                set { _Ceny = value; }
                get { return _Ceny; }
            }
            /// <summary>
            /// CzyAktualizowac defaults to false, so an object that is never set reads as not
            /// flagged.
            /// </summary>
            private bool _CzyAktualizowac;
            public bool CzyAktualizowac
            {
                set { _CzyAktualizowac = value; }
                get { return _CzyAktualizowac; }
            }
            private bool _Flaga;
            private string _Opis;
        }
    }
}
