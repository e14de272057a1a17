/*
 * Configures the Entity Framework 6 Code First model for the mellazo context: how its entities
 * relate, which relationships cascade on delete, the precision of decimal columns and which text
 * columns are non-Unicode or fixed-length. All configuration goes through the single
 * DbModelBuilder handed to OnModelCreating, and each relationship is configured once, from its
 * principal side. Most foreign keys point at one of two hubs, sklepy and sl_dystrybutor, so
 * deleting one of those can cascade through several levels of tables. Anything not set here falls
 * back to EF conventions.
 */
namespace mellaZo.model
{
    using System.Data.Entity;

    public partial class mellazo : DbContext
    {
        /// <summary>
        /// EF calls this when it first builds the model for this context type and then caches that
        /// model, so it does not run per context instance. Required one-to-many relationships below
        /// that have no WillCascadeOnDelete call keep EF's convention of cascading deletes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // HasOptional with WithRequired and no foreign key gives a one-to-zero-or-one link in
            // which the dependent's primary key is also its reference to the principal. Both ends
            // are atrybuty, so atrybuty1 and atrybuty2 link a row to at most one atrybuty row with
            // the same key value.
            modelBuilder.Entity<atrybuty>()
                .HasOptional<atrybuty>(a => a.atrybuty1)
                .WithRequired(a => a.atrybuty2);


            // Required: atrLang_Atrybut must hold an existing atrybuty key, and by convention
            // deleting an atrybuty deletes its atrybuty_lang rows. Each atrybuty_lang row also
            // needs a language, configured further down.
            modelBuilder.Entity<atrybuty>()
                .HasMany<atrybuty_lang>(a => a.atrybuty_lang)
                .WithRequired(a => a.atrybuty)
                .HasForeignKey(a => a.atrLang_Atrybut);


            // Same pattern as atrybuty_lang: a required parent, with cascade on delete from the
            // convention.
            modelBuilder.Entity<atrybuty_nazwa>()
                .HasMany<atrybuty_nazwa_lang>(e => e.atrybuty_nazwa_lang)
                .WithRequired(e => e.atrybuty_nazwa)
                .HasForeignKey(e => e.atrnLang_Atrybut);


            // Optional without cascade: dyst_Branza may be null, and deleting a dystrybutor_branza
            // makes EF set dyst_Branza to null on tracked sl_dystrybutor rows instead of deleting
            // them.
            modelBuilder.Entity<dystrybutor_branza>()
                .HasMany<sl_dystrybutor>(e => e.sl_dystrybutor)
                .WithOptional(e => e.dystrybutor_branza)
                .HasForeignKey(e => e.dyst_Branza);


            // WillCascadeOnDelete() with no argument enables cascade on an optional relationship,
            // which would otherwise not cascade. Deleting a dystrybutor_pole_pomoc deletes the
            // dystrybutor_pole rows pointing to it; rows whose dystp_Pole is null are not
            // affected.
            modelBuilder.Entity<dystrybutor_pole_pomoc>()
                .HasMany<dystrybutor_pole>(e => e.dystrybutor_pole)
                .WithOptional(e => e.dystrybutor_pole_pomoc)
                .HasForeignKey(e => e.dystp_Pole)
                .WillCascadeOnDelete();


            // IsUnicode(false) maps the column as varchar rather than nvarchar, so characters
            // outside the column's code page cannot be stored as given. The same holds for every
            // IsUnicode(false) property below.
            modelBuilder.Entity<error>()
                .Property(e => e.e_Query)
                .IsUnicode(false);


            modelBuilder.Entity<EventLog>()
                .Property(e => e.ev_Msg)
                .IsUnicode(false);


            // HasPrecision(15, 2) gives decimal(15,2): 13 digits before the point and 2 after, up
            // to 9999999999999.99. A value such as 12.345 keeps only two fractional digits.
            // kat_Waga and kat_MarzaHurt use the same setting.
            modelBuilder.Entity<kategorie>()
                .Property(e => e.kat_Marza)
                .HasPrecision(15, 2);


