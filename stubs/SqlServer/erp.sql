-- Stand-in for the ERP hosts' databases (Subiekt GT, WAPRO Mag, nexo): only the tables and columns
-- the suite's code reads and writes, in demo databases the stand-in creates at start (--load).
-- Batches are split by GO lines.
CREATE DATABASE Subiekt_Demo
GO
USE Subiekt_Demo
CREATE TABLE dbo.tw__Towar (
    tw_Id int NOT NULL PRIMARY KEY,
    tw_Zablokowany bit NOT NULL DEFAULT 0,
    tw_Rodzaj int NOT NULL DEFAULT 1,
    tw_Symbol varchar(20) NOT NULL,
    tw_Nazwa varchar(50) NOT NULL,
    tw_Opis varchar(255) NULL,
    tw_IdVatSp int NULL,
    tw_IdVatZak int NULL,
    tw_JednMiary varchar(10) NULL,
    tw_JednMiarySprz varchar(10) NULL,
    tw_JednMiaryZak varchar(10) NULL,
    tw_PKWiU varchar(20) NULL,
    tw_SWW varchar(20) NULL,
    tw_IdPodstDostawca int NULL,
    tw_DostSymbol varchar(20) NULL,
    tw_UrzNazwa varchar(50) NULL,
    tw_PodstKodKresk varchar(20) NULL,
    tw_CenaOtwarta bit NOT NULL DEFAULT 0,
    tw_IdGrupa int NULL,
    tw_SklepInternet bit NOT NULL DEFAULT 0,
    tw_Masa money NULL,
    tw_Charakter varchar(max) NULL,
    tw_KodTowaru varchar(20) NULL,
    tw_IdProducenta int NULL,
    tw_Usuniety bit NOT NULL DEFAULT 0,
    tw_Pole1 varchar(50) NULL,
    tw_Pole2 varchar(50) NULL,
    tw_Pole3 varchar(50) NULL,
    tw_Pole4 varchar(50) NULL,
    tw_Pole5 varchar(50) NULL,
    tw_Pole6 varchar(50) NULL,
    tw_Pole7 varchar(50) NULL,
    tw_Pole8 varchar(50) NULL
)
CREATE TABLE dbo.tw_Cena (
    tc_Id int NOT NULL PRIMARY KEY,
    tc_IdTowar int NOT NULL,
    tc_WalutaJedn varchar(3) NULL,
    tc_IdWaluta0 varchar(3) NULL,
    tc_IdWaluta1 varchar(3) NULL,
    tc_IdWaluta2 varchar(3) NULL,
    tc_IdWaluta3 varchar(3) NULL,
    tc_IdWaluta4 varchar(3) NULL,
    tc_IdWaluta5 varchar(3) NULL,
    tc_IdWaluta6 varchar(3) NULL,
    tc_IdWaluta7 varchar(3) NULL,
    tc_IdWaluta8 varchar(3) NULL,
    tc_IdWaluta9 varchar(3) NULL,
    tc_IdWaluta10 varchar(3) NULL,
    tc_KursWaluty1 money NULL,
    tc_KursWaluty2 money NULL,
    tc_KursWaluty3 money NULL,
    tc_KursWaluty4 money NULL,
    tc_KursWaluty5 money NULL,
    tc_KursWaluty6 money NULL,
    tc_KursWaluty7 money NULL,
    tc_KursWaluty8 money NULL,
    tc_KursWaluty9 money NULL,
    tc_KursWaluty10 money NULL,
    tc_CenaNetto0 money NULL,
    tc_CenaNetto1 money NULL,
    tc_CenaNetto2 money NULL,
    tc_CenaNetto3 money NULL,
    tc_CenaNetto4 money NULL,
    tc_CenaNetto5 money NULL,
    tc_CenaNetto6 money NULL,
    tc_CenaNetto7 money NULL,
    tc_CenaNetto8 money NULL,
    tc_CenaNetto9 money NULL,
    tc_CenaNetto10 money NULL,
    tc_CenaBrutto0 money NULL,
    tc_CenaBrutto1 money NULL,
    tc_CenaBrutto2 money NULL,
    tc_CenaBrutto3 money NULL,
    tc_CenaBrutto4 money NULL,
    tc_CenaBrutto5 money NULL,
    tc_CenaBrutto6 money NULL,
    tc_CenaBrutto7 money NULL,
    tc_CenaBrutto8 money NULL,
    tc_CenaBrutto9 money NULL,
    tc_CenaBrutto10 money NULL,
    tc_Zysk1 money NULL,
    tc_Zysk2 money NULL,
    tc_Zysk3 money NULL,
    tc_Zysk4 money NULL,
    tc_Zysk5 money NULL,
    tc_Zysk6 money NULL,
    tc_Zysk7 money NULL,
    tc_Zysk8 money NULL,
    tc_Zysk9 money NULL,
    tc_Zysk10 money NULL,
    tc_Narzut1 money NULL,
    tc_Narzut2 money NULL,
    tc_Narzut3 money NULL,
    tc_Narzut4 money NULL,
    tc_Narzut5 money NULL,
    tc_Narzut6 money NULL,
    tc_Narzut7 money NULL,
    tc_Narzut8 money NULL,
    tc_Narzut9 money NULL,
    tc_Narzut10 money NULL,
    tc_Marza1 money NULL,
    tc_Marza2 money NULL,
    tc_Marza3 money NULL,
    tc_Marza4 money NULL,
    tc_Marza5 money NULL,
    tc_Marza6 money NULL,
    tc_Marza7 money NULL,
    tc_Marza8 money NULL,
    tc_Marza9 money NULL,
    tc_Marza10 money NULL
)
CREATE TABLE dbo.tw_Stan (
    st_TowId int NOT NULL,
    st_MagId int NOT NULL,
    st_Stan money NOT NULL DEFAULT 0,
    st_StanMin money NOT NULL DEFAULT 0,
    st_StanMax money NOT NULL DEFAULT 0,
    st_StanRez money NOT NULL DEFAULT 0,
    PRIMARY KEY (st_TowId, st_MagId)
)
CREATE TABLE dbo.tw_Parametr (
    twp_Id int NOT NULL PRIMARY KEY,
    twp_Nazwa1 varchar(50) NULL,
    twp_Nazwa2 varchar(50) NULL,
    twp_Nazwa3 varchar(50) NULL,
    twp_Nazwa4 varchar(50) NULL,
    twp_Nazwa5 varchar(50) NULL,
    twp_Nazwa6 varchar(50) NULL,
    twp_Nazwa7 varchar(50) NULL,
    twp_Nazwa8 varchar(50) NULL,
    twp_NazwaCeny1 varchar(50) NULL,
    twp_NazwaCeny2 varchar(50) NULL,
    twp_NazwaCeny3 varchar(50) NULL,
    twp_NazwaCeny4 varchar(50) NULL,
    twp_NazwaCeny5 varchar(50) NULL,
    twp_NazwaCeny6 varchar(50) NULL,
    twp_NazwaCeny7 varchar(50) NULL,
    twp_NazwaCeny8 varchar(50) NULL,
    twp_NazwaCeny9 varchar(50) NULL,
    twp_NazwaCeny10 varchar(50) NULL
)
CREATE TABLE dbo.tw_CechaTw (
    cht_Id int NOT NULL PRIMARY KEY,
    cht_IdTowar int NOT NULL,
    cht_IdCecha int NOT NULL
)
CREATE TABLE dbo.sl_CechaTw (
    ctw_Id int NOT NULL PRIMARY KEY,
    ctw_Nazwa varchar(50) NOT NULL
)
CREATE TABLE dbo.sl_GrupaTw (
    grt_Id int NOT NULL PRIMARY KEY,
    grt_Nazwa varchar(50) NOT NULL
)
CREATE TABLE dbo.tw_ZdjecieTw (
    zd_Id int NOT NULL PRIMARY KEY,
    zd_IdTowar int NOT NULL,
    zd_Zdjecie varbinary(max) NULL,
    zd_Glowne bit NOT NULL DEFAULT 0,
    zd_CRC int NULL
)
CREATE TABLE dbo.sl_StawkaVAT (
    vat_Id int NOT NULL PRIMARY KEY,
    vat_Nazwa varchar(20) NULL,
    vat_Stawka money NOT NULL
)
CREATE TABLE dbo.sl_Magazyn (
    mag_Id int NOT NULL PRIMARY KEY,
    mag_Symbol varchar(3) NOT NULL,
    mag_Nazwa varchar(50) NOT NULL,
    mag_Opis varchar(255) NULL,
    mag_Status int NOT NULL DEFAULT 1,
    mag_Glowny bit NOT NULL DEFAULT 0
)
CREATE TABLE dbo.kh__Kontrahent (
    kh_Id int NOT NULL PRIMARY KEY,
    kh_Symbol varchar(20) NOT NULL,
    kh_Rodzaj int NOT NULL DEFAULT 0,
    kh_EMail varchar(255) NULL,
    kh_PESEL varchar(11) NULL,
    kh_REGON varchar(20) NULL,
    kh_Jednorazowy bit NOT NULL DEFAULT 0,
    kh_OdbDet bit NOT NULL DEFAULT 0,
    kh_Kontakt varchar(50) NULL,
    kh_Osoba bit NOT NULL DEFAULT 0,
    kh_Imie varchar(20) NULL,
    kh_Nazwisko varchar(51) NULL,
    kh_IdGrupa int NULL
)
CREATE TABLE dbo.kh_Pracownik (
    pk_Id int NOT NULL PRIMARY KEY,
    pk_IdKh int NOT NULL,
    pk_Email varchar(255) NULL
)
CREATE TABLE dbo.sl_GrupaKh (
    grk_Id int NOT NULL PRIMARY KEY,
    grk_Nazwa varchar(50) NOT NULL
)
CREATE TABLE dbo.adr__Ewid (
    adr_Id int NOT NULL PRIMARY KEY,
    adr_IdObiektu int NOT NULL,
    adr_TypAdresu int NOT NULL,
    adr_Nazwa varchar(50) NULL,
    adr_NazwaPelna varchar(255) NULL,
    adr_NIP varchar(20) NULL,
    adr_Ulica varchar(60) NULL,
    adr_NrDomu varchar(10) NULL,
    adr_NrLokalu varchar(10) NULL,
    adr_Kod varchar(8) NULL,
    adr_Miejscowosc varchar(40) NULL,
    adr_Telefon varchar(35) NULL,
    adr_IdPanstwo int NULL,
    adr_IdWojewodztwo int NULL
)
CREATE TABLE dbo.tel__Ewid (
    tel_Id int NOT NULL PRIMARY KEY,
    tel_IdAdresu int NOT NULL,
    tel_Numer varchar(35) NOT NULL,
    tel_Podstawowy bit NOT NULL DEFAULT 0
)
CREATE TABLE dbo.sl_Panstwo (
    pa_Id int NOT NULL PRIMARY KEY,
    pa_Nazwa varchar(50) NOT NULL,
    pa_KodPanstwaUE varchar(2) NULL
)
CREATE TABLE dbo.sl_Wojewodztwo (
    woj_Id int NOT NULL PRIMARY KEY,
    woj_Nazwa varchar(50) NOT NULL
)
CREATE TABLE dbo.ins_ident (
    ido_nazwa varchar(50) NOT NULL PRIMARY KEY,
    ido_wartosc int NOT NULL
)
GO
CREATE DATABASE WAPRO_Demo
GO
USE WAPRO_Demo
CREATE TABLE dbo.ARTYKUL (
    ID_ARTYKULU numeric(18, 0) NOT NULL,
    ID_MAGAZYNU numeric(18, 0) NOT NULL,
    RODZAJ varchar(10) NULL,
    KOD_KRESKOWY varchar(20) NULL,
    OPIS varchar(max) NULL,
    ID_KATEGORII_TREE numeric(18, 0) NULL,
    VAT_SPRZEDAZY varchar(3) NULL,
    VAT_ZAKUPU varchar(3) NULL,
    STAN_MINIMALNY decimal(16, 6) NULL,
    CECHA17 varchar(50) NULL,
    ID_PRODUCENTA numeric(18, 0) NULL,
    CNCode varchar(20) NULL,
    GTUCode varchar(20) NULL,
    PRIMARY KEY (ID_ARTYKULU, ID_MAGAZYNU)
)
CREATE TABLE dbo.ARTYKUL02 (
    ID_ARTYKULU numeric(18, 0) NOT NULL,
    ID_MAGAZYNU numeric(18, 0) NOT NULL,
    STAN decimal(16, 6) NOT NULL DEFAULT 0,
    PRIMARY KEY (ID_ARTYKULU, ID_MAGAZYNU)
)
GO
CREATE DATABASE Nexo_Demo
GO
USE Nexo_Demo
GO
CREATE SCHEMA ModelDanychContainer
GO
CREATE TABLE ModelDanychContainer.Asortymenty (
    Id int NOT NULL PRIMARY KEY,
    Symbol nvarchar(40) NOT NULL,
    Nazwa nvarchar(50) NOT NULL
)
GO
-- ==== Subiekt GT products and PW: what 004's Set.Produkty.SubiektGT and subiekt_api's product, price, stock and
-- ==== goods-received (PW) members use in the Subiekt GT database
USE Subiekt_Demo
ALTER TABLE dbo.sl_StawkaVAT ADD vat_Symbol varchar(5) NULL
ALTER TABLE dbo.tw_Stan ADD st_Wartosc money NULL
CREATE TABLE dbo.dok__Dokument (
    dok_Id int NOT NULL PRIMARY KEY,
    dok_Typ int NOT NULL,
    dok_Podtyp int NULL,
    dok_MagId int NULL,
    dok_NrRoz varchar(20) NULL,
    dok_NrPelny varchar(30) NULL,
    dok_NrPelnyOryg varchar(30) NULL,
    dok_DataWyst datetime NULL,
    dok_DataMag datetime NULL,
    dok_DataOtrzym datetime NULL,
    dok_TerminRealizacji datetime NULL,
    dok_PlatnikId int NULL,
    dok_PlatnikAdreshId int NULL,
    dok_OdbiorcaId int NULL,
    dok_OdbiorcaAdreshId int NULL,
    dok_PlatId int NULL,
    dok_Wystawil varchar(40) NULL,
    dok_Odebral varchar(40) NULL,
    dok_PersonelId int NULL,
    dok_CenyPoziom int NULL,
    dok_CenyTyp int NULL,
    dok_CenyKurs money NULL,
    dok_CenyNarzut money NULL,
    dok_RabatProc money NULL,
    dok_WartUsNetto money NULL,
    dok_WartUsBrutto money NULL,
    dok_WartTwNetto money NULL,
    dok_WartTwBrutto money NULL,
    dok_WartNetto money NULL,
    dok_WartVat money NULL,
    dok_WartBrutto money NULL,
    dok_WartMag money NULL,
    dok_WartMagP money NULL,
    dok_KwWartosc money NULL,
    dok_Uwagi varchar(500) NULL,
    dok_Status int NULL,
    dok_JestRuchMag bit NULL,
    dok_JestVatAuto bit NULL,
    dok_Tytul varchar(50) NULL
)
CREATE TABLE dbo.dok_Pozycja (
    ob_Id int NOT NULL PRIMARY KEY,
    ob_DokMagId int NULL,
    ob_DokHanId int NULL,
    ob_DokHanLp int NULL,
    ob_DokMagLp int NULL,
    ob_Znak int NULL,
    ob_TowId int NULL,
    ob_TowRodzaj int NULL,
    ob_Ilosc money NULL,
    ob_IloscMag money NULL,
    ob_Jm varchar(10) NULL,
    ob_NumerSeryjny varchar(40) NULL,
    ob_CenaNetto money NULL,
    ob_CenaBrutto money NULL,
    ob_CenaWaluta money NULL,
    ob_CenaMag money NULL,
    ob_Rabat money NULL,
    ob_WartNetto money NULL,
    ob_WartBrutto money NULL,
    ob_WartVat money NULL,
    ob_WartMag money NULL,
    ob_VatId int NULL,
    ob_VatProc money NULL,
    ob_MagId int NULL
)
CREATE TABLE dbo.dok_MagRuch (
    mr_Id int NOT NULL PRIMARY KEY,
    mr_PozId int NOT NULL,
    mr_TowId int NOT NULL,
    mr_MagId int NOT NULL,
    mr_SeriaId int NULL,
    mr_Ilosc money NOT NULL,
    mr_Pozostalo money NOT NULL,
    mr_Cena money NOT NULL,
    mr_Termin datetime NULL
)
CREATE TABLE dbo.WlasciwoscPowiazaniaTa (
    id int NOT NULL PRIMARY KEY,
    model_id int NOT NULL,
    towar_id int NOT NULL
)
-- ==== end Subiekt GT products and PW
GO
-- ==== orders: what 004's Set.Zamowienia.SubiektGT order writer and the subiekt_api members it
-- ==== calls use in the Subiekt GT database (order header columns, address history)
USE Subiekt_Demo
ALTER TABLE dbo.dok__Dokument ADD dok_MscWyst varchar(40) NULL, dok_Podtytul varchar(50) NULL, dok_PlatTermin datetime NULL,
    dok_KartaId int NULL, dok_KredytId int NULL, dok_Waluta varchar(3) NULL, dok_WalutaKurs money NULL,
    dok_WalutaDataKursu datetime NULL, dok_WalutaIdBanku int NULL, dok_WalutaLiczbaJednostek int NULL,
    dok_RodzajOperacjiVat int NULL, dok_AdresDostawyId int NULL, dok_AdresDostawyAdreshId int NULL,
    dok_IdPanstwaKonsumenta int NULL, dok_IdPanstwaRozpoczeciaWysylki int NULL, dok_DoDokId int NULL,
    dok_KwDoZaplaty money NULL, dok_KwGotowka money NULL, dok_KwKarta money NULL, dok_KwKredyt money NULL, dok_KwPrzelew money NULL
