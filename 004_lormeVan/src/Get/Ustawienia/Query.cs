/*
 * Holds the SQL text for per-store settings: delivery-time rules, statuses with message templates,
 * remark keys, forwarders, stores, languages and an input flag. Queries using @sklep, @status,
 * @platnosc, @dostawa or @flaga need those bound as command parameters. Queries with {0} need the
 * store value put into the text with string.Format first.
 */
using System.Linq;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// In uwagi the left join keeps every sl_uwagi key even without a store row; such keys get a
    /// Row_Number position and the default us_Tekst. jezyki likewise lists every language, with
    /// Widok false and Pole empty when unset.
    /// </summary>
    public class Query
    {
        //ustawienia czasu realizacji
        public const string czas_realizacji = "Select [czasr_Id] ,[czasr_Sklep] ,[czasr_Dostepnosc],[czasr_Jest] ,[czasr_Niema],[czasr_WartoscJest],[czasr_WartoscNieMa], [czast_Nazwa] as [czasr_Typ], [czasr_Kolejnosc] from emos2s.[dbo].[czas_realizacji]   Left JOIN [emos2s].[dbo].[czas_typ] on ([czast_Id]=[czasr_Typ]) Where [czasr_Sklep]=@sklep";
        //ustawienia statusów
        public const string komunikaty = "Select st_Id [Id], st_SklepId [IdSklepu], st_Nazwa [Nazwa], st_Komunikat [Komunikat], st_HTML as [HTML], st_SMS [SMS], st_msgSMS [msgSMS], st_Subject [Subject], st_Termin [Termin], st_TerminDni [Dni], st_Paczki [Przesyłka], st_Email [E-mail] from statusy Where st_Sklep=@sklep order by st_Nazwa";

        //ustawienia uwagi
        public const string uwagi = "Select us_Id [Id], us_Nazwa [Nazwa klucza], case when u_Kolejnosc is null then Row_Number() OVER (ORDER BY us_Id) else u_Kolejnosc end [Kolejność] , u_Widok [Widok], case when u_Tekst is null then us_Tekst else u_Tekst end [Tekst], u_BezPola [Tylko wartość], [u_PoleWlasne] [Pole Własne]  From sl_uwagi Left Join uwagi on(u_Klucz=us_Id and u_Sklep={0}) Order by u_Kolejnosc";

        //ustawienia sped
        public const string spedytorzy = "Select * from spedytorzy Where sped_Sklep={0}";

        //ustawienia ogólne
        public const string ustawienia = "Select s_Id [Id], s_Nazwa [Nazwa], s_Default [Domyślny], s_Webserwis [Webserwis] from sklepy";

        //ustawienia językowe
        public const string jezyki = "Select lang_Id as Id, lang_Nazwa as Wersja, Cast ( ISNULL(langs_Widok,'0') as bit) as Widok, IsNULL(langs_Pole, '') as Pole  from dbo.language Left JOIN dbo.language_sklep on (langs_Lang=lang_Id and langs_Sklep={0})";

        public const string getFlaga = "set @flaga = ISNULL((select TOP 1 flagw_Flaga from emos2s.dbo.flaga_wejscie INNER JOIN emos2s.[dbo].[statusy] on ([st_Id]=flagw_Status)"
                                + " Where flagw_Aktywna=1 and flagw_Sklep=@sklep and  ("
                                + "     ([st_SklepId]=@status and LEN(ISNULL(flagw_Dostawa,''))=0 and LEN(ISNULL(flagw_Platnosc,''))=0) " //jeżeli status nie musi mieć przypisanej braku płatności i dostawy to sprawdza tylko status
                                + " or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Platnosc=@platnosc and LEN(ISNULL(flagw_Dostawa,''))=0) " //jeżeli status ma mieć przypisaną płatność
                                + " or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Dostawa=@dostawa and LEN(ISNULL(flagw_Platnosc,''))=0) " //jeżeli status ma mieć przypisaną dostawę
                                + " or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Dostawa=@dostawa and flagw_Platnosc=@platnosc) ) ),"   //jeżeli statuss ma miec przypisaną dostawę i płatność
                                + " 0);";
    }
}