            modelBuilder.Entity<kategorie>()
                .Property(e => e.kat_Waga)
                .HasPrecision(15, 2);


            modelBuilder.Entity<kategorie>()
                .Property(e => e.kat_MarzaHurt)
                .HasPrecision(15, 2);


            // Deleting a kategorie cascades to its kategorie_Marza, log_kategorie and
            // produkty_Kategoria rows. Because sklepy also cascades to kategorie, deleting one
            // shop removes its categories and then each category's margin ranges, log rows and
            // product links.
            modelBuilder.Entity<kategorie>()
                .HasMany<kategorie_Marza>(e => e.kategorie_Marza)
                .WithOptional(e => e.kategorie)
                .HasForeignKey(e => e.katm_Kategoria)
                .WillCascadeOnDelete();


            // Required: kato_Kategoria cannot be null, and by convention kategorie_Sklepu rows are
            // deleted along with their category.
            modelBuilder.Entity<kategorie>()
                .HasMany<kategorie_Sklepu>(e => e.kategorie_Sklepu)
                .WithRequired(e => e.kategorie)
                .HasForeignKey(e => e.kato_Kategoria);


            modelBuilder.Entity<kategorie>()
                .HasMany<log_kategorie>(e => e.log_kategorie)
                .WithOptional(e => e.kategorie)
                .HasForeignKey(e => e.lk_Kategoria)
                .WillCascadeOnDelete();


            // Unlike the other category children, marza_szablon does not cascade. A deleted
            // category leaves its templates in place, and EF nulls szm_Kategoria on tracked ones.
            modelBuilder.Entity<kategorie>()
                .HasMany<marza_szablon>(e => e.marza_szablon)
                .WithOptional(e => e.kategorie)
                .HasForeignKey(e => e.szm_Kategoria);


            modelBuilder.Entity<kategorie>()
                .HasMany<produkty_Kategoria>(e => e.produkty_Kategoria)
                .WithOptional(e => e.kategorie)
                .HasForeignKey(e => e.pk_Kategoria)
                .WillCascadeOnDelete();


            // The range bounds katm_Od and katm_Do use the same (15,2) as marza's mar_CenaOd and
            // mar_CenaDo, so a value copied between them keeps all its digits.
            modelBuilder.Entity<kategorie_Marza>()
                .Property(e => e.katm_Od)
                .HasPrecision(15, 2);


            modelBuilder.Entity<kategorie_Marza>()
                .Property(e => e.katm_Do)
                .HasPrecision(15, 2);


            modelBuilder.Entity<kategorie_Marza>()
                .Property(e => e.katm_Marza)
                .HasPrecision(15, 2);


            modelBuilder.Entity<kategorie_Marza>()
                .Property(e => e.katm_Marza2)
                .HasPrecision(15, 2);


            // decimal(15,4) leaves 11 integer digits and four decimals, so a fifth decimal in
            // kurs_Kurs is not kept.
            modelBuilder.Entity<kurs>()
                .Property(e => e.kurs_Kurs)
                .HasPrecision(15, 4);


            // Second required parent of atrybuty_lang: a row needs both an atrybuty and a
            // language, and deleting either one cascades to it by convention.
            modelBuilder.Entity<language>()
                .HasMany<atrybuty_lang>(e => e.atrybuty_lang)
                .WithRequired(e => e.language)
                .HasForeignKey(e => e.atrLang_Lang);


            modelBuilder.Entity<language>()
                .HasMany<atrybuty_nazwa_lang>(e => e.atrybuty_nazwa_lang)
                .WithRequired(e => e.language)
                .HasForeignKey(e => e.atrnLang_Lang);


            // Same shared-key self-link as on atrybuty: a language row links to at most one
            // language row with the same key value.
            modelBuilder.Entity<language>()
                .HasOptional<language>(e => e.language1)
                .WithRequired(e => e.language2);


            // vat_lang has two required parents, language here and vat further down, and it
            // cascades from both by convention.
            modelBuilder.Entity<language>()
                .HasMany<vat_lang>(e => e.vat_lang)
                .WithRequired(e => e.language)
                .HasForeignKey(e => e.vatLang_Lang);