ALTER TABLE dbo.kh__Kontrahent ADD kh_PodVATZarejestrowanyWUE bit NOT NULL DEFAULT 0, kh_Cena int NULL, kh_AdresDostawy bit NOT NULL DEFAULT 0,
    kh_IdFormaP int NULL, kh_IdRabat int NULL, kh_IdOdbiorca int NULL, kh_Rabat money NULL, kh_ProcGotowka money NULL,
    kh_ProcKarta money NULL, kh_ProcKredyt money NULL, kh_ProcPrzelew money NULL, kh_ProcPozostalo money NULL
ALTER TABLE dbo.kh_Pracownik ADD pk_Imie varchar(20) NULL, pk_Nazwisko varchar(51) NULL, pk_Telefon varchar(35) NULL, pk_TelKomorka varchar(35) NULL
ALTER TABLE dbo.adr__Ewid ADD adr_Symbol varchar(20) NULL, adr_Adres varchar(255) NULL
ALTER TABLE dbo.tel__Ewid ADD tel_Nazwa varchar(50) NULL, tel_Rodzaj int NULL, tel_Faks bit NOT NULL DEFAULT 0
CREATE TABLE dbo.adr_Historia (
    adrh_Id int NOT NULL PRIMARY KEY,
    adrh_IdAdresu int NOT NULL,
    adrh_Nazwa varchar(50) NULL,
    adrh_NazwaPelna varchar(255) NULL,
    adrh_NIP varchar(20) NULL,
    adrh_Ulica varchar(60) NULL,
    adrh_NrDomu varchar(10) NULL,
    adrh_NrLokalu varchar(10) NULL,
    adrh_Kod varchar(8) NULL,
    adrh_Miejscowosc varchar(40) NULL
)
CREATE TABLE dbo.tw_JednMiary (
    jm_IdTowar int NOT NULL,
    jm_Symbol varchar(10) NOT NULL,
    jm_Przelicznik money NULL
)
CREATE TABLE dbo.tw_KodKreskowy (
    kk_IdTowar int NOT NULL,
    kk_Kod varchar(20) NOT NULL
)
CREATE TABLE dbo.poleWlasnePodstawowe (
    pwp_Typ int NOT NULL,
    pwp_Nazwa varchar(50) NOT NULL,
    pwp_Pole varchar(50) NOT NULL,
    pwp_Select varchar(1000) NULL
)
CREATE TABLE dbo.pw_Dane (
    pwd_TypObiektu int NOT NULL,
    pwd_IdObiektu int NOT NULL,
    pwd_Tekst01 varchar(255) NULL,
    pwd_Tekst02 varchar(255) NULL,
    pwd_Tekst03 varchar(255) NULL,
    pwd_Tekst04 varchar(255) NULL
)
-- ==== end orders
-- ==== WAPRO articles: the article columns 002's WaproDataContext maps on dbo.ARTYKUL (LINQ to SQL
-- ==== writes every mapped column on insert), for produkty.Dodaj and the sys article searches
USE WAPRO_Demo
ALTER TABLE dbo.ARTYKUL ADD ID_ARTYKULU_PROD numeric(18, 0) NULL, ID_KATEGORII numeric(18, 0) NULL, ID_CENY_DOM numeric(18, 0) NULL,
    ID_JEDNOSTKI numeric(18, 0) NULL, ID_JEDNOSTKI_ZAK numeric(18, 0) NULL, ID_JEDNOSTKI_SPRZ numeric(18, 0) NULL,
    ID_JEDNOSTKI_REF numeric(18, 0) NULL, ID_DOSTAWCY_PREFEROWANEGO numeric(18, 0) NULL, ID_OPAKOWANIA_REF numeric(18, 0) NULL,
    ID_FPROM numeric(18, 0) NULL, ILOSC_EDYTOWANA decimal(16, 6) NULL, ZAMOWIONO decimal(16, 6) NULL, DO_REZERWACJI decimal(16, 6) NULL,
    ZAREZERWOWANO decimal(16, 6) NULL, OD_DOSTAWCOW decimal(16, 6) NULL, DO_ODBIORCOW decimal(16, 6) NULL, PLU int NULL,
    STAN_MAKSYMALNY decimal(16, 6) NULL, CERTYFIKAT tinyint NULL, DATA_CERTYFIKATU int NULL, POKAZUJ_OSTRZEZENIE tinyint NULL,
    FLAGA_STANU tinyint NULL, PRZELICZNIK_PROD decimal(16, 6) NULL, ILOSC_PROD decimal(16, 6) NULL, WAGA decimal(16, 6) NULL,
    WYMIAR_G decimal(16, 6) NULL, WYMIAR_S decimal(16, 6) NULL, WYMIAR_W decimal(16, 6) NULL, NAZWA varchar(50) NULL,
    NAZWA2 varchar(255) NULL, NAZWA_ORYG varchar(255) NULL, STAN decimal(16, 6) NULL, INDEKS_KATALOGOWY varchar(20) NULL,
    INDEKS_HANDLOWY varchar(20) NULL, CENA_ZAKUPU_NETTO decimal(16, 4) NULL, CENA_ZAKUPU_BRUTTO decimal(16, 4) NULL,
    C_ZAKUPU_NETTO_WAL decimal(16, 4) NULL, C_ZAKUPU_BRUTTO_WAL decimal(16, 4) NULL, AKT_CEN_PRZY_DOSTAWIE tinyint NULL,
    PODLEGA_RABATOWANIU tinyint NULL, PROMOCJA_DO int NULL, PROMOCJA_OD int NULL, PROMOCJA_RABAT decimal(16, 6) NULL,
    ZABLOKOWANY tinyint NULL, WYLACZ_CENY_IND char(1) NULL, CENA_B_KGO decimal(16, 4) NULL, CENA_N_KGO decimal(16, 4) NULL,
    JEST_ZDJECIE tinyint NULL, AKTYWNY_DLA_SYS_ZEW tinyint NOT NULL DEFAULT 0, MIN_NARZUT decimal(16, 6) NULL,
    WYMUSZAJ_DOSTAWY tinyint NULL, NAZWA_INTRASTAT varchar(255) NULL, GUID_ARTYKUL uniqueidentifier NULL, WYROZNIK varchar(50) NULL,
    SWWKU varchar(20) NULL, PKWIU varchar(20) NULL, MARZOWY tinyint NULL, CENA_PROMOCJI_B decimal(16, 4) NULL,
    CENA_PROMOCJI_N decimal(16, 4) NULL, KRAJ_POCHODZENIA varchar(3) NULL, PRODUCENT varchar(100) NULL,
    POLE1 varchar(100) NULL, POLE2 varchar(100) NULL, POLE3 varchar(100) NULL, POLE4 varchar(100) NULL, POLE5 varchar(100) NULL,
    POLE6 varchar(100) NULL, POLE7 varchar(100) NULL, POLE8 varchar(100) NULL, POLE9 varchar(100) NULL, POLE10 varchar(100) NULL
