/*
 * Holds one order document as a mutable set of properties. XmlSerializer maps them to dok_ and f_
 * elements through XmlElement and XmlArray attributes. Alongside those sit connection settings,
 * payments, per-SKU extra fields and grouped order numbers. The constructor gives most string
 * members empty text and a few members fixed starting values, so a freshly built instance has no
 * null in those members. CalculateMD5Hash turns the whole object into JSON with Newtonsoft and
 * passes that text to HashString, so the fingerprint follows every public property and field.
 * Clone returns a deep copy of any serializable object by a BinaryFormatter round trip through
 * memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Security.AccessControl;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Newtonsoft.Json;

namespace calbetro.Core.web {
    /// <summary>
    /// Clone depends on this attribute: BinaryFormatter rejects types that lack it. The same holds
    /// for each nested type and for every object reachable from an instance, such as the items in
    /// the address and line lists and whatever CustomFields holds.
    /// </summary>
    [Serializable]
    public class dok {
        /// <summary>
        /// Backing field for NumerZewnetrzny; the constructor leaves it null. XmlSerializer omits a
        /// null string element, so a document that never sets this has no such element in its XML.
        /// </summary>
        private string _numerZewnetrzny;
        /// <summary>
        /// The connection settings live inside the document and have public properties without
        /// XmlElement names. XmlSerializer therefore writes them under the property names. The JSON
        /// hashed by CalculateMD5Hash includes them too, so two documents that differ only in
        /// connection settings get different hashes.
        /// </summary>
        private string connString;
        private string dbUser;
        private string dbPwd;
        private string dbHost;
        private string dbName;
        /// <summary>
        /// Exposed through Merged; the constructor does not set it, so a new document starts with
        /// false.
        /// </summary>
        private bool merged;
        /// <summary>
        /// Public field that CustomFields also wraps. It is typed object, so its runtime value
        /// decides how XML and JSON serialization treat it. For Clone it must itself be
        /// serializable. The constructor leaves it null.
        /// </summary>
        public object customFields;
        private string _attribut2Field;
        /// <summary>
        /// List of SKU and value pairs, created empty in the constructor. Callers can add to
        /// AdditionalFields without a null check unless the setter has since replaced the list with
        /// null.
        /// </summary>
        private List<Fields> additionalFields;
        /// <summary>
        /// Created empty in the constructor, like additionalFields; Payments exposes the same list
        /// instance, so items added through the property land here.
        /// </summary>
        private List<Payment> payments;

        /// <summary>
        /// Returns a lowercase hex MD5 fingerprint of the current state. Json.NET writes public
        /// properties and fields under their C# names and ignores the XmlElement names. Renaming a
        /// property or changing any value, including nested payments, lines or addresses, gives a
        /// different result. Hashes stored before such a change will no longer match.
        /// </summary>
        public string CalculateMD5Hash()
        {
            // Uses default serializer settings, so a reference loop inside CustomFields or the
            // lists makes Json.NET throw instead of returning a hash.
            string MD5 = HashString(JsonConvert.SerializeObject(this));
            return MD5;
        }

        /// <summary>
        /// Encodes the text as UTF-8, takes its MD5 digest and writes each of the 16 digest bytes
        /// as two lowercase hex digits, so the result is always 32 characters. An empty string
        /// still hashes normally. A null argument makes Encoding.GetBytes throw
        /// ArgumentNullException before any hashing happens.
        /// </summary>
        public static string HashString(string _value)
        {
            // UTF-8 fixes the byte form of non-ASCII characters, such as the ł in the default
            // Dok_Magazyn value. The same text then hashes the same on any machine, whatever its
            // code page.
            byte[] data = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(_value));

            StringBuilder sBuilder = new StringBuilder();

            // Worked example: a digest byte of 10 becomes "0a" and 255 becomes "ff". The x2 format
            // pads every byte to two digits, so each byte keeps a fixed position in the output.
            for (int i = 0; i < data.Length; i++)
            {
                // Bajt na heksadecymalny
                sBuilder.Append(data[i].ToString("x2"));
            }

            return sBuilder.ToString();
        }
        /// <summary>
        /// Fills most string members with empty text and creates the lists and the user object, so
        /// code reading a new document can call string methods or add items without null checks.
        /// Fields are assigned directly, so setter logic such as quote removal in F_Nazwa does not
        /// run here. Untouched members keep language defaults: Data, DataRz, NumerZewnetrzny and
        /// customFields are null, numbers 0, flags false, and ShippingDateDelayed and
        /// Dok_KwotaPobrania null.
        /// </summary>
        public dok() {
            connString = string.Empty;
            dbUser = string.Empty;
            dbPwd = string.Empty;
            dbHost = string.Empty;
            dbName = string.Empty;
            _attribut2Field = string.Empty;
            additionalFields = new List<Fields>();
            payments = new List<Payment>();
            // Empty rather than null, so a new document still writes a dok_GUID element, although
            // an empty one.
            guid = string.Empty;
            manyOrders = new List<GroupNumber>();
            // DeliveryTime is nullable, but a new document starts at 0. A missing value can only
            // come from a caller assigning null.
            deliveryTime = 0;
            licznik = string.Empty;
            numer = string.Empty;
            numerReplace = string.Empty;
            typ = string.Empty;
            referencja = string.Empty;
            dataRealizacji = string.Empty;
            platnoscTekst = string.Empty;
            platnoscStatus = string.Empty;
            platnoscTransakcja = string.Empty;
            statusERP = string.Empty;
            statusERP2 = string.Empty;
            statusERPwithOut = string.Empty;
            bank = string.Empty;
            konto = string.Empty;
            companyOpenHours = string.Empty;
            host = string.Empty;
            // The two sums are text with a comma before the decimals: four places for SumaNetto,
            // two for SumaVat. Code that turns them into numbers needs a culture that reads the
            // comma as the decimal separator. Under invariant parsing the comma counts as a group
            // separator, so "12,50" would read as 1250.
            sumaNetto = "0,0000";
            sumaVat = "0,00";
            waluta = string.Empty;
            prefix = string.Empty;
            suffix = string.Empty;
            kluczObcy = string.Empty;
            uwaga = string.Empty;
            uwagaShipping = string.Empty;
            dok_RodzajOperacjiVat = string.Empty;
            uwagaHandlowiec = string.Empty;
            kgo = string.Empty;
            f_Nazwa = string.Empty;
            f_Subiekt = string.Empty;
            f_Symbol = string.Empty;
            f_NIP = string.Empty;
            f_Mail = string.Empty;
            f_REGON = string.Empty;
            f_Telefon = string.Empty;
            f_Telefon2 = string.Empty;
            f_Faks = string.Empty;
            f_Zrodlo = string.Empty;
            f_KluczObcy = string.Empty;
            f_Modyfikacja = string.Empty;
            f_Dodanie = string.Empty;
            dok_Kraj = string.Empty;
            dok_KatId = string.Empty;
            dok_Kategoria = string.Empty;
            dok_Wystawiajacy = string.Empty;
            // Both ArrayLists start empty, so a new document writes empty adresy and linie wrapper
            // elements rather than omitting them.
            adresy = new ArrayList();
            linie = new ArrayList();
            // Created up front so that Uzytkownik is not null on a new document.
            uzytkownik = new usr();
            // Starts with a fixed non-empty value rather than empty text. Documents that never set
            // Dok_Magazyn still carry this value in their XML and in the hashed JSON.
            dok_Magazyn = "Główny";
            dok_CenyPoziom = string.Empty;
            dok_PrefixNIP = string.Empty;
            // Starts as the text "0", not empty, unlike Dok_PrefixNIP just above it.
            dok_NIPUE = "0";
            dok_DostawaTekst = string.Empty;
            dok_PESEL = string.Empty;
            dok_Grupa = string.Empty;
            dok_Dokument = string.Empty;
            // Nullable, but a new document starts at zero. Dok_KwotaPobrania, the other nullable
            // amount, is left null, so the two differ on an untouched document.
            dok_Zaplacono = 0M;
            dok_Paczkomat = string.Empty;
            dok_AllegroOneBox = string.Empty;
            dok_AllegroOnePunkt = string.Empty;
            dok_PunktOdbioru = string.Empty;
            allegro_nick = string.Empty;
            ebay_nick = string.Empty;
            ebay_kraj = string.Empty;
            dok_Dieta = string.Empty;
            dok_NumerPrzesylki = string.Empty;
            sellerInfo = string.Empty;           
            kodKreskowy = string.Empty;
            numertransakcji = string.Empty;
            zrodlodokumentu = string.Empty;
            // Nullable like Dok_Zaplacono, and likewise starts at zero instead of null.
            kosztydostawy = 0M;
            datatransakcji = string.Empty;
            poledodatkowe1 = string.Empty;
            poledodatkowe2 = string.Empty;
            czydostawapobranie = string.Empty;
            // AddOrders is also the first enum member and so the default value. The explicit
            // assignment keeps AddOrders as the start value even if the enum members are
            // reordered.
            Action = TypAction.AddOrders;
        }

        /// <summary>
        /// Makes a deep copy by writing the whole object graph to an in-memory binary stream and
        /// reading it back. The copy shares no mutable objects, such as lists, with the source.
        /// Every object reachable from source must be marked serializable, or Serialize throws
        /// SerializationException partway through.
        /// </summary>
        public static T Clone<T>(T source)
        {
            // The check uses the static type T, not the runtime type of source. It runs before the
            // null test, so passing null with a non-serializable T throws instead of returning
            // default.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", nameof(source));
            }

            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            // BinaryFormatter copies fields, private ones included, not properties. Setters such
            // as the phone-number cleanup therefore do not run on the copy: values come across
            // exactly as stored.
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Rewinds to the start; without this Deserialize would begin reading at the end of
                // the written data and fail.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Has no XmlElement attribute, so XmlSerializer uses the property name as the element
        /// name. It stays null until assigned.
        /// </summary>
        public string NumerZewnetrzny
        {
            get {
                return _numerZewnetrzny;
            }
            set {
                _numerZewnetrzny = value;
            }
        }

        /// <summary>
        /// Entry type for ManyOrders, pairing a numeric ID with a number and a GUID kept as text.
        /// With no constructor, ID starts at 0 and both strings at null.
        /// </summary>
        [Serializable]
        public class GroupNumber
        {
            private long _ID;
            private string _Number;
            private string _GUID;

            public long ID{
                get {
                    return _ID;
                }
                set {
                    _ID = value;
                }
            }
            public string Number {
                get { return _Number; }
                set {
                    _Number = value;
                }
            }
            public string GUID {
                get { return _GUID; }
                set {
                    _GUID = value;
                }
            }

        }

        /// <summary>
        /// Pairs a number text with a suffix text. Both start null and are stored exactly as given,
        /// with no validation.
        /// </summary>
        [Serializable]
        public class ExtendedData
        {
            private string numberInField;
            private string suffix;

            public string NumberInField {
                get { return numberInField; }
                set { numberInField = value; }
            }

            public string Suffix {
                get { return suffix; }
                set { suffix = value; }
            }

        }

        /// <summary>
        /// One payment record in Payments. Before, After and Total are separate decimals; nothing
        /// here computes one from the others. Date defaults to DateTime.MinValue when never set.
        /// </summary>
        [Serializable]
        public class Payment
        {
            private bool _External;
            private string _OrderID;
            private string _ID;
            private decimal _Total;
            private decimal _After;
            private decimal _Before;
            private string _Currency;
            private string _Comment;
            private DateTime _Date;

            public bool External
            {
                get { return _External; }
                set { _External = value; }
            }

            public string OrderID
            {
                get { return _OrderID; }
                set { _OrderID = value; }
            }

            public string ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            public decimal Total
            {
                get { return _Total; }
                set { _Total = value; }
            }

            public decimal After
            {
                get { return _After; }
                set { _After = value; }
            }

            public decimal Before
            {
                get { return _Before; }
                set { _Before = value; }
            }

            public string Currency
            {
                get { return _Currency; }
                set { _Currency = value; }
            }

            public string Comment
            {
                get { return _Comment; }
                set { _Comment = value; }
            }

            public DateTime Date
            {
                get { return _Date; }
                set { _Date = value; }
            }

        }
        /// <summary>
        /// Item of AdditionalFields holding an SKU and a value, both as text. Nothing here enforces
        /// one entry per SKU, so duplicates are kept in the order they were added.
        /// </summary>
        [Serializable]
        public class Fields
        {
            private string _SKU;
            private string _ValueField;

            public string SKU
            {
                get { return _SKU; }
                set { _SKU = value; }
            }
            public string ValueField
            {
                get { return _ValueField; }
                set { _ValueField = value; }
            }

        }

        /// <summary>
        /// Plain pass-through with no validation, so null or any text is accepted. The same holds
        /// for the four DB properties that follow.
        /// </summary>
        public string ConnString {
            get {
                return connString;
            }
            set {
                connString = value;
            }
        }

        public string DBUser {
            get {
                return dbUser;
            }
            set {
                dbUser = value;
            }
        }

        /// <summary>
        /// Stored as given; being public, it appears under DBPwd in XML and inside the JSON that
        /// CalculateMD5Hash hashes.
        /// </summary>
        public string DBPwd {
            get {
                return dbPwd;
            }
            set {
                dbPwd = value;
            }
        }

        public string DBHost {
            get {
                return dbHost;
            }
            set {
                dbHost = value;
            }
        }

        public string DBName {
            get {
                return dbName;
            }
            set {
                dbName = value;
            }
        }

        [XmlElement("Merged")]
        public bool Merged {
            get {
                return merged;
            }
            set {
                merged = value;
            }
        }

        /// <summary>
        /// XmlElement on an object-typed property: XmlSerializer can write it only when the runtime
        /// value is of a type the serializer knows, such as a primitive. A value of an undeclared
        /// class makes serialization throw InvalidOperationException.
        /// </summary>
        [XmlElement("CustomFields")]
        public object CustomFields {
            get {
                return customFields;
            }
            set {
                customFields = value;
            }
        }

        public string Attribut2Field {
            get {
                return _attribut2Field;
            }
            set {
                _attribut2Field = value;
            }
        }

        /// <summary>
        /// The setter replaces the list reference itself, so assigning null undoes the
        /// constructor's empty list and later Add calls would fail.
        /// </summary>
        public List<Fields> AdditionalFields {
            get {
                return additionalFields;
            }
            set {
                additionalFields = value;
            }
        }

        public List<Payment> Payments {
            get {
                return payments;
            }
            set {
                payments = value;
            }
        }

        /// <summary>
        /// Auto-property without XmlElement, so XML writes it as an Action element holding the
        /// member name, AddOrders or BreakingSets.
        /// </summary>
        public TypAction Action { get; set; }

        /// <summary>
        /// Exactly two members, numbered 0 and 1 by declaration order; the constructor picks
        /// AddOrders.
        /// </summary>
        public enum TypAction {
            AddOrders,
            BreakingSets
        }

        private string guid;

        /// <summary>
        /// The element name dok_GUID comes from the attribute. The hashed JSON uses the property
        /// name GUID instead, so the two formats key this value differently.
        /// </summary>
        [XmlElement("dok_GUID")]
        public string GUID {
            get {
                return guid;
            }

            set {
                guid = value;
            }
        }

        private List<GroupNumber> manyOrders;

        /// <summary>
        /// XmlElement on a list makes XmlSerializer drop the wrapper. Each GroupNumber entry is
        /// written as its own ManyOrders element directly inside the document, and an empty list
        /// writes nothing.
        /// </summary>
        [XmlElement("ManyOrders")]
        public List<GroupNumber> ManyOrders {
            get {
                return this.manyOrders;
            }

            set {
                this.manyOrders = value;
            }
        }

        private Int64 id;

        /// <summary>
        /// 64-bit and starts at 0, so 0 cannot be told apart from an id that was never assigned.
        /// </summary>
        [XmlElement("dok_Id")]
        public Int64 Id {
            get {
                return this.id;
            }

            set {
                this.id = value;
            }
        }

        private Int32? deliveryTime;

        [XmlElement("dok_DeliveryTime")]
        public Int32? DeliveryTime {
            get {
                return this.deliveryTime;
            }

            set {
                this.deliveryTime = value;
            }
        }

        private string licznik;

        [XmlElement("dok_Licznik")]
        public string Licznik {
            get {
                return this.licznik;
            }

            set {
                this.licznik = value;
            }
        }

        private string numer;

        [XmlElement("dok_Numer")]
        public string Numer {
            get {
                return this.numer;
            }

            set {
                this.numer = value;
            }
        }

        /// <summary>
        /// NumerReplace and ReplaceNumer are stored separately. Nothing in this class ties them
        /// together, so setting one leaves the other unchanged.
        /// </summary>
        private string numerReplace;

        [XmlElement("dok_NumerReplace")]
        public string NumerReplace {
            get {
                return this.numerReplace;
            }

            set {
                this.numerReplace = value;
            }
        }

        private bool replaceNumer;

        [XmlElement("dok_ReplaceNumer")]
        public bool ReplaceNumer {
            get {
                return this.replaceNumer;
            }

            set {
                this.replaceNumer = value;
            }
        }

        private string typ;

        [XmlElement("dok_Typ")]
        public string Typ {
            get {
                return this.typ;
            }

            set {
                this.typ = value;
            }
        }

        private string referencja;

        [XmlElement("dok_Referencja")]
        public string Referencja {
            get {
                return this.referencja;
            }

            set {
                this.referencja = value;
            }
        }

        /// <summary>
        /// Dates here are text, not DateTime. Data and DataRz are not set by the constructor, so
        /// they stay null and are left out of XML until assigned, while DataRealizacji starts as
        /// empty text.
        /// </summary>
        private string data;

        [XmlElement("dok_Data")]
        public string Data {
            get {
                return this.data;
            }

            set {
                this.data = value;
            }
        }

        private string dataRealizacji;

        [XmlElement("dok_DataRealizacji")]
        public string DataRealizacji {
            get {
                return this.dataRealizacji;
            }

            set {
                this.dataRealizacji = value;
            }
        }

        private string dataRz;

        [XmlElement("dok_DataRz")]
        public string DataRz {
            get {
                return this.dataRz;
            }

            set {
                this.dataRz = value;
            }
        }

        private Int32 klient;

        [XmlElement("dok_Klient")]
        public Int32 Klient {
            get {
                return this.klient;
            }

            set {
                this.klient = value;
            }
        }

        private Int32 user;

        [XmlElement("dok_User")]
        public Int32 User {
            get {
                return this.user;
            }

            set {
                this.user = value;
            }
        }

        private Int32 platnosc;

        [XmlElement("dok_Platnosc")]
        public Int32 Platnosc {
            get {
                return this.platnosc;
            }

            set {
                this.platnosc = value;
            }
        }

        private string platnoscTekst;

        [XmlElement("dok_PlatnoscTekst")]
        public string PlatnoscTekst {
            get {
                return this.platnoscTekst;
            }

            set {
                this.platnoscTekst = value;
            }
        }

        private Int32 platnoscDni;

        [XmlElement("dok_PlatnoscDni")]
        public Int32 PlatnoscDni {
            get {
                return this.platnoscDni;
            }

            set {
                this.platnoscDni = value;
            }
        }

        private string platnoscStatus;

        [XmlElement("dok_PlatnoscStatus")]
        public string PlatnoscStatus {
            get {
                return this.platnoscStatus;
            }

            set {
                this.platnoscStatus = value;
            }
        }

        private string platnoscTransakcja;

        [XmlElement("dok_PlatnoscTransakcja")]
        public string PlatnoscTransakcja {
            get {
                return this.platnoscTransakcja;
            }

            set {
                this.platnoscTransakcja = value;
            }
        }
        private string statusERP;

        [XmlElement("dok_StatusERP")]
        public string StatusERP
        {
            get
            {
                return this.statusERP;
            }

            set
            {
                this.statusERP = value;
            }
        }
        private string statusERP2;
        [XmlElement("dok_StatusERP2")]
        public string StatusERP2
        {
            get
            {
                return this.statusERP2;
            }

            set
            {
                this.statusERP2 = value;
            }
        }

        private string statusERPwithOut;

        [XmlElement("dok_StatusERPwithOut")]
        public string StatusERPwithOut {
            get {
                return this.statusERPwithOut;
            }

            set {
                this.statusERPwithOut = value;
            }
        }

        private string bank;

        [XmlElement("dok_Bank")]
        public string Bank {
            get {
                return this.bank;
            }

            set {
                this.bank = value;
            }
        }

        private string konto;

        [XmlElement("dok_Konto")]
        public string Konto {
            get {
                return this.konto;
            }

            set {
                this.konto = value;
            }
        }

        private string companyOpenHours;

        [XmlElement("dok_CompanyOpenHours")]
        public string CompanyOpenHours {
            get {
                return this.companyOpenHours;
            }

            set {
                this.companyOpenHours = value;
            }
        }

        private string host;

        [XmlElement("dok_Host")]
        public string Host {
            get {
                return this.host;
            }

            set {
                this.host = value;
            }
        }

        /// <summary>
        /// Suma is a decimal, while SumaNetto and SumaVat are text. No member keeps them consistent
        /// with one another or with WartoscBrutto.
        /// </summary>
        private decimal suma;

        [XmlElement("dok_Suma")]
        public decimal Suma {
            get {
                return this.suma;
            }

            set {
                this.suma = value;
            }
        }

        private string sumaNetto;

        [XmlElement("dok_SumaNetto")]
        public string SumaNetto {
            get {
                return this.sumaNetto;
            }

            set {
                this.sumaNetto = value;
            }
        }

        private string sumaVat;

        [XmlElement("dok_SumaVat")]
        public string SumaVat {
            get {
                return this.sumaVat;
            }

            set {
                this.sumaVat = value;
            }
        }

        private Int32 status;

        [XmlElement("dok_Status")]
        public Int32 Status {
            get {
                return this.status;
            }

            set {
                this.status = value;
            }
        }

        /// <summary>
        /// The property name FlagaWejscie differs from the element name dok_Flaga. Renaming the
        /// property changes only the JSON hash input, not the XML.
        /// </summary>
        private Int32 flaga;

        [XmlElement("dok_Flaga")]
        public Int32 FlagaWejscie
        {
            get {
                return this.flaga;
            }

            set {
                this.flaga = value;
            }
        }

        /// <summary>
        /// Same split naming as FlagaWejscie: the element is dok_FlagaAlternative, the property
        /// FlagaWejscieAlternative.
        /// </summary>
        private Int32 flagaAlternative;

        [XmlElement("dok_FlagaAlternative")]
        public Int32 FlagaWejscieAlternative
        {
            get
            {
                return this.flagaAlternative;
            }

            set
            {
                this.flagaAlternative = value;
            }
        }
        private Int32 widok;

        [XmlElement("dok_Widok")]
        public Int32 Widok {
            get {
                return this.widok;
            }

            set {
                this.widok = value;
            }
        }

        private string waluta;

        [XmlElement("dok_Waluta")]
        public string Waluta {
            get {
                return this.waluta;
            }

            set {
                this.waluta = value;
            }
        }

        /// <summary>
        /// Not set by the constructor, so a new document has a rate of 0.
        /// </summary>
        private decimal kurs;

        [XmlElement("dok_Kurs")]
        public decimal Kurs {
            get {
                return this.kurs;
            }

            set {
                this.kurs = value;
            }
        }

        private string prefix;

        [XmlElement("dok_Prefix")]
        public string Prefix {
            get {
                return this.prefix;
            }

            set {
                this.prefix = value;
            }
        }

        private string suffix;

        [XmlElement("dok_Suffix")]
        public string Suffix {
            get {
                return this.suffix;
            }

            set {
                this.suffix = value;
            }
        }

        private int realizacja;

        [XmlElement("dok_Realizacja")]
        public int Realizacja {
            get {
                return this.realizacja;
            }

            set {
                this.realizacja = value;
            }
        }

        private string kluczObcy;

        [XmlElement("dok_KluczObcy")]
        public string KluczObcy {
            get {
                return this.kluczObcy;
            }

            set {
                this.kluczObcy = value;
            }
        }

        private string uwaga;

        [XmlElement("dok_Uwaga")]
        public string Uwaga {
            get {
                return this.uwaga;
            }

            set {
                this.uwaga = value;
            }
        }

        private string uwagaShipping;

        [XmlElement("dok_UwagaShipping")]
        public string UwagaShipping {
            get {
                return this.uwagaShipping;
            }

            set {
                this.uwagaShipping = value;
            }
        }

        /// <summary>
        /// The field and the element share the name dok_RodzajOperacjiVat; only the property starts
        /// with a capital D.
        /// </summary>
        private string dok_RodzajOperacjiVat;

        [XmlElement("dok_RodzajOperacjiVat")]
        public string Dok_RodzajOperacjiVat {
            get {
                return this.dok_RodzajOperacjiVat;
            }

            set {
                this.dok_RodzajOperacjiVat = value;
            }
        }

        private string uwagaHandlowiec;

        [XmlElement("dok_UwagaHandlowiec")]
        public string UwagaHandlowiec {
            get {
                return this.uwagaHandlowiec;
            }

            set {
                this.uwagaHandlowiec = value;
            }
        }

        private string kgo;

        [XmlElement("dok_KGO")]
        public string KGO {
            get {
                return this.kgo;
            }

            set {
                this.kgo = value;
            }
        }

        private string f_Nazwa;

        [XmlElement("f_Nazwa")]
        public string F_Nazwa {
            get {
                return this.f_Nazwa;
            }

            // Null or empty input becomes empty text. Otherwise every double quote is removed, so
            // X "Y" becomes X Y. Single quotes and all other characters pass through unchanged.
            set {
                this.f_Nazwa = string.IsNullOrEmpty(value) ? string.Empty : value.Replace("\"", "");
            }
        }

        private string f_Subiekt;

        [XmlElement("f_Subiekt")]
        public string F_Subiekt {
            get {
                return this.f_Subiekt;
            }

            set {
                this.f_Subiekt = value;
            }
        }

        private string f_Symbol;

        [XmlElement("f_Symbol")]
        public string F_Symbol {
            get {
                return this.f_Symbol;
            }

            set {
                this.f_Symbol = value;
            }
        }

        private string f_NIP;

        [XmlElement("f_NIP")]
        public string F_NIP {
            get {
                return this.f_NIP;
            }

            set {
                this.f_NIP = value;
            }
        }

        private string f_Mail;

        [XmlElement("f_Mail")]
        public string F_Mail {
            get {
                return this.f_Mail;
            }

            set {
                // Null or empty becomes empty text. Any other value, even one made only of spaces,
                // is stored unchanged and not trimmed.
                this.f_Mail = value == null || string.IsNullOrEmpty(value) ? string.Empty : value;
            }
        }

        private Int32 f_Id;

        [XmlElement("f_Id")]
        public Int32 F_Id {
            get {
                return this.f_Id;
            }

            set {
                this.f_Id = value;
            }
        }

        private string f_REGON;

        [XmlElement("f_REGON")]
        public string F_REGON {
            get {
                return this.f_REGON;
            }

            set {
                this.f_REGON = value;
            }
        }

        private string f_Telefon;

        [XmlElement("f_Telefon")]
        public string F_Telefon {
            get {
                return this.f_Telefon;
            }

            set {
                // A null value stays null because of the ?. operator, unlike F_Mail. Otherwise
                // every +48, dash, slash and space is removed and the rest trimmed: "+48
                // 601-234/567" becomes "601234567". Only the literal +48 is dropped, wherever it
                // appears; 0048 or another prefix such as +49 stays in place.
                this.f_Telefon = value?.Replace("+48", "").Replace("-", "").Replace("/", "").Replace(" ", "").Trim();
            }
        }

        private string f_Telefon2;

        [XmlElement("f_Telefon2")]
        public string F_Telefon2 {
            get {
                return this.f_Telefon2;
            }

            set {
                // Same normalization as F_Telefon, written out again; a change to one cleanup
                // needs the same change here to keep both numbers alike.
                this.f_Telefon2 = value?.Replace("+48", "").Replace("-", "").Replace("/", "").Replace(" ", "").Trim();
            }
        }

        private string f_Faks;

        [XmlElement("f_Faks")]
        public string F_Faks {
            get {
                return this.f_Faks;
            }

            set {
                // Unlike the two phone numbers, the fax value is stored exactly as given, with
                // separators and prefix kept.
                this.f_Faks = value;
            }
        }

        private string f_Zrodlo;

        [XmlElement("f_Zrodlo")]
        public string F_Zrodlo {
            get {
                return this.f_Zrodlo;
            }

            set {
                this.f_Zrodlo = value;
            }
        }

        private string f_KluczObcy;

        [XmlElement("f_KluczObcy")]
        public string F_KluczObcy {
            get {
                return this.f_KluczObcy;
            }

            set {
                this.f_KluczObcy = value;
            }
        }

        private string f_Modyfikacja;

        [XmlElement("f_Modyfikacja")]
        public string F_Modyfikacja {
            get {
                return this.f_Modyfikacja;
            }

            set {
                this.f_Modyfikacja = value;
            }
        }

        private string f_Dodanie;

        [XmlElement("f_Dodanie")]
        public string F_Dodanie {
            get {
                return this.f_Dodanie;
            }

            set {
                this.f_Dodanie = value;
            }
        }

        private string dok_Kraj;

        [XmlElement("dok_Kraj")]
        public string Dok_Kraj {
            get {
                return this.dok_Kraj;
            }

            set {
                this.dok_Kraj = value;
            }
        }

        private string dok_KatId;

        [XmlElement("dok_KatId")]
        public string Dok_KatId {
            get {
                return this.dok_KatId;
            }

            set {
                this.dok_KatId = value;
            }
        }

        private string dok_Kategoria;

        [XmlElement("dok_Kategoria")]
        public string Dok_Kategoria {
            get {
                return this.dok_Kategoria;
            }

            set {
                this.dok_Kategoria = value;
            }
        }

        private string dok_Wystawiajacy;

        [XmlElement("dok_Wystawiajacy")]
        public string Dok_Wystawiajacy {
            get {
                return this.dok_Wystawiajacy;
            }

            set {
                this.dok_Wystawiajacy = value;
            }
        }

        /// <summary>
        /// Written as an adresy element with one adres child per item. ArrayList lets the compiler
        /// accept any object, but XmlSerializer rejects items of undeclared types when writing.
        /// </summary>
        private ArrayList adresy;

        [XmlArray("adresy")]
        [XmlArrayItem("adres", typeof(adres))]
        public ArrayList Adresy {
            get {
                return this.adresy;
            }

            set {
                this.adresy = value;
            }
        }

        /// <summary>
        /// Same pattern as Adresy: a linie wrapper with linia children of type dok_line, and other
        /// item types fail at write time.
        /// </summary>
        private ArrayList linie;

        [XmlArray("linie")]
        [XmlArrayItem("linia", typeof(dok_line))]
        public ArrayList Linie {
            get {
                return this.linie;
            }

            set {
                this.linie = value;
            }
        }

        private usr uzytkownik;

        /// <summary>
        /// The element name user differs from the property name. The int property User writes
        /// dok_User, so the two do not collide in XML.
        /// </summary>
        [XmlElement("user")]
        public usr Uzytkownik {
            get {
                return this.uzytkownik;
            }

            set {
                this.uzytkownik = value;
            }
        }

        private string dok_Magazyn;

        [XmlElement("dok_Magazyn")]
        public string Dok_Magazyn {
            get {
                return this.dok_Magazyn;
            }

            set {
                this.dok_Magazyn = value;
            }
        }

        private string dok_CenyPoziom;

        [XmlElement("dok_CenyPoziom")]
        public string Dok_CenyPoziom {
            get {
                return this.dok_CenyPoziom;
            }

            set {
                this.dok_CenyPoziom = value;
            }
        }

        private string dok_PrefixNIP;

        [XmlElement("dok_PrefixNIP")]
        public string Dok_PrefixNIP {
            get {
                return this.dok_PrefixNIP;
            }

            set {
                this.dok_PrefixNIP = value;
            }
        }

        private string dok_NIPUE;

        [XmlElement("dok_NIPUE")]
        public string Dok_NIPUE {
            get {
                return this.dok_NIPUE;
            }

            set {
                this.dok_NIPUE = value;
            }
        }

        /// <summary>
        /// The only date member typed as DateTime. It is nullable and null by default, and its
        /// element name lacks the dok_ prefix.
        /// </summary>
        private DateTime? shippingDateDelayed;

        [XmlElement("ShippingDateDelayed")]
        public DateTime? ShippingDateDelayed {
            get {
                return this.shippingDateDelayed;
            }

            set {
                this.shippingDateDelayed = value;
            }
        }

        private string dok_DostawaTekst;

        [XmlElement("dok_DostawaTekst")]
        public string Dok_DostawaTekst {
            get {
                return this.dok_DostawaTekst;
            }

            set {
                this.dok_DostawaTekst = value;
            }
        }

        private Int32 dok_DostawaId;

        [XmlElement("dok_DostawaId")]
        public Int32 Dok_DostawaId {
            get {
                return this.dok_DostawaId;
            }

            set {
                this.dok_DostawaId = value;
            }
        }

        /// <summary>
        /// 64-bit number that starts at 0, since the constructor does not set it.
        /// </summary>
        private long nr_aukcji;

        [XmlElement("nr_aukcji")]
        public long Nr_aukcji {
            get {
                return this.nr_aukcji;
            }

            set {
                this.nr_aukcji = value;
            }
        }

        private string dok_PESEL;

        [XmlElement("dok_PESEL")]
        public string Dok_PESEL {
            get {
                return this.dok_PESEL;
            }

            set {
                this.dok_PESEL = value;
            }
        }

        private string dok_Grupa;

        [XmlElement("dok_Grupa")]
        public string Dok_Grupa {
            get {
                return this.dok_Grupa;
            }

            set {
                this.dok_Grupa = value;
            }
        }

        private string dok_Dokument;

        [XmlElement("dok_Dokument")]
        public string Dok_Dokument {
            get {
                return this.dok_Dokument;
            }

            set {
                this.dok_Dokument = value;
            }
        }

        private decimal? dok_KwotaPobrania;

        [XmlElement("dok_KwotaPobrania")]
        public decimal? Dok_KwotaPobrania {
            get {
                return this.dok_KwotaPobrania;
            }

            set {
                this.dok_KwotaPobrania = value;
            }
        }

        private decimal? dok_Zaplacono;

        [XmlElement("dok_Zaplacono")]
        public decimal? Dok_Zaplacono {
            get {
                return this.dok_Zaplacono;
            }

            set {
                this.dok_Zaplacono = value;
            }
        }

        private string dok_Paczkomat;

        [XmlElement("dok_Paczkomat")]
        public string Dok_Paczkomat {
            get {
                return this.dok_Paczkomat;
            }

            set {
                this.dok_Paczkomat = value;
            }
        }

        private string dok_AllegroOneBox;

        [XmlElement("dok_AllegroOneBox")]
        public string Dok_AllegroOneBox {
            get {
                return this.dok_AllegroOneBox;
            }

            set {
                this.dok_AllegroOneBox = value;
            }
        }

        private string dok_AllegroOnePunkt;

        [XmlElement("dok_AllegroOnePunkt")]
        public string Dok_AllegroOnePunkt {
            get {
                return this.dok_AllegroOnePunkt;
            }

            set {
                this.dok_AllegroOnePunkt = value;
            }
        }
        /// <summary>
        /// The element name starts with a capital D, unlike the other dok_ elements. XML names are
        /// case-sensitive, so readers must match Dok_IloscPaczek exactly.
        /// </summary>
        private int dok_IloscPaczek;

        [XmlElement("Dok_IloscPaczek")]
        public int Dok_IloscPaczek
        {
            get
            {
                return this.dok_IloscPaczek;
            }

            set
            {
                this.dok_IloscPaczek = value;
            }
        }

        private string dok_PunktOdbioru;

        [XmlElement("dok_PunktOdbioru")]
        public string Dok_PunktOdbioru {
            get {
                return this.dok_PunktOdbioru;
            }

            set {
                this.dok_PunktOdbioru = value;
            }
        }

        private string allegro_nick;

        [XmlElement("allegro_nick")]
        public string Allegro_nick {
            get {
                return this.allegro_nick;
            }

            set {
                this.allegro_nick = value;
            }
        }

        private string ebay_nick;

        [XmlElement("ebay_nick")]
        public string Ebay_nick {
            get {
                return this.ebay_nick;
            }

            set {
                this.ebay_nick = value;
            }
        }

        private string ebay_kraj;

        [XmlElement("ebay_kraj")]
        public string Ebay_kraj {
            get {
                return this.ebay_kraj;
            }

            set {
                this.ebay_kraj = value;
            }
        }

        /// <summary>
        /// Both gross values are plain decimals starting at 0. Neither is derived from the lines or
        /// from each other in this class.
        /// </summary>
        private decimal wartoscPoRabacieBrutto;

        [XmlElement("dok_WartoscPoRabacieBrutto")]
        public decimal WartoscPoRabacieBrutto {
            get {
                return this.wartoscPoRabacieBrutto;
            }

            set {
                this.wartoscPoRabacieBrutto = value;
            }
        }

        private decimal wartoscBrutto;

        [XmlElement("dok_WartoscBrutto")]
        public decimal WartoscBrutto {
            get {
                return this.wartoscBrutto;
            }

            set {
                this.wartoscBrutto = value;
            }
        }

        private string dok_Dieta;

        [XmlElement("dok_Dieta")]
        public string Dok_Dieta {
            get {
                return this.dok_Dieta;
            }

            set {
                this.dok_Dieta = value;
            }
        }

        private string dok_NumerPrzesylki;

        [XmlElement("dok_NumerPrzesylki")]
        public string Dok_NumerPrzesylki {
            get {
                return this.dok_NumerPrzesylki;
            }

            set {
                this.dok_NumerPrzesylki = value;
            }
        }

        /// <summary>
        /// Starts at 0; SellerInfo beside it starts as empty text.
        /// </summary>
        private int sellerId;

        [XmlElement("dok_SellerId")]
        public int SellerId {
            get {
                return this.sellerId;
            }

            set {
                this.sellerId = value;
            }
        }
        private string sellerInfo;

        [XmlElement("dok_SellerInfo")]
        public string SellerInfo {
            get {
                return this.sellerInfo;
            }

            set {
                this.sellerInfo = value;
            }
        }

        /// <summary>
        /// A real bool, false by default and written as true or false in XML.
        /// </summary>
        private bool kompensata;
        [XmlElement("dok_Kompensata")]
        public bool Kompensata
        {
            get
            {
                return this.kompensata;
            }

            set
            {
                this.kompensata = value;
            }
        }

        private string kodKreskowy;
        [XmlElement("dok_KodKreskowy")]
        public string KodKreskowy
        {
            get
            {
                return this.kodKreskowy;
            }

            set
            {
                this.kodKreskowy = value;
            }
        }

        private string numertransakcji;
        [XmlElement("dok_NumerTransakcji")]
        public string NumerTransakcji
        {
            get
            {
                return this.numertransakcji;
            }

            set
            {
                this.numertransakcji = value;
            }
        }

        private string zrodlodokumentu;

        [XmlElement("dok_ZrodloDokumentu")]
        public string ZrodloDokumentu
        {
            get
            {
                return this.zrodlodokumentu;
            }

            set
            {
                this.zrodlodokumentu = value;
            }
        }
        
        /// <summary>
        /// Nullable, but set to zero by the constructor, so null appears only when a caller assigns
        /// it.
        /// </summary>
        private decimal? kosztydostawy;

        [XmlElement("dok_KosztyDostawy")]
        public decimal? KosztyDostawy
        {
            get
            {
                return this.kosztydostawy;
            }

            set
            {
                this.kosztydostawy = value;
            }
        }

        /// <summary>
        /// The field name and the element name differ; XML output uses only the attribute's name.
        /// </summary>
        private long idkontasprzedajcego;

        [XmlElement("dok_IdKontaSprzedajacego")]
        public long IdKontaSprzedajacego
        {
            get
            {
                return this.idkontasprzedajcego;
            }

            set
            {
                this.idkontasprzedajcego = value;
            }
        }

        /// <summary>
        /// Text like the other date members here, starting empty rather than null.
        /// </summary>
        private string datatransakcji;

        [XmlElement("dok_DataTransakcji")]
        public string DataTransakcji
        {
            get
            {
                return this.datatransakcji;
            }

            set
            {
                this.datatransakcji = value;
            }
        }

        /// <summary>
        /// Two free text members that start empty; nothing in this class interprets their content.
        /// </summary>
        private string poledodatkowe1;

        [XmlElement("dok_PoleDodatkowe1")]
        public string PoleDodatkowe1
        {
            get
            {
                return this.poledodatkowe1;
            }

            set
            {
                this.poledodatkowe1 = value;
            }
        }

        private string poledodatkowe2;

        [XmlElement("dok_PoleDodatkowe2")]
        public string PoleDodatkowe2
        {
            get
            {
                return this.poledodatkowe2;
            }

            set
            {
                this.poledodatkowe2 = value;
            }
        }

        /// <summary>
        /// Held as text and starting empty, unlike Kompensata, which is a real bool.
        /// </summary>
        private string czydostawapobranie;

        [XmlElement("dok_CzyDostawaPobranie")]
        public string CzyDostawaPobranie
        {
            get
            {
                return this.czydostawapobranie;
            }

            set
            {
                this.czydostawapobranie = value;
            }
        }
    }
}
