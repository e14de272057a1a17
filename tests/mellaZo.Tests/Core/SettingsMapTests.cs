using System;
using System.Collections.Generic;
using System.Linq;
using calbetro.Core.Rejestry.Helpers;
using Xunit;

namespace mellaZo.Tests.CalbetroCore
{
    /// <summary>
    /// The settings store's mapping (HelperBase): each map entry of a settings class finds its
    /// property, and stored texts convert by the property's type. Entries are those of the
    /// classes' own Maps.
    /// </summary>
    public class SettingsMapTests
    {
        private static HelpersRejestry.MapRegistry M(string name, string dbName) => new HelpersRejestry.MapRegistry { Name = name, DBName = dbName };

        private static Dictionary<string, string> Pary(List<HelpersRejestry.MapRegistry> maps, Type type) =>
            HelperBase.Dopasuj(maps, type).ToDictionary(p => p.Key.DBName, p => p.Value.Name);

        [Fact]
        public void MapEntriesFindTheirProperties()
        {
            // Ustawienia: names differing in case from the property, entries with no property.
            var u = Pary(new List<HelpersRejestry.MapRegistry> { M("czas", "czas"), M("SendTylkoZEAN", "SENDTylkozEAN"), M("nieUkrywajJezeliStan", "NieUkrywajSieJezeliStan"), M("FConnStr", "FConnString") }, typeof(Ustawienia));
            Assert.Equal("Czas", u["czas"]);
            Assert.Equal("SENDTylkozEAN", u["SENDTylkozEAN"]);
            Assert.Equal("NieUkrywajJezeliStan", u["NieUkrywajSieJezeliStan"]);
            Assert.False(u.ContainsKey("FConnString"));

            // Obrazki: labels with spaces and Polish letters, and labels naming no property.
            var o = Pary(new List<HelpersRejestry.MapRegistry>
            {
                M("BEZ BAZY", "BEZ_BAZY"), M("INNE SCIEŻKA", "INNE_SCIEŻKA"), M("DODAJ ZNAKI WODNE DO ZDJĘĆ", "DODAJ_ZNAKI_WODNE_DO_ZDJĘĆ"), M("V.min", "V_min"),
                M("PRZEZROCZYSTY", "PRZEZROCZYSTY"), M("PROSTOKĄT", "PROSTOKĄT"), M("WYBRANE_ZDJĘCIA", "WYBRANE_ZDJĘCIA"),
                M("TEKST_DO_ZN_WODNEGO", "TEKST_DO_ZN_WODNEGO"), M("TEKST_WYKLUCZENIA_Z_ZN_WODNEGO", "TEKST_WYKLUCZENIA_Z_ZN_WODNEGO"), M("LOGO_SCIEZKA", "LOGO_SCIEZKA"), M("UPDATE OBRAZKOW", "UPDATE_OBRAZKOW"),
                M("PRZEZROCZYSTY_WARTOSC", "PRZEZROCZYSTY_WARTOSC"), M("USUN_ZBEDNE_ZDJECIA_FTP", "USUN_ZBEDNE_ZDJECIA_FTP"),
                M("NIE_POBIERAJ_ZDJEC_Z_OPIS_PROD", "NIE_POBIERAJ_ZDJEC_Z_OPIS_PROD"), M("NIE_KASUJ_ZDJEC_Z_OPIS_PROD", "NIE_KASUJ_ZDJEC_Z_OPIS_PROD"), M("TENSAME_ZDJECIE", "TENSAME_ZDJECIE")
            }, typeof(Obrazki));
            Assert.Equal("BezBazy", o["BEZ_BAZY"]);
            Assert.Equal("InneSciezka", o["INNE_SCIEŻKA"]);
            Assert.False(o.ContainsKey("DODAJ_ZNAKI_WODNE_DO_ZDJĘĆ"));
            Assert.Equal("VMmin", o["V_min"]);
            Assert.Equal("TekstImg", o["TEKST_DO_ZN_WODNEGO"]);
            Assert.Equal("TekstWyklucz", o["TEKST_WYKLUCZENIA_Z_ZN_WODNEGO"]);
            Assert.Equal("LogoImg", o["LOGO_SCIEZKA"]);
            Assert.Equal("Update", o["UPDATE_OBRAZKOW"]);
            Assert.Equal("OnePicture", o["TENSAME_ZDJECIE"]);

            // Logowanie: the entry goes to the property of a similar name, not to the first one left.
            Assert.Equal("UMatterhorn", Pary(new List<HelpersRejestry.MapRegistry> { M("Matterhorn", "Matterhorn") }, typeof(Logowanie))["Matterhorn"]);
        }

        [Fact]
        public void StoredTextsConvertByPropertyType()
        {
            Assert.Equal(true, HelperBase.Konwertuj(HelperBase.Tekst(true), typeof(bool)));
            Assert.Equal(true, HelperBase.Konwertuj("1", typeof(bool)));
            Assert.Equal(800, HelperBase.Konwertuj(HelperBase.Tekst(800), typeof(int)));
            Assert.Equal(12.5m, HelperBase.Konwertuj("12,5", typeof(decimal)));
            var data = new DateTime(2024, 3, 1, 10, 20, 30);
            Assert.Equal(data, HelperBase.Konwertuj(HelperBase.Tekst(data), typeof(DateTime)));
            // A text that makes no value of the type leaves the property as it is.
            Assert.Null(HelperBase.Konwertuj("", typeof(int)));
            Assert.Null(HelperBase.Konwertuj("abc", typeof(bool)));
        }

        [Fact]
        public void CodedValuesAreStoredEncryptedAndTrimmed()
        {
            string stored = HelpersRejestry.Encode(" haslo ", true, false);
            Assert.NotEqual("haslo", stored);
            Assert.Equal("haslo", HelpersRejestry.Decode(stored, true, false));
            Assert.Equal(" haslo ", HelpersRejestry.Decode(HelpersRejestry.Encode(" haslo ", false, true), false, true));
        }
    }
}