GO
-- ==== end WAPRO articles
-- ==== Subiekt GT price levels and product columns: the price levels 004's Get.Ustawienia.SubiektGT reads (CDN.TwrCeny) and the
-- ==== tw__Towar and tw_Cena columns 003's GT model maps (EF selects them all when ASubiekt reads a product)
USE Subiekt_Demo
GO
CREATE SCHEMA CDN
GO
USE Subiekt_Demo
CREATE TABLE CDN.TwrCeny (
    tw_Id int NOT NULL PRIMARY KEY,
    tw_Nazwa varchar(50) NOT NULL,
    tw_Walutowa bit NOT NULL DEFAULT 0
)
ALTER TABLE dbo.tw__Towar ADD tw_IdOpakowanie int NULL, tw_StanMin money NULL, tw_JednStanMin varchar(10) NULL,
    tw_WWW varchar(255) NULL, tw_Uwagi varchar(255) NULL, tw_Logo varchar(255) NULL, tw_Objetosc money NULL,
    tw_Wysokosc money NULL, tw_Szerokosc money NULL, tw_Glebokosc money NULL, tw_StanMaks money NULL,
    tw_AkcyzaKwota money NULL, tw_isbn varchar(20) NULL, tw_bloz_7 varchar(7) NULL, tw_bloz_12 varchar(12) NULL,
    tw_KodUProducenta varchar(50) NULL, tw_Komunikat varchar(255) NULL, tw_OplCukrowaObj money NULL,
    tw_OplCukrowaZawartoscCukru money NULL, tw_OplCukrowaKwota money NULL, tw_OplCukrowaKofeinaKwota money NULL,
    tw_OplCukrowaKwotaPowyzej money NULL, tw_MasaNetto money NULL, tw_AkcyzaMarkaWyrobow varchar(50) NULL,
    tw_AkcyzaWielkoscProducenta varchar(50) NULL, tw_WegielOpisPochodzenia varchar(255) NULL