            modelBuilder.Entity<log_kategorie>()
                .Property(e => e.lk_ErrMsg)
                .IsUnicode(false);


            modelBuilder.Entity<log_produkty>()
                .Property(e => e.lpro_ErrMsg)
                .IsUnicode(false);


            modelBuilder.Entity<marza>()
                .Property(e => e.mar_CenaOd)
                .HasPrecision(15, 2);


            modelBuilder.Entity<marza>()
                .Property(e => e.mar_CenaDo)
                .HasPrecision(15, 2);


            modelBuilder.Entity<marza>()
                .Property(e => e.mar_Marza)
                .HasPrecision(15, 2);


            modelBuilder.Entity<marza>()
                .Property(e => e.mar_Marza2)
                .HasPrecision(15, 2);


            modelBuilder.Entity<message>()
                .Property(e => e.mes_Text)
                .IsUnicode(false);


            // IsFixedLength with IsUnicode(false) maps to char(n). Stored values are padded with
            // spaces to the full length, so a value read back can carry trailing spaces and differ
            // from the written string in a C# comparison. parw_SK and pz_SK are mapped the same
            // way.
            modelBuilder.Entity<parametry>()
                .Property(e => e.par_SK)
                .IsFixedLength()
                .IsUnicode(false);


            // Cascade chain: sklepy deletes its parametry, each parametry deletes its
            // parametry_Wartosci, and each value deletes the produkty_Parametr rows that use it.
            modelBuilder.Entity<parametry>()
                .HasMany<parametry_Wartosci>(e => e.parametry_Wartosci)
                .WithOptional(e => e.parametry)
                .HasForeignKey(e => e.parw_Parametr)
                .WillCascadeOnDelete();


            modelBuilder.Entity<parametry_Wartosci>()
                .Property(e => e.parw_Wartosc)
                .IsUnicode(false);


            modelBuilder.Entity<parametry_Wartosci>()
                .Property(e => e.parw_SK)
                .IsFixedLength()
                .IsUnicode(false);


            modelBuilder.Entity<parametry_Wartosci>()
                .HasMany<produkty_Parametr>(e => e.produkty_Parametr)
                .WithOptional(e => e.parametry_Wartosci)
                .HasForeignKey(e => e.pp_Wartosc)
                .WillCascadeOnDelete();


            // Products cascade from their producent but not from their shop. Deleting a sklepy
            // therefore deletes its producers and, through them, those producers' products, while
            // products with a null p_Producent remain, with p_Sklep nulled if EF is tracking them.
            modelBuilder.Entity<producent>()
                .HasMany<produkty>(e => e.produkty)
                .WithOptional(e => e.producent)
                .HasForeignKey(e => e.p_Producent)
                .WillCascadeOnDelete();


            // Product decimals differ in scale: p_VAT, p_Marza and p_Oplata keep 2 decimals,
            // p_Waga keeps 3 (1.2345 keeps 1.234 of its digits), and p_CenaSRP and p_CenaStala
            // keep 4.
            modelBuilder.Entity<produkty>()
                .Property(e => e.p_VAT)
                .HasPrecision(15, 2);


            modelBuilder.Entity<produkty>()
                .Property(e => e.p_CenaSRP)
                .HasPrecision(15, 4);


            modelBuilder.Entity<produkty>()
                .Property(e => e.p_Waga)
                .HasPrecision(15, 3);


            modelBuilder.Entity<produkty>()
                .Property(e => e.p_Marza)
                .HasPrecision(15, 2);


            modelBuilder.Entity<produkty>()
                .Property(e => e.p_Oplata)
                .HasPrecision(15, 2);


            modelBuilder.Entity<produkty>()
                .Property(e => e.p_CenaStala)
                .HasPrecision(15, 4);


            // No cascade: log_produkty rows outlive their product, and EF sets lpro_Produkt to
            // null on tracked rows when the product is deleted.
            modelBuilder.Entity<produkty>()
                .HasMany<log_produkty>(e => e.log_produkty)
                .WithOptional(e => e.produkty)
                .HasForeignKey(e => e.lpro_Produkt);


