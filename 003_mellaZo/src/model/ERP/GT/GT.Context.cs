/*
 * Refines the Entity Framework 6 code-first model for this context by overriding OnModelCreating.
 * EF runs that override when it first builds the model and, by default, caches the model per
 * context type. Most calls set column types: they mark string properties non-Unicode, fix decimal
 * properties at precision 19 and scale 4, or make some columns fixed-length. The remaining calls
 * wire one-to-many relationships among sl_GrupaTw, sl_Magazyn, sl_ModelTw, tw__Towar, tw_Cena and
 * their child types, naming each foreign-key property. Required relationships that omit
 * WillCascadeOnDelete(false) keep EF's cascade-delete convention, while the others require
 * dependents to be removed first. EF uses these settings both to type SQL parameters and, when it
 * creates or migrates the schema, to define the columns, so they must agree with the database.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace mellaZo.model.ERP.GT
{
    public partial class GT : DbContext
    {
        /// <summary>
        /// Every call below only records configuration on modelBuilder and runs no queries. No
        /// property or relationship is configured twice here, so the order of the calls does not
        /// affect the resulting model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // IsUnicode(false) makes the column a non-Unicode string type and makes EF send
            // matching non-Unicode parameters, so stored text is limited to what the column's code
            // page can represent. Both sl_GrupaTw text properties configured here follow this
            // rule.
            modelBuilder.Entity<sl_GrupaTw>()
                .Property(e => e.grt_Nazwa)
                .IsUnicode(false);

            modelBuilder.Entity<sl_GrupaTw>()
                .Property(e => e.grt_NrAnalityka)
                .IsUnicode(false);

            // Optional relationship: tw_IdGrupa on tw__Towar may be null, so an item need not
            // reference any sl_GrupaTw. Optional relationships get no cascade delete by
            // convention. When an sl_GrupaTw is deleted, EF nulls tw_IdGrupa only on the tw__Towar
            // rows it has loaded, and any unloaded row still referencing it is left to the
            // database's foreign key.
            modelBuilder.Entity<sl_GrupaTw>()
                .HasMany(e => e.tw__Towar)
                .WithOptional(e => e.sl_GrupaTw)
                .HasForeignKey(e => e.tw_IdGrupa);

            // All six sl_Magazyn text properties configured here, from mag_Symbol through
            // mag_POSAdres, become non-Unicode columns.
            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_Symbol)
                .IsUnicode(false);

            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_Nazwa)
                .IsUnicode(false);

            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_Opis)
                .IsUnicode(false);

            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_Analityka)
                .IsUnicode(false);

            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_POSNazwa)
                .IsUnicode(false);

            modelBuilder.Entity<sl_Magazyn>()
                .Property(e => e.mag_POSAdres)
                .IsUnicode(false);

            // Each tw_Stan row requires an sl_Magazyn through st_MagId. WillCascadeOnDelete(false)
            // turns off the cascade that the required-relationship convention would otherwise add,
            // so deleting an sl_Magazyn does not remove its tw_Stan rows. Those rows must be
            // deleted or given another st_MagId first, or the save is refused by EF or by the
            // foreign key.
            modelBuilder.Entity<sl_Magazyn>()
                .HasMany(e => e.tw_Stan)
                .WithRequired(e => e.sl_Magazyn)
                .HasForeignKey(e => e.st_MagId)
                .WillCascadeOnDelete(false);

            // mdt_Nazwa is the only sl_ModelTw text property configured here.
            modelBuilder.Entity<sl_ModelTw>()
                .Property(e => e.mdt_Nazwa)
                .IsUnicode(false);

            // This is a required relationship with no WillCascadeOnDelete call, so EF's
            // one-to-many cascade convention applies. Deleting an sl_ModelTw also deletes its
            // sl_ModelTowar rows: the ones EF has loaded, and, when the schema is generated from
            // this model, the rest through the database's cascading foreign key.
            modelBuilder.Entity<sl_ModelTw>()
                .HasMany(e => e.sl_ModelTowar)
                .WithRequired(e => e.sl_ModelTw)
                .HasForeignKey(e => e.mtw_IdModel);

            // Every tw__Towar text property configured below, from tw_Symbol to
            // tw_WegielOpisPochodzenia, is non-Unicode. A new string property added to tw__Towar
            // without its own IsUnicode(false) call would keep EF's Unicode default.
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Symbol)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Nazwa)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Opis)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_JednMiary)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_PKWiU)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_SWW)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_DostSymbol)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_UrzNazwa)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_PodstKodKresk)
                .IsUnicode(false);

            // HasPrecision(19, 4) gives a decimal column with 19 digits, four of them after the
            // point, so the largest magnitude is 999999999999999.9999, with 15 digits before the
            // point. A value such as 1.23456 keeps only four fractional digits once saved. Every
            // HasPrecision call in this method uses this same (19, 4).
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_StanMin)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_JednStanMin)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_WWW)
                .IsUnicode(false);

            // tw_Pole1 to tw_Pole8 are eight separate properties, and each needs its own call to
            // become non-Unicode.
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole1)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole2)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole3)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole4)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole5)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole6)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole7)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Pole8)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Uwagi)
                .IsUnicode(false);

            // tw_Logo is marked fixed-length without IsUnicode(false), so it keeps the provider's
            // default for its type. A fixed-length column pads shorter values to its declared
            // length when they are stored.
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Logo)
                .IsFixedLength();

            // tw_Objetosc and tw_Masa, and later tw_Wysokosc, tw_Szerokosc, tw_Glebokosc and
            // tw_MasaNetto, all share the (19, 4) decimal mapping, so they have the same range and
            // four-decimal scale.
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Objetosc)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Masa)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Charakter)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_JednMiaryZak)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_KodTowaru)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_JednMiarySprz)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Wysokosc)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Szerokosc)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Glebokosc)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_StanMaks)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_AkcyzaKwota)
                .HasPrecision(19, 4);

            // tw_isbn, tw_bloz_7 and tw_bloz_12 are mapped as non-Unicode text rather than
            // numbers, so leading zeros in their values are kept.
            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_isbn)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_bloz_7)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_bloz_12)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_KodUProducenta)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_Komunikat)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_OplCukrowaObj)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_OplCukrowaZawartoscCukru)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_OplCukrowaKwota)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_OplCukrowaKofeinaKwota)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_OplCukrowaKwotaPowyzej)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_MasaNetto)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_AkcyzaMarkaWyrobow)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_AkcyzaWielkoscProducenta)
                .IsUnicode(false);

            modelBuilder.Entity<tw__Towar>()
                .Property(e => e.tw_WegielOpisPochodzenia)
                .IsUnicode(false);

            // This is the second required relationship into sl_ModelTowar, so each row needs both
            // an sl_ModelTw (mtw_IdModel) and a tw__Towar (mtw_IdTowar). Neither relationship
            // disables cascade, so deleting either principal also deletes the linking rows.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.sl_ModelTowar)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.mtw_IdTowar);

            // tw__Towar references itself here. tw_IdOpakowanie optionally points at another
            // tw__Towar, reached through tw__Towar2, and tw__Towar1 holds the items whose
            // tw_IdOpakowanie points at this one. Because the relationship is optional, it has no
            // cascade, and deleting a referenced item nulls tw_IdOpakowanie only on referrers EF
            // has loaded.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw__Towar1)
                .WithOptional(e => e.tw__Towar2)
                .HasForeignKey(e => e.tw_IdOpakowanie);

            // From here on, every required child of tw__Towar disables cascade delete. An item
            // with any tw_Cena, tw_CechaTw, tw_JednMiary, tw_Komplet, tw_Stan or tw_ZdjecieTw rows
            // cannot be deleted until those rows are removed. Of the item's required children,
            // only the sl_ModelTowar rows configured above are deleted with it automatically.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_Cena)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.tc_IdTowar)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_CechaTw)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.cht_IdTowar)
                .WillCascadeOnDelete(false);

            // The collection is named tw_JednMiary1 because tw__Towar already has a string
            // property tw_JednMiary, configured above. The child entity type is tw_JednMiary,
            // linked to the item by jm_IdTowar.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_JednMiary1)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.jm_IdTowar)
                .WillCascadeOnDelete(false);

            // kpl_IdSkladnik is the only key this method uses to link tw_Komplet to tw__Towar, so
            // the item's tw_Komplet collection holds the rows whose kpl_IdSkladnik equals the
            // item's key.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_Komplet)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.kpl_IdSkladnik)
                .WillCascadeOnDelete(false);

            // tw_Stan is the dependent in two required relationships: sl_Magazyn via st_MagId and
            // tw__Towar via st_TowId. Both disable cascade, so a tw_Stan row blocks the deletion
            // of either principal until the row is removed.
            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_Stan)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.st_TowId)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<tw__Towar>()
                .HasMany(e => e.tw_ZdjecieTw)
                .WithRequired(e => e.tw__Towar)
                .HasForeignKey(e => e.zd_IdTowar)
                .WillCascadeOnDelete(false);

            // On tw_Cena, tc_CenaNetto0 and tc_CenaBrutto0 start series numbered 0 to 10.
            // tc_CenaNetto1 to 10, tc_CenaBrutto1 to 10, tc_Zysk, tc_Narzut and tc_Marza follow
            // below, all at (19, 4).
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto0)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto0)
                .HasPrecision(19, 4);

            // tc_WalutaId is a fixed-length non-Unicode column, so a value shorter than the column
            // comes back padded with trailing spaces. An in-memory comparison against an unpadded
            // string sees those spaces and does not match.
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_WalutaId)
                .IsFixedLength()
                .IsUnicode(false);

            // tc_WalutaKurs, tc_CenaNettoWaluta, tc_CenaNettoWaluta2 and tc_CenaWalutaNarzut use
            // the shared (19, 4) decimal, while tc_WalutaJedn among them is a plain non-Unicode
            // string.
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_WalutaKurs)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNettoWaluta)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNettoWaluta2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaWalutaNarzut)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_WalutaJedn)
                .IsUnicode(false);

            // tc_CenaNetto1 to 10 share their numbering with tc_CenaBrutto, tc_IdWaluta and
            // tw_Parametr's twp_NazwaCeny, twp_DomNarzut and twp_WalutaCeny. Adding an eleventh
            // slot therefore means extending each of these series with its own call.
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaNetto10)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_CenaBrutto10)
                .HasPrecision(19, 4);

            // tc_Zysk, tc_Narzut and tc_Marza each run from 1 to 10 only. Unlike tc_CenaNetto and
            // tc_CenaBrutto, none of them has a member numbered 0 configured here.
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Zysk10)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Narzut10)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_Marza10)
                .HasPrecision(19, 4);

            // tc_IdWaluta0 to tc_IdWaluta10 are eleven properties that repeat tc_WalutaId's
            // fixed-length non-Unicode mapping, so each comes back space-padded when stored
            // shorter than its column.
            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta0)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta1)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta2)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta3)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta4)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta5)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta6)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta7)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta8)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta9)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Cena>()
                .Property(e => e.tc_IdWaluta10)
                .IsFixedLength()
                .IsUnicode(false);

            // Each tw_NarzutTw row requires a tw_Cena via ct_IdCena, with cascade disabled.
            // Combined with the rules on tw__Towar above, deleting an item that has prices means
            // removing its tw_NarzutTw rows, then its tw_Cena rows, and only then the item.
            modelBuilder.Entity<tw_Cena>()
                .HasMany(e => e.tw_NarzutTw)
                .WithRequired(e => e.tw_Cena)
                .HasForeignKey(e => e.ct_IdCena)
                .WillCascadeOnDelete(false);

            // jm_IdJednMiary is stored as non-Unicode text, and jm_Przelicznik below as a (19, 4)
            // decimal.
            modelBuilder.Entity<tw_JednMiary>()
                .Property(e => e.jm_IdJednMiary)
                .IsUnicode(false);

            // With scale 4, a factor such as one third cannot be held exactly; it is saved to four
            // decimal places.
            modelBuilder.Entity<tw_JednMiary>()
                .Property(e => e.jm_Przelicznik)
                .HasPrecision(19, 4);

            // kpl_Liczba on tw_Komplet, and ct_Narzut and ct_Wartosc on tw_NarzutTw, are the only
            // settings for those types here, and all of them are (19, 4) decimals.
            modelBuilder.Entity<tw_Komplet>()
                .Property(e => e.kpl_Liczba)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_NarzutTw>()
                .Property(e => e.ct_Narzut)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_NarzutTw>()
                .Property(e => e.ct_Wartosc)
                .HasPrecision(19, 4);

            // tw_Parametr gets column settings only, with no relationship configured in this
            // method. Its twp_Nazwa1 to 8 series has eight members, the same count as tw_Pole1 to
            // 8 on tw__Towar.
            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa1)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa2)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa3)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa4)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa5)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa6)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa7)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_Nazwa8)
                .IsUnicode(false);

            // twp_NazwaCeny1 to twp_NazwaCeny10 are ten non-Unicode strings, numbered from 1 like
            // tc_CenaNetto1 to 10 on tw_Cena.
            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny1)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny2)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny3)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny4)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny5)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny6)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny7)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny8)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny9)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaCeny10)
                .IsUnicode(false);

            // twp_DomNarzut1 to twp_DomNarzut10 are ten decimals at the shared (19, 4) precision.
            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut6)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut7)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut8)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut9)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomNarzut10)
                .HasPrecision(19, 4);

            // twp_WalutaCeny1 to twp_WalutaCeny10 use the same fixed-length non-Unicode mapping as
            // tc_IdWaluta on tw_Cena and read back padded the same way. No member numbered 0 is
            // configured here.
            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny1)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny2)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny3)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny4)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny5)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny6)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny7)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny8)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny9)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_WalutaCeny10)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_JednMiary)
                .IsUnicode(false);

            // twp_NazwaNarzutu and twp_DomWartNarzutu run from 1 to 5, not 10, so they do not
            // follow the ten-slot numbering of the price series.
            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaNarzutu1)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaNarzutu2)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaNarzutu3)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaNarzutu4)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_NazwaNarzutu5)
                .IsUnicode(false);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomWartNarzutu1)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomWartNarzutu2)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomWartNarzutu3)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomWartNarzutu4)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DomWartNarzutu5)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Parametr>()
                .Property(e => e.twp_DaneSynchronizacji)
                .IsUnicode(false);

            // st_Stan, st_StanMin, st_StanRez and st_StanMax on tw_Stan are all (19, 4) decimals,
            // which gives them the same range and scale as tw_StanMin and tw_StanMaks on
            // tw__Towar.
            modelBuilder.Entity<tw_Stan>()
                .Property(e => e.st_Stan)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Stan>()
                .Property(e => e.st_StanMin)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Stan>()
                .Property(e => e.st_StanRez)
                .HasPrecision(19, 4);

            modelBuilder.Entity<tw_Stan>()
                .Property(e => e.st_StanMax)
                .HasPrecision(19, 4);
        }
    }
}