ALTER TABLE dbo.tw_Cena ADD tc_WalutaId varchar(3) NULL, tc_IdWalutaKurs int NULL, tc_WalutaKurs money NULL,
    tc_CenaNettoWaluta money NULL, tc_CenaNettoWaluta2 money NULL, tc_CenaWalutaNarzut money NULL, tc_PodstawaKC int NULL,
    tc_DataKursuWaluty datetime NULL, tc_BankKursuWaluty int NULL
-- ==== end Subiekt GT price levels and product columns
-- ==== WAPRO article layouts and contractors: the later article layouts erp_api reads and writes (ARTYKUL8 adds PRG_ILOSC and
-- ==== PRG_LOJAL, ARTYKUL84 also INDEKS_PRODUCENTA and KOD_CN) as views of the one article table, so an
-- ==== article written through any layout is found through every other; the contractors (KONTRAHENT); the
-- ==== article header texts AWapro writes ([@TOWARY_TK])
USE WAPRO_Demo
ALTER TABLE dbo.ARTYKUL ADD PRG_ILOSC tinyint NULL, PRG_LOJAL tinyint NULL, INDEKS_PRODUCENTA varchar(20) NULL, KOD_CN varchar(20) NULL
GO
USE WAPRO_Demo
GO
CREATE VIEW dbo.ARTYKUL8 AS SELECT * FROM dbo.ARTYKUL
GO
CREATE VIEW dbo.ARTYKUL84 AS SELECT * FROM dbo.ARTYKUL
GO
USE WAPRO_Demo
CREATE TABLE dbo.KONTRAHENT (
    ID_KONTRAHENTA numeric(18, 0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18, 0) NULL,
    NAZWA varchar(255) NULL,
    NAZWA_PELNA varchar(255) NULL,
    NIP varchar(20) NULL,
    TELEFON_FIRMOWY varchar(50) NULL,
    ADRES_EMAIL varchar(255) NULL,
    IMIE varchar(50) NULL,
    NAZWISKO varchar(50) NULL,
    OSOBA_FIZYCZNA tinyint NULL,
    ODBIORCA_DETALICZNY tinyint NULL,
    PLATNIK_VAT tinyint NULL,
    PRODUCENT tinyint NULL,
    RODZAJ int NULL,
    ADRES_DOSTAWY tinyint NULL,
    ID_CENY numeric(18, 0) NULL,
    ID_FORMY_PLATNOSCI numeric(18, 0) NULL,
    ID_RABATU numeric(18, 0) NULL,
    ID_GRUPY numeric(18, 0) NULL,
    OSOBA_KONTAKTOWA varchar(100) NULL,
    PRACOWNIK varchar(100) NULL,
    SYM_WALUTY varchar(3) NULL,
    LOGIN_ALLEGRO varchar(100) NULL,
    POLE1 varchar(100) NULL, POLE2 varchar(100) NULL, POLE3 varchar(100) NULL, POLE4 varchar(100) NULL, POLE5 varchar(100) NULL,
    POLE6 varchar(100) NULL, POLE7 varchar(100) NULL, POLE8 varchar(100) NULL, POLE9 varchar(100) NULL, POLE10 varchar(100) NULL,
    ULICA_LOKAL varchar(100) NULL,
    KOD_POCZTOWY varchar(10) NULL,
    MIEJSCOWOSC varchar(100) NULL,
    SYM_KRAJU varchar(3) NULL,
    ULICA varchar(100) NULL,
    NR_DOMU varchar(10) NULL,
    NR_LOKALU varchar(10) NULL
)
USE WAPRO_Demo
CREATE TABLE dbo.[@TOWARY_TK] (
    twt_id int NOT NULL PRIMARY KEY,
    twt_naglowek nvarchar(max) NULL
)
GO
-- ==== end WAPRO article layouts and contractors
-- ==== categories: the ERP category and feature lists Cennik > Kategorie (003 a2c_kategoria) reads for a
-- ==== WAPRO shop (CDN.VenCategory, CDN.Cechy) and a nexo shop (kh__Kryterium of the group 'Kategorie')
USE WAPRO_Demo
GO
CREATE SCHEMA CDN
GO
USE WAPRO_Demo
CREATE TABLE CDN.VenCategory (
    VC_KlucPseudo int NOT NULL PRIMARY KEY,
    VC_Nazwa nvarchar(100) NULL,
    VC_DefFirma int NULL,
    VC_DefMagazyn int NULL
)
CREATE TABLE CDN.Cechy (
    CE_KlucPseudo int NOT NULL PRIMARY KEY,
    CE_Cecha nvarchar(100) NULL,
    CE_Typ int NULL
)
GO
USE Nexo_Demo
CREATE TABLE dbo.kh__Grupa (
    id int NOT NULL PRIMARY KEY,
    nazwa nvarchar(50) NULL
)
CREATE TABLE dbo.kh__Kryterium (
    id int NOT NULL PRIMARY KEY,
    grupa_id int NULL,
    nazwa nvarchar(100) NULL,
    drzewo nvarchar(100) NULL,
    poziom int NULL,
    typ int NULL
)
GO
-- ==== end categories
GO
-- ==== cennik: the products 003's distributor report (a2c_dystrybutorzy ExportPliku) reads on
-- ==== the ERP connection
USE Subiekt_Demo
CREATE TABLE dbo.products (
    id int NOT NULL IDENTITY PRIMARY KEY,
    twr_kod varchar(50) NULL,
    status int NULL,
    name varchar(255) NULL,
    price money NULL,
    data datetime NULL,
    aktywny bit NULL,
    status_akt int NULL,
    category_id int NULL,
    sklep_id int NULL,
    dystrybutor_id int NULL
)
-- ==== end cennik
GO
-- ==== WFMAG kits: the products, EANs, VAT rates and kit rows 004's Set.Zamowienia.Zestaw.WFMAG reads
-- ==== when a WFMAG order's kit is split into its components
USE WAPRO_Demo
CREATE TABLE CDN.Towary (
    TW_TwId int NOT NULL PRIMARY KEY,
    TW_Symbol nvarchar(50) NULL,
    TW_Nazwa nvarchar(255) NULL,
    TW_VatSp decimal(5,2) NULL,
    TW_VatID int NULL,
    TW_PrzelicznikMag decimal(18,6) NULL,
    TW_JednMiarSymbol nvarchar(10) NULL,
    TW_EANKod nvarchar(50) NULL,
    TW_PodstCena decimal(18,4) NULL
)
CREATE TABLE CDN.TwrDostEANy (
    TD_TwID int NOT NULL
)
CREATE TABLE CDN.Vat (
    VAT_VatId int NOT NULL PRIMARY KEY,
    VAT_Nazwa nvarchar(20) NULL,
    VAT_Wartosc decimal(5,2) NULL
)
CREATE TABLE CDN.TwrKpl (
    TK_TwrIDKpl int NOT NULL,
    TK_Symbol nvarchar(50) NULL,
    TK_Krotnosc decimal(18,6) NULL,
    TK_Cena decimal(18,4) NULL
)
-- ==== end WFMAG kits
GO
-- ==== WFMAG orders: the order header, its lines, the articles' units and the payment schedules 004's
-- ==== Set.Zamowienia.WFMAG reads and writes when it (re)writes an order's lines
USE WAPRO_Demo
CREATE TABLE dbo.ZAMOWIENIE (ID_ZAMOWIENIA numeric(18, 0) NOT NULL PRIMARY KEY, ID_FIRMY numeric(18, 0) NULL, ID_MAGAZYNU numeric(18, 0) NULL,
    ID_KONTRAHENTA numeric(18, 0) NULL, ID_UZYTKOWNIKA numeric(18, 0) NULL, NUMER varchar(30) NULL, NR_ZAMOWIENIA_KLIENTA varchar(50) NULL,
    DATA int NULL, OBLICZANIE_WG_CEN varchar(9) NULL, STAN_REALIZ varchar(1) NULL, STATUS_ZAM varchar(20) NULL, TYP tinyint NULL,
    AUTONUMER int NULL, SEMAFOR tinyint NULL, FLAGA_STANU tinyint NULL)