            // Deleting a product deletes its produkty_Ceny rows, and each of those deletes its
            // produkty_poziom rows through the relationship configured on produkty_Ceny.
            modelBuilder.Entity<produkty>()
                .HasMany<produkty_Ceny>(e => e.produkty_Ceny)
                .WithOptional(e => e.produkty)
                .HasForeignKey(e => e.pc_Produkt)
                .WillCascadeOnDelete();


            // One-to-zero-or-one sharing the product's key: a produkty_Eksport row has the same
            // key as its produkty row and is deleted with it. It also cascades from sl_dystrybutor
            // through pe_Dystrybutor.
            modelBuilder.Entity<produkty>()
                .HasOptional<produkty_Eksport>(e => e.produkty_Eksport)
                .WithRequired(e => e.produkty)
                .WillCascadeOnDelete();


            // produkty_Kategoria cascades from kategorie but not from produkty. Deleting a product
            // leaves its category links in place, and EF nulls pk_Produkt on tracked links.
            modelBuilder.Entity<produkty>()
                .HasMany<produkty_Kategoria>(e => e.produkty_Kategoria)
                .WithOptional(e => e.produkty)
                .HasForeignKey(e => e.pk_Produkt);


            // Deleting a product removes its images and, in the next relationship, its size rows.
            modelBuilder.Entity<produkty>()
                .HasMany<produkty_Zdjecia>(e => e.produkty_Zdjecia)
                .WithOptional(e => e.produkty)
                .HasForeignKey(e => e.pz_Produkt)
                .WillCascadeOnDelete();


            modelBuilder.Entity<produkty>()
                .HasMany<produkty_Rozmiary>(e => e.produkty_Rozmiary)
                .WithOptional(e => e.produkty)
                .HasForeignKey(e => e.pr_Produkt)
                .WillCascadeOnDelete();


            // Same shared-key, cascading one-to-zero-or-one as produkty_Eksport: produkty_wlasne
            // exists only alongside its product.
            modelBuilder.Entity<produkty>()
                .HasOptional<produkty_wlasne>(e => e.produkty_wlasne)
                .WithRequired(e => e.produkty)
                .WillCascadeOnDelete();


            // decimal(18,4) leaves 14 integer digits. pc_OldCena and pc_OldDostepnosc have the
            // same precision as pc_Cena and pc_Dostepnosc, so copying a current value into its Old
            // counterpart keeps every digit.
            modelBuilder.Entity<produkty_Ceny>()
                .Property(e => e.pc_Cena)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Ceny>()
                .Property(e => e.pc_Dostepnosc)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Ceny>()
                .Property(e => e.pc_CenaBezKompletu)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Ceny>()
                .Property(e => e.pc_OldDostepnosc)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Ceny>()
                .Property(e => e.pc_OldCena)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Ceny>()
                .HasMany<produkty_poziom>(e => e.produkty_poziom)
                .WithOptional(e => e.produkty_Ceny)
                .HasForeignKey(e => e.ppoz_ProduktCena)
                .WillCascadeOnDelete();


            // pe_Cena and pe_Dostepnosc match pc_Cena and pc_Dostepnosc at (18,4), so values
            // carried between the two tables fit unchanged.
            modelBuilder.Entity<produkty_Eksport>()
                .Property(e => e.pe_Cena)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_Eksport>()
                .Property(e => e.pe_Dostepnosc)
                .HasPrecision(18, 4);


            modelBuilder.Entity<produkty_poziom>()
                .Property(e => e.ppoz_Cena)
                .HasPrecision(18, 4);


            // produkty_Rozmiary keeps only two decimals, so a pc_Cena of 10.1234 copied into
            // pr_Cena cannot keep its last two digits.
            modelBuilder.Entity<produkty_Rozmiary>()
                .Property(e => e.pr_Ilosc)
                .HasPrecision(15, 2);


            modelBuilder.Entity<produkty_Rozmiary>()
                .Property(e => e.pr_Cena)
                .HasPrecision(15, 2);


