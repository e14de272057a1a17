/*
 * Opens an Entity Framework 6 database session over a connection string supplied by the caller and
 * exposes one queryable, change-tracked set per entity type, covering attributes, categories,
 * products, shops, distributor files, logs and VAT rates. Callers create an instance, read or
 * change entities through the DbSet properties, and persist changes with the inherited
 * SaveChanges. Database initialization is switched off, so tables must already exist before
 * queries run.
 */
using System.Data.Entity;
using mellaZo;
using mellaZo.model;

// ReSharper disable once CheckNamespace
namespace mellaZo.model
{
    public partial class mellazo : DbContext
    {
        /// <summary>
        /// Takes the connection string from the caller rather than reading a configured default;
        /// the base DbContext constructor also accepts a "name=..." form that points to a
        /// configuration entry.
        /// </summary>
        public mellazo(string connectionString)
            : base(connectionString)
        {
            // Assigns the string directly to the underlying ADO.NET connection, so the connection
            // uses exactly the text passed in.
            Database.Connection.ConnectionString = connectionString;
            // A null initializer stops Entity Framework from creating, migrating or checking the
            // schema when the context is first used. The setting is static per context type, so it
            // covers every mellazo instance in the process, and each later constructor call only
            // repeats it.
            Database.SetInitializer<mellazo>(null);
        }
        /// <summary>
        /// DbContext fills each public DbSet property that has a setter during construction, so
        /// these sets are not null on a new instance. Marking them virtual lets test doubles
        /// override them.
        /// </summary>
        public virtual DbSet<atrybuty> atrybuties { get; set; }
        public virtual DbSet<atrybuty_lang> atrybuty_lang { get; set; }
        public virtual DbSet<atrybuty_nazwa> atrybuty_nazwa { get; set; }
        public virtual DbSet<atrybuty_nazwa_lang> atrybuty_nazwa_lang { get; set; }
        public virtual DbSet<dystrybutor_assembly> dystrybutor_assembly { get; set; }
        public virtual DbSet<dystrybutor_branza> dystrybutor_branza { get; set; }
        public virtual DbSet<dystrybutor_order> dystrybutor_order { get; set; }
        public virtual DbSet<dystrybutor_plik> dystrybutor_plik { get; set; }
        public virtual DbSet<dystrybutor_plik_assembly> dystrybutor_plik_assembly { get; set; }
        public virtual DbSet<dystrybutor_pole> dystrybutor_pole { get; set; }
        public virtual DbSet<dystrybutor_pole_pomoc> dystrybutor_pole_pomoc { get; set; }
        public virtual DbSet<dystrybutor_sklep> dystrybutor_sklep { get; set; }
        public virtual DbSet<dystrybutor_status> dystrybutor_status { get; set; }
        public virtual DbSet<error> error { get; set; }
        public virtual DbSet<EventLog> EventLog { get; set; }
        public virtual DbSet<images> images { get; set; }
        public virtual DbSet<kategorie> kategories { get; set; }
        public virtual DbSet<kategorie_Marza> kategorie_Marza { get; set; }
        public virtual DbSet<kategorie_Sklepu> kategorie_Sklepies { get; set; }
        public virtual DbSet<kurs> kurs { get; set; }
        public virtual DbSet<language> language { get; set; }
        public virtual DbSet<log_kategorie> log_kategorie { get; set; }
        public virtual DbSet<log_produkty> log_produkty { get; set; }
        public virtual DbSet<marza> marzas { get; set; }
        public virtual DbSet<marza_szablon> marza_szablon { get; set; }
        public virtual DbSet<message> message { get; set; }
        public virtual DbSet<parametry> parametries { get; set; }
        public virtual DbSet<parametry_Wartosci> parametry_Wartosci { get; set; }
        public virtual DbSet<pliki> pliki { get; set; }
        public virtual DbSet<producent> producent { get; set; }
        public virtual DbSet<produkty> produkties { get; set; }
        public virtual DbSet<produkty_Ceny> produkty_Ceny { get; set; }
        public virtual DbSet<produkty_Eksport> produkty_Eksport { get; set; }
        public virtual DbSet<produkty_Kategoria> produkty_Kategoria { get; set; }
        public virtual DbSet<produkty_Parametr> produkty_Parametr { get; set; }
        public virtual DbSet<produkty_Powiazane> produkty_Powiazane { get; set; }
        public virtual DbSet<produkty_poziom> produkty_poziom { get; set; }
        public virtual DbSet<produkty_Rozmiary> produkty_Rozmiary { get; set; }
        public virtual DbSet<produkty_sklep> produkty_sklep { get; set; }
        public virtual DbSet<produkty_wlasne> produkty_wlasne { get; set; }
        public virtual DbSet<produkty_Zdjecia> produkty_Zdjecia { get; set; }
        public virtual DbSet<sklepy> sklepy { get; set; }
        public virtual DbSet<sklepy_ustawienia> sklepy_ustawienia { get; set; }
        public virtual DbSet<sl_delivery> sl_delivery { get; set; }
        public virtual DbSet<sl_dystrybutor> sl_dystrybutor { get; set; }
        public virtual DbSet<sl_jednostki> sl_jednostki { get; set; }
        public virtual DbSet<sl_payment> sl_payment { get; set; }
        public virtual DbSet<sl_pliki> sl_pliki { get; set; }
        public virtual DbSet<sl_poziom> sl_poziom { get; set; }
        public virtual DbSet<sl_rozmiary> sl_rozmiary { get; set; }
        public virtual DbSet<sl_sklep_status> sl_sklep_status { get; set; }
        public virtual DbSet<vat> vat { get; set; }
        public virtual DbSet<vat_lang> vat_lang { get; set; }
        public virtual DbSet<wersja> wersja { get; set; }
        public virtual DbSet<wielkosci> wielkosci { get; set; }
        /// <summary>
        /// As with the other sets, a query runs against the database only when it is enumerated,
        /// and added or removed entities are written only when SaveChanges is called.
        /// </summary>
        public virtual DbSet<wykluczenia> wykluczenia { get; set; }
    }
}
