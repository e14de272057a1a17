using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;
using System;
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelperBase;

namespace calbetro.Core.Rejestry.Helpers
{
    /// <summary>
    /// Settings for the image tool. One instance loads in its constructor and writes back on Save,
    /// so a single setting id can be read and saved without any other call.
    /// </summary>
    public class Obrazki
    {
        /// <summary>
        /// Kept so that Save uses the same connection that Open loaded from.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Registry location returned by GetRegistry for the given program name; it is fixed after
        /// construction.
        /// </summary>
        private readonly string Rejestry;
        /// <summary>
        /// Selects which stored set of settings is loaded and saved; it is fixed for the lifetime
        /// of the instance.
        /// </summary>
        private readonly int IdUstawienia;
        /// <summary>
        /// Each DBName is the key a value is saved under. Renaming one leaves values already stored
        /// under the old key behind, so existing settings fall back to the defaults below. Only
        /// AKTUALIZUJ, UPDATE_OBRAZKOW, PRZEZROCZYSTY_WARTOSC, the three ROZMIAR entries and
        /// SUBIEKT_ROZMIAR are declared with the int type; every other entry uses the string type,
        /// including those next to bool properties. Changing a TypeValue changes how a stored value
        /// is handled on the next load or save.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>
        { 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("BEZ BAZY"), DBName = "BEZ_BAZY", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("AKTUALIZUJ"), DBName = "AKTUALIZUJ", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ZDJECIA MOJA KONFIGURACJA"), DBName = "ZDJECIA_MOJA_KONFIGURACJA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TYLKO PRODUKTY Z ZDJĘCIAMI"), DBName = "TYLKO_PRODUKTY_ZE_ZDJĘCIAMI", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ATRYBUT MAIN"), DBName = "ATRYBUT_MAIN", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("DELETE"), DBName = "DELETE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ZBIEŻ ATRYBUTY ZDJĘCIA"), DBName = "ZBIEŻ_ATRYBUTY_ZDJĘCIA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("AVG"), DBName = "AVG", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("MIN"), DBName = "MIN", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("MAX"), DBName = "MAX", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("INNE"), DBName = "INNE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("INNE POLE"), DBName = "INNE_POLE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("INNE SCIEŻKA"), DBName = "INNE_SCIEŻKA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("DODAJ ZNAKI WODNE DO ZDJĘĆ"), DBName = "DODAJ_ZNAKI_WODNE_DO_ZDJĘĆ", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("V.min"), DBName = "V_min", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("PRZEZROCZYSTY"), DBName = "PRZEZROCZYSTY", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("PROSTOKĄT"), DBName = "PROSTOKĄT", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("WYBRANE_ZDJĘCIA"), DBName = "WYBRANE_ZDJĘCIA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TEKST_DO_ZN_WODNEGO"), DBName = "TEKST_DO_ZN_WODNEGO", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TEKST_WYKLUCZENIA_Z_ZN_WODNEGO"), DBName = "TEKST_WYKLUCZENIA_Z_ZN_WODNEGO", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("LOGO_SCIEZKA"), DBName = "LOGO_SCIEZKA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("UPDATE OBRAZKOW"), DBName = "UPDATE_OBRAZKOW", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("PRZEZROCZYSTY_WARTOSC"), DBName = "PRZEZROCZYSTY_WARTOSC", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ROZMIAR_LOGO"), DBName = "ROZMIAR_LOGO", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ROZMIAR_MAX"), DBName = "ROZMIAR_MAX", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ROZMIAR_AVG"), DBName = "ROZMIAR_AVG", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ROZMIAR_MIN"), DBName = "ROZMIAR_MIN", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("SUBIEKT_SCIEZKA"), DBName = "SUBIEKT_SCIEZKA", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("SUBIEKT_ROZMIAR"), DBName = "SUBIEKT_ROZMIAR", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueInt }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("SUBIEKT_AKTUALIZUJ ZDJĘCIA W NASTĘPNEJ WYMIANIE"), DBName = "SUBIEKT_AKTUALIZUJ_ZDJĘCIA_W_NASTĘPNEJ_WYMIANIE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString },
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TEKST_SUFFIX"), DBName = "TEKST_SUFFIX", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("ROZSZERZENIE"), DBName = "ROZSZERZENIE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TYP"), DBName = "TYP", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("PATH"), DBName = "PATH", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }, 
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("USUN_ZBEDNE_ZDJECIA_FTP"), DBName = "USUN_ZBEDNE_ZDJECIA_FTP", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString },
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("NIE_POBIERAJ_ZDJEC_Z_OPIS_PROD"), DBName = "NIE_POBIERAJ_ZDJEC_Z_OPIS_PROD", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString },
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("NIE_KASUJ_ZDJEC_Z_OPIS_PROD"), DBName = "NIE_KASUJ_ZDJEC_Z_OPIS_PROD", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString },
                        new HelpersRejestry.MapRegistry() { Name = calbetro.Core.__.gettext("TENSAME_ZDJECIE"), DBName = "TENSAME_ZDJECIE", Koduj = false, WithOutTrim = false, TypeValue = HelpersRejestry.TypeValueString }
        };

        /// <summary>
        /// connStr, programName and idUstawienia together decide where the settings come from.
        /// Loading happens here, so construction already touches the registry or the database.
        /// </summary>
        public Obrazki(string connStr, string programName, int idUstawienia)
        {
            // The key lives under HKEY_CURRENT_USER, so each Windows user gets separate settings
            // on the same machine.
            this.Rejestry = HelpersRejestry.GetRegistry(programName, "HKEY_CURRENT_USER\\Software\\lordalix\\System\\Obrazki");
			// Must be set before Open below, because the Input reads it.
			this.IdUstawienia = idUstawienia;
            this.ConnStr = connStr;

            // Open runs last so that ConnStr, IdUstawienia and Rejestry are already set when the
            // Input is built; moved earlier, it would receive null strings and an id of 0.
            // Property initializers run before the constructor body, so whatever Open writes into
            // this instance replaces the defaults declared below.
            Open(new Input() 
            { 
                ConnStr = this.ConnStr, 
                IdUstawienia = this.IdUstawienia, 
                Maps = this.Maps, 
                Rejestry = this.Rejestry 
            }, this);
        }

        /// <summary>
        /// Persists the current property values; nothing is written until this is called.
        /// </summary>
        public void Save()
        {
            // Builds the same Input as the constructor, so the save goes to the same registry key,
            // setting id and connection that the values were loaded from.
            HelperBase.Save(new Input() 
            { 
                ConnStr = this.ConnStr, 
                IdUstawienia = this.IdUstawienia, 
                Maps = this.Maps, 
                Rejestry = this.Rejestry 
            }, this);
        }
        /// <summary>
        /// Callers may use this to end work with the object; the settings stay in memory and remain
        /// usable afterwards.
        /// </summary>
        public void Close2()
        {
            // Releases nothing itself; it only tells the runtime not to run a finalizer for this
            // instance.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Bez połączenia z bazą
        /// </summary>
        public bool BezBazy { get; set; } = false;
        /// <summary>
        /// Aktualizuj zdjęcia
        /// </summary>
        public bool Aktualizuj { get; set; } = false;
        /// <summary>
        /// Szuka zdjęcia na podstawie stworzonego klucza (np.: 6-4-2 i 6-4-2-0-0-0). Więcej w dokumentacji.
        /// </summary>
        public bool ZdjeciaMojaKonfiguracja { get; set; } = false;
        /// <summary>
        /// Wyświetla tylko produkty z wykrytymi zdjęciami. Używane przy aktualizacji zdjęć, przy sprawdzaniu czy zdjęcie istnieje, a aby nie wyświetlać tylko informację o istnieniu tego zdjęcia.
        /// </summary>
        public bool TylkoProduktyzeZdjeciami { get; set; } = false;
        /// <summary>
        /// Pobiera atrybut z głównym zdjęciem.
        /// </summary>
        public bool AtrybutMain { get; set; } = true;
        /// <summary>
        /// Kasuje zdjęcia, których nie znaleziono pasujących atrybutów. Więcej w dokumentacji.
        /// </summary>
        public bool Delete { get; set; } = false;
        /// <summary>
        /// Zbierz wszystkie atrybuty zdjęcia i zbiegaj je. Więcej w dokumentacji.
        /// </summary>
        public bool ZbiezAtrybutyZdjecia { get; set; } = false;
        /// <summary>
        /// Pobiera zdjęcia z atrybutem ATR_Avg
        /// </summary>
        public bool Avg { get; set; } = true;
        /// <summary>
        /// Pobiera zdjęcia z atrybutem ATR_Min
        /// </summary>
        public bool Min { get; set; } = true;
        /// <summary>
        /// Pobiera zdjęcia z atrybutem ATR_Max
        /// </summary>
        public bool Max { get; set; } = true;
        /// <summary>
        /// Pobiera zdjęcia z atrybutem ATR_Inne
        /// </summary>
        public bool Inne { get; set; } = true;
        /// <summary>
        /// Wybierz dodatkowy atrybut oprócz ATR_Inne
        /// </summary>
        public string InnePole { get; set; } = "";
        /// <summary>
        /// Pobiera zdjęcia z tego atrybutu, który podano w tym polu.
        /// </summary>
        public string InneSciezka { get; set; } = "";
        /// <summary>
        /// Pobiera zdjęcia m-nego lub kolor-nego. Rozwiązuje także problem głównego zdjęcia przeciwnego w produktach wysokich. Więcej w dokumentacji.
        /// </summary>
        public bool VMmin { get; set; } = false;
        /// <summary>
        /// Tworzy przezroczystość na zdjęciu do znaków wodnych. Rejestr EMO_Obrazki_Przezroczysty_wartosc definiuje wartość przeźroczystości.
        /// </summary>
        public bool Przezroczysty { get; set; } = false;
        /// <summary>
        /// Transformuje (powiększa) format zdjęcia na 4/3. Więcej w dokumentacji.
        /// </summary>
        public bool Prostokat { get; set; } = false;
        /// <summary>
        /// Szukaj zdjęcia względem stworzonego klucza z produktu (pola ATR_Avg, ATR_Min itd.). Więcej w dokumentacji.
        /// </summary>
        public bool WybraneZdjecia { get; set; } = false;
        /// <summary>
        /// Tekst na zdjęcie, który ma pojawić się jako znak wodny.
        /// </summary>
        public string TekstImg { get; set; } = "";
        /// <summary>
        /// Ciąg tekstu, który jest ze znaków wodnych wykluczony.
        /// </summary>
        public string TekstWyklucz { get; set; } = "";
        /// <summary>
        /// Scieżka do loga, które pojawi się jako znak wodny.
        /// </summary>
        public string LogoImg { get; set; } = "";
        /// <summary>
        /// Ilość kodu zdjęcia znalezionego na produkcie, które ma być dołączone do nazwy zdjęcia. Np. 3 to 401-223-2110-2.jpg 
        /// </summary>
        public int Update { get; set; } = 0;
        /// <summary>
        /// Przeźroczystość logo/znaku wodnego.
        /// </summary>
        public int PrzezroczystyWartosc { get; set; } = 90;
        /// <summary>
        /// Rozmiar logo/znaku wodnego.
        /// </summary>
        public int RozmiarLogo { get; set; } = 70;
        /// <summary>
        /// Rozmiar powiązany z atrybutem ATR_Max.
        /// </summary>
        public int RozmiarMax { get; set; } = 800;
        /// <summary>
        /// Rozmiar powiązany z atrybutem ATR_Avg.
        /// </summary>
        public int RozmiarAvg { get; set; } = 400;
        /// <summary>
        /// Rozmiar powiązany z atrybutem ATR_Min.
        /// </summary>
        public int RozmiarMin { get; set; } = 100;
        /// <summary>
        ///  Scieżka do subiekta.
        /// </summary>
        public string SubiektSciezka { get; set; } = "";
        /// <summary>
        /// Rozmiar przypisany do subiekta, czyli atrybutu ITEM_ZDJ. 
        /// </summary>
        public int SubiektRozmiar { get; set; } = 0;
        /// <summary>
        /// Podczas wejścia do Obrazki.exe nastąpi aktualizacja atrybutu ITEM_ZDJ.
        /// </summary>
        public bool SubiektAktualizuj { get; set; } = false;
        /// <summary>
        /// Tekst zostanie dołączony do nazwy zdjęcia na końcu całej nazwy. Np. aktualizacja w EMO powoduje, że można wgrać zdjęcia (np. na FTP), i aby sklep internetowy je ponownie nie ściągnął, aktualizują się nazwy (np. EMOv32,322222-1-1-0-0-0,1.jpg) wystarczy umieścić nazwę "EMOv32". Można także umieścić spację, aby dodać spację na końcu nazwy.
        /// </summary>
        public string TekstSuffix { get; set; } = "";
        /// <summary>
        /// Rozszerzenie zdjęcia (np. jpg, png).
        /// </summary>
        public string Rozszerzenie { get; set; } = "jpg";
        /// <summary>
        /// Typ zdjęcia dla znaków wodnych (PNG, GIF, DEFAULT).
        /// </summary>
        public string Typ { get; set; } = "PNG";
        /// <summary>
        /// Ścieżka docelowa zdjęcia.
        /// </summary>
        public string Path { get; set; } = "";

        /// <summary>
        /// Switches the removal of spare images from the FTP server.
        /// </summary>
        public bool UsunZbedneZdjeciaFTP { get; set; } = false;
        /// <summary>
        /// Aby zdjęcia nie pobierały się z FTP, zdefiniuj tę zmienną.
        /// </summary>
        public bool NiePobierajZdjecZOpisuProduktu { get; set; } = false;
        /// <summary>
        /// Nie kaskuj zdjeć w FTP po wgraniu go na Smart.
        /// </summary>
        public bool NieKasujZdjecZOpisuProduktu { get; set; } = false;
        /// <summary>
        /// Has no summary of its own; the TENSAME_ZDJECIE entry is the last one in Maps.
        /// </summary>
        public bool OnePicture { get; set; } = false;
    }
}