            modelBuilder.Entity<produkty_Rozmiary>()
                .Property(e => e.pr_OldIlosc)
                .HasPrecision(15, 2);


            // psk_Cena is decimal(15,4) with 11 integer digits; psk_Ilosc is decimal(19,4) with
            // 15.
            modelBuilder.Entity<produkty_sklep>()
                .Property(e => e.psk_Cena)
                .HasPrecision(15, 4);


            modelBuilder.Entity<produkty_sklep>()
                .Property(e => e.psk_Ilosc)
                .HasPrecision(19, 4);


            modelBuilder.Entity<produkty_wlasne>()
                .Property(e => e.pw_Opis)
                .IsUnicode(false);


            modelBuilder.Entity<produkty_Zdjecia>()
                .Property(e => e.pz_SK)
                .IsFixedLength()
                .IsUnicode(false);


            // Most sklepy children cascade on delete. marza_szablon, produkty and wielkosci are
            // optional without cascade, and dystrybutor_sklep is required and cascades by
            // convention.
            modelBuilder.Entity<sklepy>()
                .HasMany<dystrybutor_order>(e => e.dystrybutor_order)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.dorder_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<dystrybutor_pole>(e => e.dystrybutor_pole)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.dystp_Sklep)
                .WillCascadeOnDelete();


            // dystrybutor_sklep is required on both sides, toward sklepy here and toward
            // sl_dystrybutor below, so deleting either parent removes the row by convention.
            modelBuilder.Entity<sklepy>()
                .HasMany<dystrybutor_sklep>(e => e.dystrybutor_sklep)
                .WithRequired(e => e.sklepy)
                .HasForeignKey(e => e.dysts_Sklep);


