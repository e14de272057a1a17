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