CREATE TABLE dbo.POZYCJA_ZAMOWIENIA (ID_POZYCJI_ZAMOWIENIA numeric(18, 0) NOT NULL PRIMARY KEY, ID_ZAMOWIENIA numeric(18, 0) NULL,
    ID_ARTYKULU numeric(18, 0) NULL, ID_MAGAZYNU numeric(18, 0) NULL, ID_DOKUMENTU_HANDLOWEGO numeric(18, 0) NULL, LP int NULL, LP_MAG int NULL,
    ZNAK int NULL, RODZAJ_ARTYKULU int NULL, ILOSC decimal(16, 6) NULL, ILOSC_MAG decimal(16, 6) NULL, PRZELICZNIK decimal(16, 6) NULL,
    JEDNOSTKA varchar(10) NULL, OPIS varchar(max) NULL, CENA_NETTO decimal(16, 4) NULL, CENA_BRUTTO decimal(16, 4) NULL,
    CENA_WALUTA decimal(16, 4) NULL, RABAT decimal(16, 6) NULL, WARTOSC_NETTO decimal(16, 2) NULL, WARTOSC_BRUTTO decimal(16, 2) NULL,
    WARTOSC_VAT decimal(16, 2) NULL, KOD_VAT varchar(3) NULL, STAWKA_VAT decimal(16, 6) NULL, DO_REZERWACJI decimal(16, 6) NULL,
    DATA_DODANIA int NULL, WALUTA varchar(3) NULL, TRANSAKCJA varchar(50) NULL)
CREATE TABLE dbo.JEDNOSTKA (ID_JEDNOSTKI numeric(18, 0) NOT NULL PRIMARY KEY, ID_FIRMY numeric(18, 0) NULL, SKROT varchar(10) NULL,
    NAZWA varchar(50) NULL, PRZELICZNIK decimal(16, 6) NULL)
CREATE TABLE dbo.PLATNOSCI_SCHEMAT (ID_SCHEMATU numeric(18, 0) NOT NULL)
-- ==== end WFMAG orders