            modelBuilder.Entity<sklepy>()
                .HasMany<dystrybutor_status>(e => e.dystrybutor_status)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.dyss_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<EventLog>(e => e.EventLog)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.ev_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<images>(e => e.images)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.img_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<kategorie>(e => e.kategorie)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.kat_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<marza>(e => e.marza)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.mar_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<marza_szablon>(e => e.marza_szablon)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.szm_Sklep);


            modelBuilder.Entity<sklepy>()
                .HasMany<parametry>(e => e.parametry)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.par_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<pliki>(e => e.pliki)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.pl_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<producent>(e => e.producent)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.pro_Sklep)
                .WillCascadeOnDelete();


            // Products do not cascade from their shop; see the producent relationship for how
            // products still get deleted when a shop is removed.
            modelBuilder.Entity<sklepy>()
                .HasMany<produkty>(e => e.produkty)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.p_Sklep);


            modelBuilder.Entity<sklepy>()
                .HasMany<produkty_sklep>(e => e.produkty_sklep)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.psk_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<sklepy_ustawienia>(e => e.sklepy_ustawienia)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.su_Sklep)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sklepy>()
                .HasMany<sl_sklep_status>(e => e.sl_sklep_status)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.stat_Sklep)
                .WillCascadeOnDelete();


            // wielkosci is optional toward sklepy with no cascade, but required toward
            // sl_dystrybutor with cascade explicitly switched off.
            modelBuilder.Entity<sklepy>()
                .HasMany<wielkosci>(e => e.wielkosci)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.wiel_Sklep);


            modelBuilder.Entity<sklepy>()
                .HasMany<wykluczenia>(e => e.wykluczenia)
                .WithOptional(e => e.sklepy)
                .HasForeignKey(e => e.wyk_Sklep)
                .WillCascadeOnDelete();


            // dystrybutor_assembly shares its key with sl_dystrybutor and is deleted with it.
            modelBuilder.Entity<sl_dystrybutor>()
                .HasOptional<dystrybutor_assembly>(e => e.dystrybutor_assembly)
                .WithRequired(e => e.sl_dystrybutor)
                .WillCascadeOnDelete();


            // Deleting a sl_dystrybutor cascades into its orders, files, statuses, categories (and
            // on into their children), prices (and on into price levels), export rows, deliveries
            // and payments.
            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_order>(e => e.dystrybutor_order)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dorder_Distributor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_plik>(e => e.dystrybutor_plik)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dysc_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_plik_assembly>(e => e.dystrybutor_plik_assembly)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dystpa_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_pole_pomoc>(e => e.dystrybutor_pole_pomoc)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dystpp_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_sklep>(e => e.dystrybutor_sklep)
                .WithRequired(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dysts_Dystrybutor);


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<dystrybutor_status>(e => e.dystrybutor_status)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.dyss_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<kategorie>(e => e.kategorie)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.kat_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<pliki>(e => e.pliki)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.pl_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<produkty_Ceny>(e => e.produkty_Ceny)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.pc_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<produkty_Eksport>(e => e.produkty_Eksport)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.pe_Dystrybutor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<sl_delivery>(e => e.sl_delivery)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.delivery_Distributor)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<sl_payment>(e => e.sl_payment)
                .WithOptional(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.pay_Distributor)
                .WillCascadeOnDelete();


            // WillCascadeOnDelete(false) overrides the convention for this required link.
            // wiel_Dystrybutor must stay non-null, and EF will not remove wielkosci rows when
            // their distributor is deleted, so those rows must be deleted or reassigned first.
            modelBuilder.Entity<sl_dystrybutor>()
                .HasMany<wielkosci>(e => e.wielkosci)
                .WithRequired(e => e.sl_dystrybutor)
                .HasForeignKey(e => e.wiel_Dystrybutor)
                .WillCascadeOnDelete(false);


            // Same as wielkosci: every product needs a unit in p_Jednostka, and a unit that
            // products still use is not deleted together with them.
            modelBuilder.Entity<sl_jednostki>()
                .HasMany<produkty>(e => e.produkty)
                .WithRequired(e => e.sl_jednostki)
                .HasForeignKey(e => e.p_Jednostka)
                .WillCascadeOnDelete(false);


            // Required: each dystrybutor_plik needs an sl_pliki row, and by convention it cascades
            // from it. It also cascades from its optional distributor.
            modelBuilder.Entity<sl_pliki>()
                .HasMany<dystrybutor_plik>(e => e.dystrybutor_plik)
                .WithRequired(e => e.sl_pliki)
                .HasForeignKey(e => e.dysc_Plik);


            modelBuilder.Entity<sl_pliki>()
                .HasMany<dystrybutor_plik_assembly>(e => e.dystrybutor_plik_assembly)
                .WithOptional(e => e.sl_pliki)
                .HasForeignKey(e => e.dystpa_Typ)
                .WillCascadeOnDelete();


            modelBuilder.Entity<sl_pliki>()
                .HasMany<pliki>(e => e.pliki)
                .WithOptional(e => e.sl_pliki)
                .HasForeignKey(e => e.pl_Typ)
                .WillCascadeOnDelete();


            // produkty_poziom has two cascading parents, produkty_Ceny and sl_poziom; deleting
            // either one removes the row.
            modelBuilder.Entity<sl_poziom>()
                .HasMany<produkty_poziom>(e => e.produkty_poziom)
                .WithOptional(e => e.sl_poziom)
                .HasForeignKey(e => e.ppoz_Poziom)
                .WillCascadeOnDelete();


            // vat_Stawka and vatLang_Stawka both use (15,2), so a rate copied between them keeps
            // its digits.
            modelBuilder.Entity<vat>()
                .Property(e => e.vat_Stawka)
                .HasPrecision(15, 2);


            modelBuilder.Entity<vat>()
                .HasMany<vat_lang>(e => e.vat_lang)
                .WithRequired(e => e.vat)
                .HasForeignKey(e => e.vatLang_Vat);


            // Same shared-key self-link as on atrybuty and language.
            modelBuilder.Entity<vat>()
                .HasOptional<vat>(e => e.vat1)
                .WithRequired(e => e.vat2);


            modelBuilder.Entity<vat_lang>()
                .Property(e => e.vatLang_Stawka)
                .HasPrecision(15, 2);


            modelBuilder.Entity<wykluczenia>()
                .Property(e => e.wyk_Slowo)
                .IsUnicode(false);
        }
    }
}
