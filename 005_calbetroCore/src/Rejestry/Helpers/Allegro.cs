/*
 * Holds one set of integration settings as typed properties and moves them between those
 * properties and stored settings through a shared helper. The Maps list pairs each property Name
 * with a storage-side DBName, a type tag (BOOL, INT, STR or DATETIME) and two flags, Koduj and
 * WithOutTrim. The constructor resolves a registry value from the program name and the fixed table
 * name "tbl_integracja". It then hands the connection string, settings id, map list and this
 * instance to HelperBase.Open. Save later hands the same four values to HelperBase.Save, so there
 * is no separate load call, and Save is the only member that passes the instance to HelperBase
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// Settings object whose public properties are the payload that HelperBase.Open and
    /// HelperBase.Save receive, linked to storage names through Maps. It keeps the connection
    /// string, registry value and settings id it was built with, so Save reuses exactly the inputs
    /// Open was given.
    /// </summary>
    public class Allegro
    {

        /// <summary>
        /// Connection string taken from the constructor. It is readonly, so an instance stays bound
        /// to one connection and Save cannot point at a different one than Open used.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Value returned by HelpersRejestry.GetRegistry for the program name and "tbl_integracja".
        /// It is computed once in the constructor and passed unchanged to both HelperBase calls;
        /// the program name itself is not kept.
        /// </summary>
        private readonly string Rejestry;
        /// <summary>
        /// Settings id from the constructor, sent with every HelperBase call next to the maps, so
        /// one instance always reads and writes under the same id.
        /// </summary>
        private readonly int IdUstawienia;


        // CREATE REGISTRY HERE
        // --------------------
        // A. create MapRegistry here
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry {
                // Maps is the table HelperBase receives. Each entry's Name is spelled exactly like
                // a public property of this class, and DBName is the storage-side name, which
                // sometimes differs, e.g. Name "Szablon" pairs with "AllegroSzablon" and
                // "PackingDays" with "DniWysylki". TypeValue follows the property type: BOOL to
                // bool, INT to int, STR to string, DATETIME to DateTime?. Koduj is true only on
                // the REST token, code, hash and expiry entries, and WithOutTrim is false on every
                // entry. Renaming a property needs the same change here. This first entry names
                // the property Koduj, not the flag of the same name.
                Name = "Koduj",
                DBName = "KodujAlleHTML",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "AllegroZdjecia",
                DBName = "AllegroZdjecia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "AllegroZdjeciaWybrane",
                DBName = "AllegroFotoWybrane",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "AllegroZdjeciaProstokat",
                DBName = "AllegroFotoProstokat",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "OnConnectingAssign",
                DBName = "OwnConnectingAssign",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "Szablon",
                DBName = "AllegroSzablon",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ReplacePN",
                DBName = "ReplacePN",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "BezGaleriaAllegro",
                DBName = "BezGaleriaAllegro",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiWlacz",
                DBName = "ImgRamkiWlacz",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoWlacz",
                DBName = "ImgRamkiLogoWlacz",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoTyp",
                DBName = "ImgRamkiLogoTyp",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoFile",
                DBName = "ImgRamkiLogoFile",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiHoryzont",
                DBName = "ImgRamkiHoryzont",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiWertykal",
                DBName = "ImgRamkiWertykal",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLewaStrona",
                DBName = "ImgRamkiLewaStrona",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiPrawaStrona",
                DBName = "ImgRamkiPrawaStrona",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiBold",
                DBName = "ImgRamkiBold",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiUnderline",
                DBName = "ImgRamkiUnderline",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiItalic",
                DBName = "ImgRamkiItalic",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiCzcionka",
                DBName = "ImgRamkiCzcionka",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiCzcionkaWielkosc",
                DBName = "ImgRamkiCzcionkaWielkosc",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiKolorRamki",
                DBName = "ImgRamkiKolorRamki",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiKolorTekst",
                DBName = "ImgRamkiKolorTekst",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoMainImg",
                DBName = "ImgRamkiLogoMainImg",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoPrzezroczystosc",
                DBName = "ImgRamkiLogoPrzezroczystosc",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ImgRamkiLogoRozmiar",
                DBName = "ImgRamkiLogoRozmiar",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "Miasto",
                DBName = "AllegroMiasto",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "KodPocztowy",
                DBName = "AllegroKodPocztowy",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "AlwaysTemplate",
                DBName = "AlwaysTemplate",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },



            new HelpersRejestry.MapRegistry {
                Name = "OnConnecting",
                DBName = "OwnConnecting",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },

            new HelpersRejestry.MapRegistry {
                Name = "CopyParameters",
                DBName = "CopyParameters",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "OnConnectingCategory",
                DBName = "OnConnectingCategory",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyPromocje",
                DBName = "AllegroPromocje",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyZakonczyc",
                DBName = "AllegroZakonczyc",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyAukcjeBezMapy",
                DBName = "AllegroBezMapy",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ParujExternalID",
                DBName = "ParujExternalID",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ParujKodProducenta",
                DBName = "ParujKodProducenta",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyUslugaJednorazowaJezeliNieMa",
                DBName = "CzyUslugaJednorazowaJezeliNieMa",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RemoveHTMLTags",
                DBName = "RemoveHTML",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ProduktSuffix",
                DBName = "ProduktSuffix",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "NazwaProduktu",
                DBName = "NazwaProduktu",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "MiejsceWystawieniaZamowienia",
                DBName = "MiejsceWystawieniaZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PrefixZamowienia",
                DBName = "PrefixZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "SuffixPrefix",
                DBName = "SuffixPrefix",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyDodawacPrefiksZamowienia",
                DBName = "CzyDodawacPrefiksZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzyRezerwowacTowar",
                DBName = "CzyRezerwowacTowar",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "ZamowieniaZPrzed",
                DBName = "ZamowieniaZPrzed",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "MagazynZamowienia",
                DBName = "MagazynZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PackingDays",
                DBName = "DniWysylki",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "KategoriaZamowienia",
                DBName = "KategoriaZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PoziomCenowyZamowienia",
                DBName = "PoziomCenowyZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PracownikZamowienia",
                DBName = "PracownikZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PracownikIdZamowienia",
                DBName = "PracownikIdZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "DomyslnaPlatnoscZamowienia",
                DBName = "DomyslnaPlatnoscZamowienia",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PathMin",
                DBName = "ScieszkaMin",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RozmiarMin",
                DBName = "RozmiarMin",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "HTTPPathMin",
                DBName = "HTTPPathMin",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "CzasPobieraniaAukcji",
                DBName = "CzasPobieraniaAukcji",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "Program",
                DBName = "Program",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "INT"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PobierzTelefonAdresDostawa",
                DBName = "PobierzTelefonAdresDostawa",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTAccessToken",
                DBName = "RESTAccessToken",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTAccessTokenExpires",
                DBName = "RESTAccessTokenExpires",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "DATETIME"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTCode",
                DBName = "RESTCode",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTRefreshToken",
                DBName = "RESTRefreshToken",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTRefreshTokenExpires",
                DBName = "RESTRefreshTokenExpires",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "DATETIME"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTSandbox",
                DBName = "RESTSandbox",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "RESTHash",
                DBName = "RESTHash",
                Koduj = true,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "GUIDNumber",
                DBName = "GUIDNumber",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "GetExternalId",
                DBName = "GetExternalId",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "PobierzEANPrzyZamowieniach",
                DBName = "PobierzEANPrzyZamowieniach",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "VATzSubiekt",
                DBName = "VATzSubiekt",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "JMzSubiekt",
                DBName = "JMzSubiekt",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            },
            new HelpersRejestry.MapRegistry {
                Name = "WojewodztwoREST",
                DBName = "WojewodztwoREST",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "KrajREST",
                DBName = "KrajREST",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "Contact",
                DBName = "KontaktizSubiekt",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },
            new HelpersRejestry.MapRegistry {
                Name = "Document",
                DBName = "DokumentizSubiekt",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "STR"
            },new HelpersRejestry.MapRegistry {
                Name = "ZamUpdate",
                DBName = "ZamUpdate",
                Koduj = false,
                WithOutTrim = false,
                TypeValue = "BOOL"
            }
        };

        /// <summary>
        /// Builds the instance and immediately passes it to HelperBase.Open. The three field
        /// assignments must come first because the Input object copies its values from those
        /// fields; moving the Open call above them would send null strings and a zero id.
        /// </summary>
        public Allegro(string connStr, string programName, int idUstawienia)
        {
            // ODCZYT REJESTRU
            // ---------------
            this.Rejestry = HelpersRejestry.GetRegistry(programName, "tbl_integracja");
            // Stored before Open runs, because the Input initializer below reads the field rather
            // than the parameter.
            this.IdUstawienia = idUstawienia;
            // Like the id, this must be set before the Open call builds its Input.
            this.ConnStr = connStr;

            // The instance is passed as the second argument next to Maps. No caller can have set a
            // property yet, so during Open every property still holds its default: false, 0 or
            // null.
            HelperBase.Open(new HelperBase.Input()
            {
                ConnStr = this.ConnStr,
                IdUstawienia = this.IdUstawienia,
                Maps = this.Maps,
                Rejestry = this.Rejestry
            }, this);
        }
        /// <summary>
        /// Sends the connection string, settings id, map list and registry value that the
        /// constructor gave to Open, along with this instance and its current property values. Only
        /// properties named in Maps are covered by the map list: User, WithOutChecking and
        /// StatusPobrania have no entry.
        /// </summary>
        public void Save()
        {
            // A new Input is built on each call, but all of its values come from fields set in the
            // constructor, so repeated calls differ only in the instance's own property values.
            HelperBase.Save(new HelperBase.Input()
            {
                ConnStr = this.ConnStr,
                IdUstawienia = this.IdUstawienia,
                Maps = this.Maps,
                Rejestry = this.Rejestry
            }, this);
        }
        /// <summary>
        /// Only calls GC.SuppressFinalize. It calls neither HelperBase method and writes no pending
        /// property changes, so Save must run before it if changes are to be kept.
        /// </summary>
        public void Close2()
        {
            // Tells the runtime not to run a finalizer for this object; the class declares none.
            GC.SuppressFinalize(this);
        }

        // B. create public normal interfaces here
        //
        public bool Koduj { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroSzablon" and tagged INT, so it stays 0 unless a value is
        /// supplied.
        /// </summary>
        public int Szablon { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroMiasto" and tagged STR; null until a value is assigned.
        /// </summary>
        public string Miasto { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroKodPocztowy" and tagged STR. It is held as text, with no
        /// format check here.
        /// </summary>
        public string KodPocztowy { get; set; }
        /// <summary>
        /// No Maps entry names it, so it is outside the map list given to HelperBase.Open or Save;
        /// it holds only what a caller assigns.
        /// </summary>
        public string User { get; set; }
        /// <summary>
        /// Same name on both sides of its map entry, tagged BOOL.
        /// </summary>
        public bool ReplacePN { get; set; }
        /// <summary>
        /// Its DBName is "OwnConnectingAssign", one letter apart from this property name, so a
        /// search of storage names for the property name will not find it.
        /// </summary>
        public bool OnConnectingAssign { get; set; }
        /// <summary>
        /// Has no Maps entry, like User, so the map list passed to HelperBase does not include it.
        /// </summary>
        public bool WithOutChecking { get; set; }
        public bool AlwaysTemplate { get; set; }
        /// <summary>
        /// Paired with DBName "OwnConnecting"; the same one-letter difference as
        /// OnConnectingAssign.
        /// </summary>
        public bool OnConnecting { get; set; }
        public bool CopyParameters { get; set; }
        /// <summary>
        /// Paired under its own name, unlike OnConnecting and OnConnectingAssign whose DBNames
        /// start with "Own".
        /// </summary>
        public bool OnConnectingCategory { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroPromocje", tagged BOOL.
        /// </summary>
        public bool CzyPromocje { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroZakonczyc", tagged BOOL.
        /// </summary>
        public bool CzyZakonczyc { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroBezMapy", tagged BOOL.
        /// </summary>
        public bool CzyAukcjeBezMapy { get; set; }
        public bool ParujExternalID { get; set; }
        public bool ParujKodProducenta { get; set; }
        public bool CzyUslugaJednorazowaJezeliNieMa { get; set; }
        /// <summary>
        /// A string, not a flag, even though the name reads like one; its entry is tagged STR and
        /// paired with the shorter DBName "RemoveHTML".
        /// </summary>
        public string RemoveHTMLTags { get; set; }
        /// <summary>
        /// Tagged STR; null when nothing is assigned, so callers that concatenate it must handle
        /// null.
        /// </summary>
        public string ProduktSuffix { get; set; }
        public string NazwaProduktu { get; set; }
        public string MiejsceWystawieniaZamowienia { get; set; }
        /// <summary>
        /// Tagged STR. Whether it is applied is a separate setting, CzyDodawacPrefiksZamowienia,
        /// with its own entry; nothing here links the two.
        /// </summary>
        public string PrefixZamowienia { get; set; }
        /// <summary>
        /// A bool tagged BOOL, although the nearby ProduktSuffix and PrefixZamowienia entries hold
        /// strings.
        /// </summary>
        public bool SuffixPrefix { get; set; }
        public bool CzyDodawacPrefiksZamowienia { get; set; }
        public bool CzyRezerwowacTowar { get; set; }
        /// <summary>
        /// Tagged INT; no range is enforced here, so negative values pass through unchanged.
        /// </summary>
        public int ZamowieniaZPrzed { get; set; }
        /// <summary>
        /// Tagged INT; 0 is both the default and a possible stored value, and this class does not
        /// tell them apart.
        /// </summary>
        public int MagazynZamowienia { get; set; }
        /// <summary>
        /// Paired with DBName "DniWysylki", tagged INT.
        /// </summary>
        public int PackingDays { get; set; }
        public int KategoriaZamowienia { get; set; }
        /// <summary>
        /// Tagged STR even though the neighbouring order settings are INT, so it is held as text
        /// and not as a number.
        /// </summary>
        public string PoziomCenowyZamowienia { get; set; }
        /// <summary>
        /// Stored as text in its own entry, separate from PracownikIdZamowienia; nothing in this
        /// class keeps the two consistent.
        /// </summary>
        public string PracownikZamowienia { get; set; }
        /// <summary>
        /// Tagged INT with its own entry next to the text PracownikZamowienia; each is read and
        /// written on its own.
        /// </summary>
        public int PracownikIdZamowienia { get; set; }
        public int DomyslnaPlatnoscZamowienia { get; set; }
        /// <summary>
        /// Tagged STR, so any time value is kept as raw text and not parsed in this class.
        /// </summary>
        public string CzasPobieraniaAukcji { get; set; }
        /// <summary>
        /// Paired with DBName "ScieszkaMin", tagged STR.
        /// </summary>
        public string PathMin { get; set; }
        /// <summary>
        /// Tagged INT; no minimum or maximum is checked here.
        /// </summary>
        public int RozmiarMin { get; set; }
        /// <summary>
        /// Tagged STR and paired under its own name, separate from PathMin.
        /// </summary>
        public string HTTPPathMin { get; set; }
        public bool AllegroZdjecia { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroFotoWybrane", tagged BOOL.
        /// </summary>
        public bool AllegroZdjeciaWybrane { get; set; }
        public bool BezGaleriaAllegro { get; set; }
        /// <summary>
        /// Paired with DBName "AllegroFotoProstokat", tagged BOOL.
        /// </summary>
        public bool AllegroZdjeciaProstokat { get; set; }
        public bool ImgRamkiWlacz { get; set; }
        public bool ImgRamkiLogoWlacz { get; set; }
        /// <summary>
        /// A bool whose entry is tagged BOOL, so it holds only two states despite the name.
        /// </summary>
        public bool ImgRamkiLogoTyp { get; set; }
        public bool ImgRamkiHoryzont { get; set; }
        public bool ImgRamkiWertykal { get; set; }
        public bool ImgRamkiBold { get; set; }
        public bool ImgRamkiUnderline { get; set; }
        public bool ImgRamkiLogoMainImg { get; set; }
        public bool ImgRamkiItalic { get; set; }
        /// <summary>
        /// Tagged STR; it stays null when no value is supplied.
        /// </summary>
        public string ImgRamkiLogoFile { get; set; }
        public string ImgRamkiLewaStrona { get; set; }
        public string ImgRamkiPrawaStrona { get; set; }
        /// <summary>
        /// Tagged STR and held as given; the size lives separately in ImgRamkiCzcionkaWielkosc.
        /// </summary>
        public string ImgRamkiCzcionka { get; set; }
        /// <summary>
        /// Tagged STR, so the colour is kept as text with no format check in this class.
        /// </summary>
        public string ImgRamkiKolorRamki { get; set; }
        public string ImgRamkiKolorTekst { get; set; }
        /// <summary>
        /// Tagged INT; no bounds are enforced here, so out-of-range numbers are kept as they are.
        /// </summary>
        public int ImgRamkiLogoPrzezroczystosc { get; set; }
        /// <summary>
        /// Tagged INT; 0 is the default when no value is supplied.
        /// </summary>
        public int ImgRamkiCzcionkaWielkosc { get; set; }
        /// <summary>
        /// Tagged INT with no range check in this class.
        /// </summary>
        public int ImgRamkiLogoRozmiar { get; set; }

        /// <summary>
        /// Paired under the same name "Program", tagged INT. It is a separate value from the
        /// programName given to the constructor.
        /// </summary>
        public int Program { get; set; }

        /// <summary>
        /// Tagged BOOL and paired under its own name.
        /// </summary>
        public bool PobierzTelefonAdresDostawa { get; set; }

        /// <summary>
        /// One of the entries whose Koduj flag is true, together with the other token, code, hash
        /// and expiry entries below; RESTSandbox is the only REST entry with Koduj false.
        /// </summary>
        public string RESTAccessToken { get; set; }
        /// <summary>
        /// Koduj is true on its entry, tagged STR.
        /// </summary>
        public string RESTCode { get; set; }
        /// <summary>
        /// Koduj is true on its entry, tagged STR.
        /// </summary>
        public string RESTHash { get; set; }
        /// <summary>
        /// Nullable, matching the DATETIME tag of its entry, so null stands for no stored expiry;
        /// its entry has Koduj true.
        /// </summary>
        public DateTime? RESTAccessTokenExpires { get; set; }
        /// <summary>
        /// Koduj is true on its entry, tagged STR.
        /// </summary>
        public string RESTRefreshToken { get; set; }
        /// <summary>
        /// Nullable DATETIME like RESTAccessTokenExpires; null until a value is supplied.
        /// </summary>
        public DateTime? RESTRefreshTokenExpires { get; set; }
        /// <summary>
        /// The only REST-prefixed entry with Koduj false; tagged BOOL.
        /// </summary>
        public bool RESTSandbox { get; set; }

        /// <summary>
        /// A bool, tagged BOOL in its entry.
        /// </summary>
        public bool GUIDNumber { get; set; }

        public bool GetExternalId { get; set; }

        /// <summary>
        /// Tagged BOOL, paired under its own name.
        /// </summary>
        public bool PobierzEANPrzyZamowieniach { get; set; }

        /// <summary>
        /// Tagged STR with Koduj false, unlike the token entries that share the REST naming.
        /// </summary>
        public string WojewodztwoREST { get; set; }
        /// <summary>
        /// Tagged BOOL, paired under its own name.
        /// </summary>
        public bool VATzSubiekt { get; set; }
        /// <summary>
        /// Tagged BOOL, paired under its own name.
        /// </summary>
        public bool JMzSubiekt { get; set; }
        /// <summary>
        /// Tagged STR and held as raw text.
        /// </summary>
        public string KrajREST { get; set; }
        /// <summary>
        /// Tagged STR; its DBName differs from the property name, so storage lookups must use the
        /// mapped name.
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// Tagged STR; like Contact, its DBName differs from the property name.
        /// </summary>
        public string Document { get; set; }
        /// <summary>
        /// Last entry in Maps, tagged BOOL.
        /// </summary>
        public bool ZamUpdate { get; set; }
        /// <summary>
        /// Has no Maps entry and no initializer, so it is null after construction and callers must
        /// assign a list before adding to it.
        /// </summary>
        public List<int> StatusPobrania { get; set; }
    }
}
