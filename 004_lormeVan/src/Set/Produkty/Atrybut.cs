/*
 * Defines plain data carriers for product records. SearchSKU pairs a symbol with a numeric id.
 * Ustawienia holds the settings that steer a product update, Cena keeps net and gross prices per
 * price level, and Atrybut describes one product variant with up to nine Cecha/Wartosc pairs, a
 * Cena, a quantity and several codes. Every property is a plain get/set over a private field with
 * no validation, so any value, including null, empty or negative, is kept as given. Only the
 * Ustawienia and Atrybut constructors set anything beyond language defaults, and only Cena can
 * copy itself.
 */
using System;
using System.Collections.Generic;

namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// Symbol starts as null and Id as 0 until a caller sets them; nothing ties the two together or
    /// checks that they refer to the same item, so either may be set alone.
    /// </summary>
    public class SearchSKU
    {

        string sym;
        int id;

        public string Symbol
        {
            get
            {
                return sym;
            }

            set
            {
                sym = value;
            }
        }

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        

    }

    /// <summary>
    /// Carries IdUstawienia and IdProgramu alongside a connection string, a product prefix,
    /// independent Czy... flags and price-level names; the class enforces no combination between
    /// them, so for example SeperatorAtrybutu may be null while CzyAtrybut is true.
    /// </summary>
    public class Ustawienia{

        string productPrefix;
        string connString;
        int idProgramu;
        int idUstawienia;

        bool czyAtrybut;
        /// <summary>
        /// Stored exactly as given, with no trimming; an empty string and null are both possible
        /// and are not told apart here.
        /// </summary>
        string seperatorAtrybutu;

        bool czyAktualizowacProdukty;
        bool czyAktualizowacNazwa;
        bool czyAktualizowacKrotkiOpis;
        bool czyAktualizowacOpis;
        bool czyAktualizowacCeny;

        bool multiWarianty;
        bool replaceItemToSet;
        /// <summary>
        /// The constructor does not set this, so it starts as the zero value of TypAktualizacji,
        /// whichever member that is.
        /// </summary>
        TypAktualizacji typ;
        bool _produktJakoUsluga;
        bool _wyszukajproduktEAN;
        string _poCzymSzukacProduktu;

        bool czyNowyAlgorymKategorii;

        /// <summary>
        /// These price-level names are held as strings and left null by the constructor, so a
        /// reader must handle null for any level that was never configured.
        /// </summary>
        string poziomCenowy;
        string _miejsceWystawienia;
        /// <summary>
        /// An integer, so an unset value reads as 0 and cannot be told apart from a real 0.
        /// </summary>
        int _magazynPW;
        string poziomCenyDetal;
        string poziomCenyHurt;
        string poziom3;
        string poziom4;
        string poziom5;
        string poziomCenyPromo;
        string _poleNazwy;
        /// <summary>
        /// Only the first three extra fields start as string.Empty; PoleDodatkowe4 is not set by
        /// the constructor and starts as null, so code reading all four must handle both empty and
        /// null.
        /// </summary>
        string poleDodatkowe1;
        string poleDodatkowe2;
        string poleDodatkowe3;
        string poleDodatkowe4;
        bool atrybutWartoscSymbol;
        bool updateA2S;

        public string ProductPrefix
        {
            get
            {
                return productPrefix;
            }

            set
            {
                productPrefix = value;
            }
        }

        public string ConnString
        {
            get
            {
                return connString;
            }

            set
            {
                connString = value;
            }
        }

        public int IdProgramu
        {
            get
            {
                return idProgramu;
            }

            set
            {
                idProgramu = value;
            }
        }

        public int IdUstawienia
        {
            get
            {
                return idUstawienia;
            }

            set
            {
                idUstawienia = value;
            }
        }

        public bool CzyAtrybut
        {
            get
            {
                return czyAtrybut;
            }

            set
            {
                czyAtrybut = value;
            }
        }

        public string SeperatorAtrybutu
        {
            get
            {
                return seperatorAtrybutu;
            }

            set
            {
                seperatorAtrybutu = value;
            }
        }

        public bool CzyAktualizowacProdukty
        {
            get
            {
                return czyAktualizowacProdukty;
            }

            set
            {
                czyAktualizowacProdukty = value;
            }
        }

        public bool CzyAktualizowacNazwa
        {
            get
            {
                return czyAktualizowacNazwa;
            }

            set
            {
                czyAktualizowacNazwa = value;
            }
        }

        public bool CzyAktualizowacKrotkiOpis
        {
            get
            {
                return czyAktualizowacKrotkiOpis;
            }

            set
            {
                czyAktualizowacKrotkiOpis = value;
            }
        }

        public bool CzyAktualizowacOpis
        {
            get
            {
                return czyAktualizowacOpis;
            }

            set
            {
                czyAktualizowacOpis = value;
            }
        }

        public bool CzyAktualizowacCeny
        {
            get
            {
                return czyAktualizowacCeny;
            }

            set
            {
                czyAktualizowacCeny = value;
            }
        }

        public bool MultiWarianty
        {
            get
            {
                return multiWarianty;
            }

            set
            {
                multiWarianty = value;
            }
        }

        public bool ReplaceItemToSet
        {
            get
            {
                return replaceItemToSet;
            }

            set
            {
                replaceItemToSet = value;
            }
        }

        public TypAktualizacji Typ
        {
            get
            {
                return typ;
            }

            set
            {
                typ = value;
            }
        }

        /// <summary>
        /// The lower-camel properties such as this one wrap underscore-prefixed fields; the
        /// constructor writes produktJakoUsluga through this setter rather than the field.
        /// </summary>
        public bool produktJakoUsluga
        {
            get
            {
                return _produktJakoUsluga;
            }

            set
            {
                _produktJakoUsluga = value;
            }
        }

        public bool wyszukajproduktEAN
        {
            get
            {
                return _wyszukajproduktEAN;
            }

            set
            {
                _wyszukajproduktEAN = value;
            }
        }

        public string poCzymSzukacProduktu
        {
            get
            {
                return _poCzymSzukacProduktu;
            }

            set
            {
                _poCzymSzukacProduktu = value;
            }
        }

        public bool CzyNowyAlgorymKategorii
        {
            get
            {
                return czyNowyAlgorymKategorii;
            }

            set
            {
                czyNowyAlgorymKategorii = value;
            }
        }

        public string PoziomCenowy
        {
            get
            {
                return poziomCenowy;
            }

            set
            {
                poziomCenowy = value;
            }
        }

        public string miejsceWystawienia
        {
            get
            {
                return _miejsceWystawienia;
            }

            set
            {
                _miejsceWystawienia = value;
            }
        }

        public int magazynPW
        {
            get
            {
                return _magazynPW;
            }

            set
            {
                _magazynPW = value;
            }
        }

        public string PoziomCenyDetal
        {
            get
            {
                return poziomCenyDetal;
            }

            set
            {
                poziomCenyDetal = value;
            }
        }

        public string PoziomCenyHurt
        {
            get
            {
                return poziomCenyHurt;
            }

            set
            {
                poziomCenyHurt = value;
            }
        }

        public string Poziom3
        {
            get
            {
                return poziom3;
            }

            set
            {
                poziom3 = value;
            }
        }

        public string Poziom4
        {
            get
            {
                return poziom4;
            }

            set
            {
                poziom4 = value;
            }
        }

        public string Poziom5
        {
            get
            {
                return poziom5;
            }

            set
            {
                poziom5 = value;
            }
        }

        public string PoziomCenyPromo
        {
            get
            {
                return poziomCenyPromo;
            }

            set
            {
                poziomCenyPromo = value;
            }
        }

        public string poleNazwy
        {
            get
            {
                return _poleNazwy;
            }

            set
            {
                _poleNazwy = value;
            }
        }

        public string PoleDodatkowe1
        {
            get
            {
                return poleDodatkowe1;
            }

            set
            {
                poleDodatkowe1 = value;
            }
        }

        public string PoleDodatkowe2
        {
            get
            {
                return poleDodatkowe2;
            }

            set
            {
                poleDodatkowe2 = value;
            }
        }

        public string PoleDodatkowe3
        {
            get
            {
                return poleDodatkowe3;
            }

            set
            {
                poleDodatkowe3 = value;
            }
        }

        public string PoleDodatkowe4
        {
            get
            {
                return poleDodatkowe4;
            }

            set
            {
                poleDodatkowe4 = value;
            }
        }

        public bool AtrybutWartoscSymbol
        {
            get
            {
                return atrybutWartoscSymbol;
            }

            set
            {
                atrybutWartoscSymbol = value;
            }
        }

        public bool UpdateA2S
        {
            get
            {
                return updateA2S;
            }

            set
            {
                updateA2S = value;
            }
        }


        /// <summary>
        /// Gives the extra-field strings and most flags a known starting state; everything not
        /// named here keeps its language default, which means null strings, 0 integers and false
        /// booleans.
        /// </summary>
        public Ustawienia()
        {
            // A chained assignment runs right to left: poleDodatkowe1 receives string.Empty first,
            // and that value is then copied into poleDodatkowe3 and then poleDodatkowe2.
            poleDodatkowe2 = poleDodatkowe3 = poleDodatkowe1 = string.Empty;
            // Same right-to-left chain: updateA2S is set first and false flows leftwards through
            // each field up to the produktJakoUsluga setter; multiWarianty, replaceItemToSet and
            // wyszukajproduktEAN are not listed and stay false only by default.
            produktJakoUsluga = atrybutWartoscSymbol = czyNowyAlgorymKategorii = czyAktualizowacCeny = czyAktualizowacProdukty = czyAtrybut = updateA2S = false;
            // With the line above this covers the Ceny, Produkty, Nazwa and KrotkiOpis update
            // flags; CzyAktualizowacOpis is not assigned and is false only by default.
            czyAktualizowacNazwa = czyAktualizowacKrotkiOpis = false;

        }
    }
    /// <summary>
    /// Net and gross prices are separate fields with no conversion between them, so setting Detal
    /// leaves DetalBrutto unchanged and a caller that changes one side must set the other itself.
    /// Zakupu has no gross counterpart. All fields are decimal and start at 0.
    /// </summary>
    public class Cena : ICloneable
    {
        decimal detal;
        decimal detalBrutto;
        decimal hurt;
        decimal poziom3;
        decimal poziom4;
        decimal poziom5;
        decimal hurtBrutto;
        decimal promocja;
        decimal promocjaBrutto;
        decimal poziom3Brutto;
        decimal poziom4Brutto;
        decimal poziom5Brutto;
        decimal zakupu;

        public decimal Detal
        {
            get
            {
                return detal;
            }

            set
            {
                detal = value;
            }
        }

        public decimal DetalBrutto
        {
            get
            {
                return detalBrutto;
            }

            set
            {
                detalBrutto = value;
            }
        }

        public decimal Hurt
        {
            get
            {
                return hurt;
            }

            set
            {
                hurt = value;
            }
        }

        public decimal Poziom3
        {
            get
            {
                return poziom3;
            }

            set
            {
                poziom3 = value;
            }
        }

        public decimal Poziom4
        {
            get
            {
                return poziom4;
            }

            set
            {
                poziom4 = value;
            }
        }

        public decimal Poziom5
        {
            get
            {
                return poziom5;
            }

            set
            {
                poziom5 = value;
            }
        }

        public decimal HurtBrutto
        {
            get
            {
                return hurtBrutto;
            }

            set
            {
                hurtBrutto = value;
            }
        }

        public decimal Promocja
        {
            get
            {
                return promocja;
            }

            set
            {
                promocja = value;
            }
        }

        public decimal PromocjaBrutto
        {
            get
            {
                return promocjaBrutto;
            }

            set
            {
                promocjaBrutto = value;
            }
        }

        public decimal Poziom3Brutto
        {
            get
            {
                return poziom3Brutto;
            }

            set
            {
                poziom3Brutto = value;
            }
        }

        public decimal Poziom4Brutto
        {
            get
            {
                return poziom4Brutto;
            }

            set
            {
                poziom4Brutto = value;
            }
        }

        public decimal Poziom5Brutto
        {
            get
            {
                return poziom5Brutto;
            }

            set
            {
                poziom5Brutto = value;
            }
        }

        public decimal Zakupu
        {
            get
            {
                return zakupu;
            }

            set
            {
                zakupu = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies all thirteen decimal fields, and since decimal is a value type
        /// the copy shares nothing with the original. Example: clone a Cena whose Detal is 10, set
        /// the copy's Detal to 12, and the original still reads 10. The result is typed object and
        /// must be cast to Cena.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
    /// <summary>
    /// One variant record holding Id and Name, Produkt as a long, up to nine Cecha/Wartosc pairs, a
    /// Cena, Ilosc, Symbol, EAN and SymbolSubiektGT codes, ProgramID and A2S_ID, the Sparowany
    /// flag, a list of CechyTowarow ints, dimension strings, a URL and one extra field.
    /// </summary>
    public class Atrybut{

        int id;
        string name;
        /// <summary>
        /// Held as long while Id is int; moving a Produkt value into an int needs an explicit cast,
        /// which in an unchecked context silently truncates values above int.MaxValue.
        /// </summary>
        long product;
        /// <summary>
        /// Pair slots run from the unsuffixed Cecha/Wartosc through Cecha9/Wartosc9; each Cecha and
        /// the Wartosc with the same suffix are separate fields, and nothing requires both of a
        /// pair to be set or keeps unused slots empty rather than null.
        /// </summary>
        string cecha;
        string wartosc;
        string cecha2;
        string wartosc2;
        string cecha3;
        string wartosc3;
        string cecha4;
        string wartosc4;
        string cecha5;
        string wartosc5;
        string cecha6;
        string wartosc6;
        string cecha7;
        string wartosc7;
        string cecha8;
        string wartosc8;
        string cecha9;
        string wartosc9;
        /// <summary>
        /// The constructor does not create a Cena, so this stays null until assigned and readers
        /// must check before touching prices. Assigning one Cena object to two Atrybut instances
        /// makes them share it, so a price change on one shows on both; Cena.Clone gives each its
        /// own copy.
        /// </summary>
        Cena cena;
        /// <summary>
        /// Decimal, so fractional quantities are kept exactly; it starts at 0, which cannot be told
        /// apart from a stock explicitly set to zero.
        /// </summary>
        decimal ilosc;
        string symbol;
        string ean;
        int programID;
        bool sparowany;
        string symbolSubiektGT;
        int a2s_ID;
        /// <summary>
        /// The one field the constructor fills, so a fresh Atrybut can be enumerated without a null
        /// check unless a caller later assigns null through the setter.
        /// </summary>
        List<int> cechyTowarow;
        /// <summary>
        /// Dimensions are kept as text rather than numbers, so unit and format are whatever the
        /// caller stored, and any parsing falls to the reader.
        /// </summary>
        string szerokosc;
        string wysokosc;
        string dlugosc;
        string productUrl;
        string poleDodatkowe1;

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public long Produkt
        {
            get
            {
                return product;
            }

            set
            {
                product = value;
            }
        }

        public string Cecha
        {
            get
            {
                return cecha;
            }

            set
            {
                cecha = value;
            }
        }

        public string Wartosc
        {
            get
            {
                return wartosc;
            }

            set
            {
                wartosc = value;
            }
        }

        public string Cecha2
        {
            get
            {
                return cecha2;
            }

            set
            {
                cecha2 = value;
            }
        }

        public string Wartosc2
        {
            get
            {
                return wartosc2;
            }

            set
            {
                wartosc2 = value;
            }
        }

        public string Cecha3
        {
            get
            {
                return cecha3;
            }

            set
            {
                cecha3 = value;
            }
        }

        public string Wartosc3
        {
            get
            {
                return wartosc3;
            }

            set
            {
                wartosc3 = value;
            }
        }

        public string Cecha4
        {
            get
            {
                return cecha4;
            }

            set
            {
                cecha4 = value;
            }
        }

        public string Wartosc4
        {
            get
            {
                return wartosc4;
            }

            set
            {
                wartosc4 = value;
            }
        }

        public string Cecha5
        {
            get
            {
                return cecha5;
            }

            set
            {
                cecha5 = value;
            }
        }

        public string Wartosc5
        {
            get
            {
                return wartosc5;
            }

            set
            {
                wartosc5 = value;
            }
        }

        public string Cecha6
        {
            get
            {
                return cecha6;
            }

            set
            {
                cecha6 = value;
            }
        }

        public string Wartosc6
        {
            get
            {
                return wartosc6;
            }

            set
            {
                wartosc6 = value;
            }
        }

        public string Cecha7
        {
            get
            {
                return cecha7;
            }

            set
            {
                cecha7 = value;
            }
        }

        public string Wartosc7
        {
            get
            {
                return wartosc7;
            }

            set
            {
                wartosc7 = value;
            }
        }

        public string Cecha8
        {
            get
            {
                return cecha8;
            }

            set
            {
                cecha8 = value;
            }
        }

        public string Wartosc8
        {
            get
            {
                return wartosc8;
            }

            set
            {
                wartosc8 = value;
            }
        }

        public string Cecha9
        {
            get
            {
                return cecha9;
            }

            set
            {
                cecha9 = value;
            }
        }

        public string Wartosc9
        {
            get
            {
                return wartosc9;
            }

            set
            {
                wartosc9 = value;
            }
        }

        /// <summary>
        /// Get and set pass the reference through unchanged; no copy is made in either direction.
        /// </summary>
        public Cena Cena
        {
            get
            {
                return cena;
            }

            set
            {
                cena = value;
            }
        }

        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }

            set
            {
                ilosc = value;
            }
        }

        public string Symbol
        {
            get
            {
                return symbol;
            }

            set
            {
                symbol = value;
            }
        }

        public string EAN
        {
            get
            {
                return ean;
            }

            set
            {
                ean = value;
            }
        }

        public int ProgramID
        {
            get
            {
                return programID;
            }

            set
            {
                programID = value;
            }
        }

        /// <summary>
        /// Starts false and is only changed by callers; the class itself never sets it.
        /// </summary>
        public bool Sparowany
        {
            get
            {
                return sparowany;
            }

            set
            {
                sparowany = value;
            }
        }

        public string SymbolSubiektGT
        {
            get
            {
                return symbolSubiektGT;
            }

            set
            {
                symbolSubiektGT = value;
            }
        }

        /// <summary>
        /// Starts at 0, and the class does not distinguish 0 from an id that was never set.
        /// </summary>
        public int A2S_ID
        {
            get
            {
                return a2s_ID;
            }

            set
            {
                a2s_ID = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list itself, not a copy, so later additions or removals
        /// on that list show here, and the empty list created by the constructor is replaced.
        /// </summary>
        public List<int> CechyTowarow
        {
            get
            {
                return cechyTowarow;
            }

            set
            {
                cechyTowarow = value;
            }
        }

        public string Szerokosc
        {
            get
            {
                return szerokosc;
            }

            set
            {
                szerokosc = value;
            }
        }

        public string Wysokosc
        {
            get
            {
                return wysokosc;
            }

            set
            {
                wysokosc = value;
            }
        }

        public string Dlugosc
        {
            get
            {
                return dlugosc;
            }

            set
            {
                dlugosc = value;
            }
        }

        public string ProductUrl
        {
            get
            {
                return productUrl;
            }

            set
            {
                productUrl = value;
            }
        }

        public string PoleDodatkowe1
        {
            get
            {
                return poleDodatkowe1;
            }

            set
            {
                poleDodatkowe1 = value;
            }
        }

        /// <summary>
        /// Only CechyTowarow is initialised; every string, including all Cecha and Wartosc slots,
        /// stays null, numbers stay 0, Sparowany stays false and Cena stays null.
        /// </summary>
        public Atrybut()
        {
            cechyTowarow = new List<int>();
        }
    }
}
