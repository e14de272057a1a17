/*
 * Imports or updates a single product in the ERP tables within one SQL transaction, driven by the
 * model in dr, the config settings and the class's flag fields. It first chooses the product and
 * supplier symbols. It then fills product fields and makes sure producer and supplier contractors
 * exist with their addresses. Next it inserts or updates the product and, once a product id
 * exists, writes features, stock rows, prices, photos and extra tax codes. The local result flag
 * records the first failed step, and gated writes are skipped after it is set; at the end the
 * transaction is committed or rolled back. The SKU field is written only after a successful
 * commit.
 */
using mellaZo.Formatki;
using mellaZo.Formatki.Cennik;
using mellaZo.model;
using mellaZo.model.ERP.GT;
using crc32;
using emoToolKit.Helpers;
using emoToolKit.objekty.Action;
using emoToolKit.objekty.Raport;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace mellaZo.objekty.Interface
{
    internal partial class ASubiekt : IProgram
    {
        /// <summary>
        /// Returns true only when no step set result and the transaction was committed, and false
        /// after a rollback. The instance field idProduktu chooses the path: a value below 1
        /// inserts a new product and a value above 0 updates it. After an insert the field holds
        /// the new id, which later steps and the SKU update rely on. dr.Producent is read through
        /// Length without a null check, so it must not be null. errMsg is overwritten by whichever
        /// step fails last.
        /// </summary>
        public bool Dodaj(mellaZo.model.ProductModelView dr,
            decimal? _iloscProduktu, 
            string atrybutSymbol, 
            string fieldSKU, 
            int MagazynId)
        {
            // Builds the working symbol. Example: atrybutSymbol "ab-1" gives "AB-1". An empty or
            // null atrybutSymbol falls back to dr.Symbol uppercased, which then must not be null.
            string value = string.Empty;
            if (!string.IsNullOrEmpty(atrybutSymbol))
            {
                value = atrybutSymbol.ToUpper();
            }
            else
            {
                value = dr.Symbol.ToUpper();
            }

            // A non-null CurrentItem overrides both sources and keeps its stored tw_Symbol casing,
            // because ToUpper is not applied to it.
            if (CurrentItem != null)
            {
                value = CurrentItem.tw_Symbol;
            }

            // result is inverted: false means no failure so far. Every error branch sets it to
            // true, and most later inserts check !result first, so they do not run after the first
            // failure.
            bool result = false;
            // Every api object below receives Conn and this transaction, so all of their writes
            // commit or roll back together. Conn must already be open, because
            // SqlConnection.BeginTransaction throws on a closed connection.
            SqlTransaction sqlTransaction = Conn.BeginTransaction();
            var _product = new subiekt_api.pro.Produkt();
            _product.Conn = Conn;
            _product.Transaction = sqlTransaction;
            // Both options are read once here. They control the extra-codes step near the end and
            // the choice between producer and distributor as supplier.
            var wyslijDodatkoweKody = config.ogolne.WyslijDodatkoweKodyDoProduktu;
            var producentJakoDostawca = config.ogolne.ProducentTowaruJakoDostawca;

            // The report entry collects the symbol, the new/updated flag, the price outcome, the
            // image results and every Error added to Bledy along the way.
            emoToolKit.objekty.Raport.Produkt Produkt = new emoToolKit.objekty.Raport.Produkt();
            Produkt.Nazwa = dr.Nazwa;
            // The branches are tried in order and the first match wins. Example: with both symbol
            // options off, no atrybutSymbol and an empty dsTmpRoz, the last branch runs, so the
            // product symbol becomes dr.PartNo and the supplier symbol becomes value.
            if (config.ogolne.PoSymboluPartNumberDoDostawcy && !config.ogolne.poSymbolu)
            {
                // Part-number mode applies only when poSymbolu is off. In that mode the product
                // keeps value and the part number goes to the supplier symbol.
                Produkt.Symbol = value;
                _product.Tw_symbol = value;
                _product.Tw_dostsymbol = dr.PartNo;
            }
            else if (!string.IsNullOrEmpty(atrybutSymbol))
            {
                // This branch uses atrybutSymbol as given, without uppercasing, and ignores a
                // CurrentItem override. The report symbol can therefore differ in case from value.
                Produkt.Symbol = atrybutSymbol;
                _product.Tw_symbol = atrybutSymbol;
                _product.Tw_dostsymbol = dr.PartNo;
            }
            else if (dsTmpRoz != null && dsTmpRoz.Count > 0)
            {
                // A non-empty dsTmpRoz behaves like part-number mode: value is the product symbol
                // and dr.PartNo is the supplier symbol.
                Produkt.Symbol = value;
                _product.Tw_symbol = value;
                _product.Tw_dostsymbol = dr.PartNo;
            }
            else if (config.ogolne.poSymbolu)
            {
                // With poSymbolu on, the product symbol and the supplier symbol are both value.
                Produkt.Symbol = value;
                _product.Tw_symbol = value;
                _product.Tw_dostsymbol = value;
            }
            else
            {
                // Default mode swaps the roles. dr.PartNo becomes the product symbol, value
                // becomes the supplier symbol, and the report still shows value.
                Produkt.Symbol = value;
                _product.Tw_symbol = dr.PartNo;
                _product.Tw_dostsymbol = value;
            }

            // Stan
            subiekt_api.pro.Stan _stan = new subiekt_api.pro.Stan();
            // The stock object joins the same transaction. It is reused later for the main
            // warehouse row and for the per-warehouse loop, so its fields are reset before each
            // use.
            _stan.Conn = Conn;
            _stan.Transaction = sqlTransaction;
            int iloscNaMagazynie = 0;

            // For an existing product, the current quantity in the target warehouse is read before
            // anything is changed.
            if (idProduktu > 0)
            {
                _stan.St_towid = idProduktu;
                _stan.St_magid = MagazynId;
                iloscNaMagazynie = _stan.SprawdzIlosc();
                // With stanCena on, prices of a product that is still in stock are left untouched,
                // because _aCena is cleared here and the price block further down is skipped. At
                // zero stock the flag keeps its earlier value.
                if (config.ceny.stanCena && iloscNaMagazynie > 0m)
                {
                    _aCena = false;
                }
                // Hands the existing id and _product to Produkt.Przypisz before the assignments
                // below overwrite individual fields.
                subiekt_api.pro.Produkt.Przypisz(idProduktu, _product, Conn, sqlTransaction, errMsg);

            }
            else
                _product.Tw_id = idProduktu > 0 ?
                    idProduktu : 
                    subiekt_api.sys.Identity(EmuModel.vbT("$\u001ciknh% £hebjh!a53*", 9 ^ 10410668),
                    Conn, 
                    sqlTransaction);
            

            // A supplier symbol that is exactly empty (for example, a blank PartNo) falls back to
            // value. A null supplier symbol is not equal to string.Empty and stays as it is.
            if (_product.Tw_dostsymbol == string.Empty)
            {
                _product.Tw_dostsymbol = value;
            }

            // The description is written only when _aOpis is set. Nazwa2Opis copies the product
            // name; otherwise the short description is used.
            if (_aOpis)
            {
                if (config.ogolne.Nazwa2Opis)
                {
                    _product.Tw_opis = dr.Nazwa;
                }
                else
                {
                    // Two fixed strings are stripped from the short description. A missing _opis
                    // or a null KrotkiOpis gives an empty description rather than an exception.
                    _product.Tw_opis = _opis != null && _opis.KrotkiOpis != null ? 
                        _opis.KrotkiOpis.Replace(EmuModel.vbT("&#&#", 8 ^ 12), string.Empty).Replace(EmuModel.vbT("", 4 ^ 5), string.Empty) : 
                        string.Empty;
                }
            }

            // The HTML description goes into the characteristics field, and an empty string is
            // used when it is absent.
            if (_aSpecyfikacja)
            {
                _product.Tw_charakter = (_opis != null && _opis.OpisHTML != null ? _opis.OpisHTML : string.Empty);
            }

            // The weight is always copied, whatever the flag fields say.
            decimal waga = dr.Waga;
            _product.Tw_masa = waga;
            decimal dostepnosc = dr.Dostepnosc;
            // An explicit quantity argument replaces dr.Dostepnosc even when it is 0, and it
            // drives the shop flag, the custom-field clearing and the stock value written later.
            if (_iloscProduktu.HasValue)
            {
                dostepnosc = Convert.ToDecimal(_iloscProduktu);
            }

            // The product is visible in the online shop only when _aSklep is set and either stock
            // is positive or the availability check is disabled. Example: a quantity of 0 with
            // CzyDostepnosc on hides the product.
            if ((dostepnosc > 0m || !config.ceny.CzyDostepnosc) && _aSklep)
            {
                _product.Tw_sklepinternet = true;
            }
            else
            {
                _product.Tw_sklepinternet = false;
            }

            // Zero availability with _aData clears the custom field _idPola for idProduktu. This
            // runs regardless of result.
            if (dostepnosc == 0m && _aData)
            {
                _product.ZmienPoleWlasne(idProduktu, _idPola, string.Empty);
            }

            if (_aNazwa)
            {
                _product.Tw_nazwa = dr.Nazwa;
            }

            // A non-blank unit from the model is trimmed and used; blank or whitespace-only input
            // gets the fixed default unit.
            if (!string.IsNullOrWhiteSpace(dr.JednostkaMiary))
            {
                _product.Tw_jednmiary = dr.JednostkaMiary.Trim();
            }
            else
            {
                _product.Tw_jednmiary = EmuModel.vbT("$ (", 12 ^ 13);
            }

            // Sale and purchase units are always fixed constants, whatever unit the model carries.
            _product.Tw_jednmiarysprz = EmuModel.vbT("\t   ", 10 ^ 15);
            _product.Tw_jednmiaryzak = EmuModel.vbT("$ (", 12 ^ 13);
            // Tw_rodzaj is always 1 for products written here.
            _product.Tw_rodzaj = 1;
            // A null MapaId maps to 0, which is the group id used when _aGrupa is set and
            // ProducentJakoGrupa is off.
            int val = dr.MapaId == null? 0 : (int)dr.MapaId;

            // In producer-as-group mode the group is looked up by producer name and created when
            // missing. This mode takes precedence over _aGrupa.
            if (config.ogolne.ProducentJakoGrupa)
            {
                // Group names are cut to 20 characters. For example, a 25-character producer name
                // keeps its first 20, and two producers sharing those 20 characters resolve to the
                // same group.
                string nazwaProducenta = (dr.Producent.Length > 20) ? dr.Producent.Substring(0, 20) : dr.Producent;
                var _grupa = new subiekt_api.pro.Grupa();
                _grupa.Conn = Conn;
                _grupa.Transaction = sqlTransaction;
                bool nowaGrupa = false;

                // A positive return from Sprawdz is the id of the existing group. Otherwise a new
                // id is reserved through sys.Identity inside the transaction.
                int idGrupy = _grupa.Sprawdz(nazwaProducenta);
                if (idGrupy > 0)
                {
                    _grupa.Grt_id = idGrupy;
                }
                else
                {
                    nowaGrupa = true;
                    _grupa.Grt_id = subiekt_api.sys.Identity(
                        EmuModel.vbT("%ao\u0010+++- 19~tan>=$7hr*o 1*",
                        unchecked(~(1916505499 + 2099585981) ^ -278863004)), 
                        Conn, 
                        sqlTransaction);
                }
                _grupa.Grt_nazwa = nazwaProducenta;
                // The group row is inserted only when it is new and nothing has failed yet. A
                // failed insert sets result and logs the group error.
                if (!result & nowaGrupa && !_grupa.Dodaj())
                {
                    result = true;
                    errMsg = _grupa.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("'&$&", 5 ^ 1);
                    error.Opis = _grupa.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                // The product is linked only to a positive group id. After a failed insert the
                // reserved id is still positive and is assigned.
                if (_grupa.Grt_id > 0)
                {
                    _product.Tw_idgrupa = _grupa.Grt_id;
                }
            }
            else if (_aGrupa)
            {
                // Outside producer-as-group mode, _aGrupa links the product to the model's MapaId
                // group; 0 when that id is null.
                _product.Tw_idgrupa = val;
            }

            // The same VAT id, resolved from dr.VAT, is used for both sale and purchase.
            int idVat = subiekt_api.sys.znajdzVAT(dr.VAT, Conn, sqlTransaction);
            _product.Tw_idvatsp = idVat;
            _product.Tw_idvatzak = idVat;

            // The barcode is replaced only for a non-empty EAN and only with ZmianaEAN2 on. A null
            // EAN is not equal to string.Empty and passes this check.
            if (dr.EAN != string.Empty && config.ogolne.ZmianaEAN2)
            {
                _product.Tw_podstkodkresk = dr.EAN;
            }

            // One contractor object is prepared here and reused both for the producer lookup or
            // insert and for the supplier lookup or insert further down.
            subiekt_api.kontr.Kontrahent _kontrahent = new subiekt_api.kontr.Kontrahent();
            _kontrahent.Trans = sqlTransaction;
            _kontrahent.Conn = Conn;
            _kontrahent.Prepare();
            // The producer is looked up by its name cut to 20 characters, the same key used when a
            // new producer is created below.
            long idProducenta = _kontrahent.KodKontrahentaPrepare((dr.Producent.Length > 20) ? dr.Producent.Substring(0, 20) : dr.Producent);
            // An existing producer is linked, and its invoice and delivery addresses are created
            // only when the main-address lookup returns less than 1.
            if (idProducenta > 0)
            {
                _product.Tw_idproducenta = Convert.ToInt32(idProducenta);
                if (_product.Tw_idproducenta > 0)
                {
                    // Each missing address gets its own id from sys.Identity. Its name and full
                    // name are both set to the untruncated producer name.
                    if (subiekt_api.sys.znajdzAdresGl(_product.Tw_idproducenta, (int)subiekt_api.Erp.TypAdresu.Faktury, Conn, sqlTransaction) < 1)
                    {
                        var _adr = new subiekt_api.kontr.Adres();
                        _adr.Conn = Conn;
                        _adr.Trans = sqlTransaction;
                        _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT("\u0013 \n\b\u001c\u0016\f\u0010\u000b\u0015\u0011\u0010\b\u0012", 9 ^ 10412094), 
                            Conn, 
                            sqlTransaction);
                        _adr.Adr_IdObiektu = _product.Tw_idproducenta;
                        _adr.Adr_Nazwa = dr.Producent;
                        _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                        _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                        if (!result && !_adr.Dodaj())
                        {
                            result = true;
                            errMsg = _adr.ErrMsg;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("\u0014\r\u0004\u001e\u001b\f\u0003\u0017\u001b", 1 ^ 1339947381);
                            error.Opis = _adr.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                        _adr = null;
                    }

                    // The delivery address check is independent of the invoice check, so a
                    // producer missing only one of the two gets just that one.
                    if (subiekt_api.sys.znajdzAdresGl(_product.Tw_idproducenta, (int)subiekt_api.Erp.TypAdresu.Dostawy, Conn, sqlTransaction) < 1)
                    {
                        var _adr = new subiekt_api.kontr.Adres();
                        _adr.Conn = Conn;
                        _adr.Trans = sqlTransaction;
                        _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT("!$\";8*!'?6*1#$;\"<&:&",
                            unchecked(~(1182305545 + 1182326211) ^ -270443524)),
                            Conn, 
                            sqlTransaction);
                        _adr.Adr_IdObiektu = _product.Tw_idproducenta;
                        _adr.Adr_Nazwa = dr.Producent;
                        _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                        _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                        if (!result && !_adr.Dodaj())
                        {
                            result = true;
                            errMsg = _adr.ErrMsg;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("%&!)?, (", 10 ^ 4);
                            error.Opis = _adr.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                    }
                }
            }
            else
            {
                // An unknown producer is created as a contractor whose symbol is the name cut to
                // 20 characters and whose payment form id is 0.
                _kontrahent.Kh_Symbol = ((dr.Producent.Length > 20) ? dr.Producent.Substring(0, 20) : dr.Producent);
                _kontrahent.Kh_Rodzaj = (int)subiekt_api.Erp.TypKontr.Kontrahent;
                _kontrahent.Kh_Id = subiekt_api.sys.Identity(EmuModel.vbT("7: &93!4  \u0012\n\u0013", 12 ^ 119199514),
                    Conn,
                    sqlTransaction);
                _kontrahent.Kh_IdFormaP = 0;

                // The product is linked to the new contractor only when its insert succeeded. If
                // the insert is skipped or fails, Tw_idproducenta keeps its earlier value.
                if (!result && !_kontrahent.Dodaj())
                {
                    result = true;
                    errMsg = _kontrahent.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("4  17+'/!% ",
                        -1996939156 ^ ~1938683422);
                    error.Opis = _kontrahent.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                else
                {
                    _product.Tw_idproducenta = _kontrahent.Kh_Id;
                }

                // A new producer gets three addresses in turn (basic, invoice, delivery), each
                // with a fresh id and the producer name. The inserts stop once result is set.
                subiekt_api.kontr.Adres _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(
                    " 3'(.((!#-11?&8$!24!4:.",
                    122449299 ^ 122436953),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                _adr.Adr_Nazwa = dr.Producent;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Podstawowy;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT(";\"\"$$!-$;,",
                        ~(-787392637 ^ -787409573));
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;
                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(
                    " 3'(,14, 3!%/,,35!;&?;\".",
                    567503369 ^ 567491267),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                _adr.Adr_Nazwa = dr.Producent;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("!/)#!!2-!66*", ~-1506584972 ^ 1506597950);
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;
                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(
                    " 3'(, 3!%8.286;8/#3$;\"<&:&",
                    ~(130381744 ^ (1493117044 ^ 1426619967))),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                _adr.Adr_Nazwa = dr.Producent;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("(!  !/1\"..", -1263257150);
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;
            }

            // idDostawcy becomes the producer's or the distributor's contractor id, whichever
            // producentJakoDostawca selects.
            long idDostawcy = 0L;
            // The supplier is either the producer or the distributor, depending on configuration.
            // The producer is looked up by the same truncated name as the producer lookup above.
            if (producentJakoDostawca)
            {
                idDostawcy = _kontrahent.KodKontrahentaPrepare((dr.Producent.Length > 20) ? dr.Producent.Substring(0, 20) : dr.Producent);
            }
            else
            {
                idDostawcy = _kontrahent.KodKontrahentaPrepare(dr.Dystrybutor);
            }

            // A found supplier becomes the product's main supplier and receives any missing
            // invoice or delivery address. The address is named after the producer or the
            // distributor to match the lookup.
            if (idDostawcy > 0)
            {
                _product.Tw_idpodstdostawca = Convert.ToInt32(idDostawcy);
                if (idDostawcy > 0)
                {
                    _product.Tw_idpodstdostawca = Convert.ToInt32(idDostawcy);
                    // Address creation mirrors the producer block, with the name chosen by
                    // producentJakoDostawca.
                    if (subiekt_api.sys.znajdzAdresGl(_product.Tw_idpodstdostawca, (int)subiekt_api.Erp.TypAdresu.Faktury, Conn, sqlTransaction) < 1)
                    {
                        var _adr = new subiekt_api.kontr.Adres();
                        _adr.Conn = Conn;
                        _adr.Trans = sqlTransaction;
                        _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(" 3'(.((!#-11?&8$!24!4:.",
                            ~(-723609552 << 6 ^ 933648964)),
                            Conn,
                            sqlTransaction);
                        _adr.Adr_IdObiektu = _product.Tw_idpodstdostawca;
                        if (producentJakoDostawca)
                        {
                            _adr.Adr_Nazwa = dr.Producent;
                        }
                        else
                        {
                            _adr.Adr_Nazwa = dr.Dystrybutor;
                        }
                        _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                        _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                        if (!result && !_adr.Dodaj())
                        {
                            result = true;
                            errMsg = _adr.ErrMsg;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("/(#!$0\u0003#&$",
                                301749429 << 6 ^ 2132115400);
                            error.Opis = _adr.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                        _adr = null;
                    }

                    if (subiekt_api.sys.znajdzAdresGl(_product.Tw_idpodstdostawca, (int)subiekt_api.Erp.TypAdresu.Dostawy, Conn, sqlTransaction) < 1)
                    {
                        var _adr = new subiekt_api.kontr.Adres();
                        _adr.Conn = Conn;
                        _adr.Trans = sqlTransaction;
                        _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(" 3'(, 3!%8.286;8/#3$;\"<&:&",
                            ~((-26516107 << 6 ^ -575118958) ^ -545875744)),
                            Conn,
                            sqlTransaction);
                        _adr.Adr_IdObiektu = _product.Tw_idpodstdostawca;
                        if (producentJakoDostawca)
                        {
                            _adr.Adr_Nazwa = dr.Producent;
                        }
                        else
                        {
                            _adr.Adr_Nazwa = dr.Dystrybutor;
                        }
                        _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                        _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                        if (!result && !_adr.Dodaj())
                        {
                            result = true;
                            errMsg = _adr.ErrMsg;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("/(#!$,'%", 302677317 >> 5 ^ 9437538);
                            error.Opis = _adr.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                        _adr = null;
                    }
                }
            }
            else
            {
                // A new supplier's symbol is the full producer or distributor name. Unlike the
                // producer insert above, it is not cut to 20 characters, although the producer
                // lookup uses the cut name.
                if (producentJakoDostawca)
                {
                    _kontrahent.Kh_Symbol = dr.Producent;
                }
                else
                {
                    _kontrahent.Kh_Symbol = dr.Dystrybutor;
                }
                _kontrahent.Kh_Rodzaj = (int)subiekt_api.Erp.TypKontr.Kontrahent;
                _kontrahent.Kh_Id = subiekt_api.sys.Identity(EmuModel.vbT("7: &91!4  \u0012\n\u0013", 9 ^ 119199514),
                    Conn,
                    sqlTransaction);
                _kontrahent.Kh_IdFormaP = 0;

                if (!result && !_kontrahent.Dodaj())
                {
                    result = true;
                    errMsg = _kontrahent.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("4  17+'/!% \u0002",
                        unchecked(444627179 + 986445674) ^ 1431053165);
                    error.Opis = _kontrahent.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                else
                {
                    // As with the producer, the supplier is linked only after a successful
                    // contractor insert.
                    _product.Tw_idpodstdostawca = _kontrahent.Kh_Id;
                }

                // The new supplier receives basic, invoice and delivery addresses, each with a
                // fresh id. All three are skipped once result is set.
                subiekt_api.kontr.Adres _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(" 3'(,14, 3!%8.286;8/#3$;\"<&:&",  
                    ~(1406865591 ^ 1406877821)),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                if (producentJakoDostawca)
                {
                    _adr.Adr_Nazwa = dr.Producent;
                }
                else
                {
                    _adr.Adr_Nazwa = dr.Dystrybutor;
                }
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Podstawowy;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("!/)#!!2-!66*", -824760410 << 3 ^ 1991864248);
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;

                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(" 3'(, 3!%8.286;8/#3$;\"<&:&",
                    ~(306931588 ^ 306919246)),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                if (producentJakoDostawca)
                {
                    _adr.Adr_Nazwa = dr.Producent;
                }
                else
                {
                    _adr.Adr_Nazwa = dr.Dystrybutor;
                }
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("!/)#!!2-!66*", ~(~-496855532 ^ 496837682));
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;

                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = Conn;
                _adr.Trans = sqlTransaction;
                _adr.Adr_Id = subiekt_api.sys.Identity(EmuModel.vbT(" 3'(, 3!%8.286;8/#3$;\"<&:&",  
                    ~(1059937433 ^ 1059916883)),
                    Conn,
                    sqlTransaction);
                _adr.Adr_IdObiektu = _kontrahent.Kh_Id;
                if (producentJakoDostawca)
                {
                    _adr.Adr_Nazwa = dr.Producent;
                }
                else
                {
                    _adr.Adr_Nazwa = dr.Dystrybutor;
                }
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;

                _adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                if (!result && !_adr.Dodaj())
                {
                    result = true;
                    errMsg = _adr.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("/(#!$,'%", -82817079 << 6 ^ -1005346616);
                    error.Opis = _adr.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                _adr = null;
            }
            // An id below 1 means insert. The report marks the product as new, and the symbol
            // check below runs before the insert.
            if (idProduktu < 1)
            {
                Produkt.Nowy = true;
                // The symbol tested for duplicates is atrybutSymbol when present, otherwise value.
                // In default mode the product itself is stored under dr.PartNo instead.
                string nm = (!string.IsNullOrEmpty(atrybutSymbol)) ? atrybutSymbol : value;

                // A product that already has this tw_Symbol aborts everything: the transaction is
                // rolled back and false is returned at once. The SKU step and the final cleanup
                // are skipped, and errMsg names the symbol.
                if (dcSubiekt.tw__Towar.SqlQuery(string.Format("SELECT top 1 * FROM tw__Towar WHERE tw_Symbol = @p0", "BETA"), nm).FirstOrDefault() != null)
                {

                    errMsg = string.Format("Wystąpił błąd \"{0}\"", nm);
                    sqlTransaction.Rollback();
                    return false;
                }
                
                // The insert runs only while result is false. On success the new Tw_id is copied
                // into the instance field so that the later steps target the new row.
                if (!result && !_product.Dodaj())
                {
                    result = true;
                    errMsg = "Nie udało się dodać produktu, sprawdź czy produkt o takim samym symbolu nie istnieje, symbol:" + _product.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("6:?8=)-%3%4-", -1418631919 << 1 ^ -1418627741);
                    error.Opis = _product.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
                else
                {
                    // From here on idProduktu is positive for a successfully inserted product,
                    // which opens the block below.
                    idProduktu = _product.Tw_id;
                }
            }
            else if (idProduktu > 0)
            {
                // Updates an existing product. UkryjRozmiary is evaluated when Zmien succeeded or
                // when result was already set. Either call failing sets result and logs the
                // product error.
                Produkt.Nowy = false;
                if ((!result && !_product.Zmien()) || !_product.UkryjRozmiary())
                {
                    result = true;
                    errMsg = "Nie udało się zaktualizować produktu:" + _product.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = EmuModel.vbT("6:?8=)-$31+1", 2035370214 ^ 2035389540);
                    error.Opis = _product.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }
            }

            // Features, stock, prices, photos and codes need a product id. A failed insert leaves
            // idProduktu below 1, so this whole block is skipped.
            if (idProduktu > 0)
            {
                // Optionally the distributor name is stored as a feature category linked to the
                // product. The category is created when SprawdzNazwa finds none.
                if (config.ogolne.DostawcaJakoCecha)
                {
                    subiekt_api.kat.Kategoria _kategoria = new subiekt_api.kat.Kategoria();
                    _kategoria.Conn = Conn;
                    _kategoria.Trans = sqlTransaction;
                    _kategoria.Nazwa = dr.Dystrybutor;
                    int idKategorii = _kategoria.SprawdzNazwa(_kategoria.Nazwa);
                    if (idKategorii < 1)
                    {
                        if (!result && !_kategoria.DodajNazwa())
                        {
                            result = true;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = "DodajKategorieDostawcy";
                            error.Opis = _kategoria.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                        // After DodajNazwa the category object's Id is taken as the feature id.
                        // The link below is added only for a positive id that Sprawdz does not
                        // already report.
                        idKategorii = _kategoria.Id;
                    }

                    subiekt_api.pro.Cecha _cechaDostawcy = new subiekt_api.pro.Cecha();
                    _cechaDostawcy.Conn = Conn;
                    _cechaDostawcy.Transaction = sqlTransaction;
                    _cechaDostawcy.IdCecha = idKategorii;
                    _cechaDostawcy.IdTowar = idProduktu;
                    if (idKategorii > 0 && !_cechaDostawcy.Sprawdz())
                    {
                        _cechaDostawcy.Id = subiekt_api.sys.Identity(EmuModel.vbT("!%+#.7#* <.?t~^qs", 769601008 ^ 769613870),
                            Conn,
                            sqlTransaction);
                        if (!result && !_cechaDostawcy.Dodaj())
                        {
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = "DodajCecheDostawcy";
                            error.Opis = _cechaDostawcy.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                            result = true;
                        }
                    }
                }

                // Stock in the target warehouse is set to the resolved availability, with max, min
                // and reserved all zero. Sprawdz counts existing rows so that the code can choose
                // between insert and update.
                _stan.St_stan = dostepnosc;
                _stan.St_stanmax = decimal.Zero;
                _stan.St_stanmin = decimal.Zero;
                _stan.St_stanrez = decimal.Zero;
                _stan.St_towid = idProduktu;
                _stan.St_magid = MagazynId;
                // A count of 0 inserts the stock row; any other count updates it. Both paths are
                // skipped once result is set.
                int liczbaStanow = _stan.Sprawdz();
                if (liczbaStanow == 0)
                {
                    if (!result && !_stan.Dodaj())
                    {
                        result = true;
                        errMsg = "Nie udało się dodać stanu produktu:" + _stan.ErrMsg;
                        emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                        error.Miejsce = "DodajStan";
                        error.Opis = _stan.ErrMsg;
                        Produkt.Bledy.Add(error);
                        error = null;
                    }
                }
                else if (!result && !_stan.Zmien())
                {
                    result = true;
                    errMsg = "Nie udało się zaktualizować stanu produktu:" + _stan.ErrMsg;
                    emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                    error.Miejsce = "ZmienStan";
                    error.Opis = _stan.ErrMsg;
                    Produkt.Bledy.Add(error);
                    error = null;
                }

                // Every warehouse listed by Magazyny gets a zero stock row for the product when it
                // has none. The target warehouse already has its row, so it is normally left
                // alone.
                DataSet dataSet = subiekt_api.slownik.magazyn.Magazyny(Conn, sqlTransaction);
                int idMagazynu = 0;
                if (dataSet.Tables.Count > 0)
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // The id column is parsed per row. A value that does not parse leaves
                        // idMagazynu at 0, and that 0 is then used as the warehouse id.
                        int.TryParse(row[EmuModel.vbT("6 >", 9 ^ 11)].ToString(), out idMagazynu);
                        _stan.St_stan = decimal.Zero;
                        _stan.St_stanmax = decimal.Zero;
                        _stan.St_stanmin = decimal.Zero;
                        _stan.St_stanrez = decimal.Zero;
                        _stan.St_towid = idProduktu;
                        _stan.St_magid = idMagazynu;
                        liczbaStanow = _stan.Sprawdz();
                        // An insert happens only for warehouses without a row and only while
                        // result is false. A failure stores the error and stops later inserts.
                        if (liczbaStanow == 0 && !result && !_stan.Dodaj())
                        {
                            result = true;
                            errMsg = "Nie udało się dodać stanu produktu:" + _stan.ErrMsg;
                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("\u0010\u000f\t%$$\u001a\u000f\u001c!\u0012", 9 ^ 57);
                            error.Opis = _stan.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                    }
                }

                // When an availability field is configured and the model status is not "Brak", the
                // status is written into that custom field. The field name has the "Priorytet "
                // prefix removed and is trimmed.
                if (config.dostepnosc.PoleDostepnosc != string.Empty && dr.SklepStatus != "Brak")
                {
                    _product.ZmienPoleWlasne(idProduktu, config.dostepnosc.PoleDostepnosc.Replace("Priorytet ", string.Empty).Trim(), dr.SklepStatus);
                }

                // Technical parameters become features unless uProdukty.BezParametrowJakoCech is
                // set. None of these calls check result or record errors.
                if (_eksportParametrow && !uProdukty.BezParametrowJakoCech)
                {
                    subiekt_api.kat.Kategoria _kat = new subiekt_api.kat.Kategoria();
                    _kat.Conn = Conn;
                    _kat.Trans = sqlTransaction;

                    subiekt_api.pro.Cecha _cecha = new subiekt_api.pro.Cecha();
                    _cecha.Conn = Conn;
                    _cecha.Transaction = sqlTransaction;

                    _cecha.Prepare();

                    // All existing feature links of the product are removed first, so the product
                    // ends up with exactly the parameter links created below. Distributor links
                    // added above are removed as well.
                    _cecha.UsunMasowoProdukt("TW_ID", idProduktu);

                    parametr[] technologijiu = _technika.ToArray();
                    foreach (parametr parametr4 in technologijiu)
                    {
                        // Each parameter becomes one category named "name=value". Example: Nazwa
                        // "Kolor" with Opis "Czarny" gives "Kolor=Czarny".
                        string nazwa_atrybutu = string.Format(@"{0}={1}", parametr4.Nazwa, parametr4.Opis);

                        int id_atrybutu = _kat.GetIdByNazwa(nazwa_atrybutu);
                        if (id_atrybutu == 0)
                        {
                            // A missing category is created and its id is read back by name. If
                            // creation fails, the id stays 0 and that 0 is used as IdCecha.
                            _kat.GetId(); _kat.Nazwa = nazwa_atrybutu; _kat.DodajNazwa();
                            id_atrybutu = _kat.GetIdByNazwa(nazwa_atrybutu);
                        }

                        _cecha.IdTowar = idProduktu;
                        _cecha.IdCecha = id_atrybutu;
                        // A link is added only when SprawdzPrepare reports none, so a parameter
                        // listed twice gives a single link.
                        if (!_cecha.SprawdzPrepare())
                        {
                            _cecha.Id = subiekt_api.sys.Identity(EmuModel.vbT("!%+#.7#* <.?t~^qs", 769601008 ^ 769613870),
                                Conn,
                                sqlTransaction);
                            _cecha.Dodaj();
                        }

                    }
                }

                // Prices are written unless _aCena is off, either from the flag field itself or
                // from the stanCena rule above.
                if (_aCena)
                {
                    subiekt_api.pro.Ceny _cena = new subiekt_api.pro.Ceny();
                    _cena.Conn = Conn;
                    _cena.Transaction = sqlTransaction;
                    // The existing price row for the product is handed to Ceny.Przypisz together
                    // with _cena before the levels are overwritten.
                    subiekt_api.pro.Ceny.Przypisz(idProduktu, _cena, Conn, sqlTransaction, errMsg);
                    // procent_sprzedazy holds the purchase price dr.CenaZakupu and serves as the
                    // base of every markup below. srp_netto keeps the original suggested price.
                    decimal procent_sprzedazy = dr.CenaZakupu;
                    decimal sprzedazy_netto0 = dr.CenaSprzedazy;
                    decimal sprzedazy_netto = dr.CenaSprzedazy;
                    decimal sprzedazy_netto2 = dr.Netto2;

                    decimal procent_srp = dr.CenaSRP;
                    decimal cena_sugerowana2 = dr.CenaSRP;
                    
                    decimal srp_netto = dr.CenaSRP;

                    decimal marza1_gr = decimal.Zero;
                    decimal marza2_gr = decimal.Zero;
                    decimal marza3_gr = decimal.Zero;
                    decimal marza4_gr = decimal.Zero;
                    decimal marza5_gr = decimal.Zero;
                    decimal marza6_gr = decimal.Zero;

                    // With NieNaliczajMarz all eleven net levels equal the purchase price.
                    // Otherwise only levels 0 to 2 are set, and levels 3 to 10 keep the values
                    // already held in _cena.
                    if (config.ceny.NieNaliczajMarz)
                    {
                        _cena.Tc_cenanetto0 = procent_sprzedazy;
                        _cena.Tc_cenanetto1 = procent_sprzedazy;
                        _cena.Tc_cenanetto2 = procent_sprzedazy;
                        _cena.Tc_cenanetto3 = procent_sprzedazy;
                        _cena.Tc_cenanetto4 = procent_sprzedazy;
                        _cena.Tc_cenanetto5 = procent_sprzedazy;
                        _cena.Tc_cenanetto6 = procent_sprzedazy;
                        _cena.Tc_cenanetto7 = procent_sprzedazy;
                        _cena.Tc_cenanetto8 = procent_sprzedazy;
                        _cena.Tc_cenanetto9 = procent_sprzedazy;
                        _cena.Tc_cenanetto10 = procent_sprzedazy;
                    }
                    else
                    {
                        _cena.Tc_cenanetto0 = procent_sprzedazy;
                        _cena.Tc_cenanetto1 = sprzedazy_netto0;
                        _cena.Tc_cenanetto2 = sprzedazy_netto2;
                    }

                    // Each gross price equals net × (1 + VAT/100) rounded to 2 decimals. Example
                    // with a decimal VAT of 23: a net of 10.00 gives 10.00 × 1.23 = 12.30.
                    _cena.Tc_cenabrutto0 = Math.Round(_cena.Tc_cenanetto0 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto1 = Math.Round(_cena.Tc_cenanetto1 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto2 = Math.Round(_cena.Tc_cenanetto2 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto3 = Math.Round(_cena.Tc_cenanetto3 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto4 = Math.Round(_cena.Tc_cenanetto4 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto5 = Math.Round(_cena.Tc_cenanetto5 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto6 = Math.Round(_cena.Tc_cenanetto6 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto7 = Math.Round(_cena.Tc_cenanetto7 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto8 = Math.Round(_cena.Tc_cenanetto8 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto9 = Math.Round(_cena.Tc_cenanetto9 * (1 + (dr.VAT / 100)), 2);
                    _cena.Tc_cenabrutto10 = Math.Round(_cena.Tc_cenanetto10 * (1 + (dr.VAT / 100)), 2);

                    // With PrzeliczBruttoNaNetto every net level is recomputed from its rounded
                    // gross through ConversionHelper.grossToNet, using the integer part of the VAT
                    // rate.
                    if (uProdukty.PrzeliczBruttoNaNetto)
                    {
                        _cena.Tc_cenanetto0 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto0, (int)dr.VAT);
                        _cena.Tc_cenanetto1 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto1, (int)dr.VAT);
                        _cena.Tc_cenanetto2 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto2, (int)dr.VAT);
                        _cena.Tc_cenanetto3 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto3, (int)dr.VAT);
                        _cena.Tc_cenanetto4 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto4, (int)dr.VAT);
                        _cena.Tc_cenanetto5 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto5, (int)dr.VAT);
                        _cena.Tc_cenanetto6 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto6, (int)dr.VAT);
                        _cena.Tc_cenanetto7 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto7, (int)dr.VAT);
                        _cena.Tc_cenanetto8 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto8, (int)dr.VAT);
                        _cena.Tc_cenanetto9 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto9, (int)dr.VAT);
                        _cena.Tc_cenanetto10 = ConversionHelper.grossToNet(_cena.Tc_cenabrutto10, (int)dr.VAT);
                    }

                    // These unrounded gross values of the sale price and of Netto2 are passed as
                    // the gross arguments of the retail and wholesale updates below.
                    cena_sugerowana2 = sprzedazy_netto * (1 + (dr.VAT / 100));
                    decimal sprzedazy_netto3 = (sprzedazy_netto2 * (1 + (dr.VAT / 100)));
                    // procent_srp becomes the net value of the suggested price dr.CenaSRP.
                    procent_srp = ConversionHelper.grossToNet(srp_netto, (int)dr.VAT);

                    // Stored margins are always reset to zero. The computed markups go only into
                    // Tc_narzut1, Tc_narzut2 and the per-level updates.
                    _cena.Tc_marza1 = decimal.Zero;
                    _cena.Tc_marza2 = decimal.Zero;
                    _cena.Tc_marza3 = decimal.Zero;
                    _cena.Tc_marza4 = decimal.Zero;
                    _cena.Tc_marza5 = decimal.Zero;
                    _cena.Tc_marza6 = decimal.Zero;
                    _cena.Tc_marza7 = decimal.Zero;
                    _cena.Tc_marza8 = decimal.Zero;
                    _cena.Tc_marza9 = decimal.Zero;

                    // Markup = sale / purchase × 100 − 100, computed only for a positive purchase
                    // price so that there is no division by zero. Example: purchase 80 and sale
                    // 100 give 100 / 80 × 100 − 100 = 25. Otherwise every marza*_gr stays 0.
                    if (!config.ceny.NieNaliczajMarz && procent_sprzedazy > 0)
                    {
                        _cena.Tc_narzut1 = sprzedazy_netto0 / procent_sprzedazy * 100 - 100;
                        _cena.Tc_narzut2 = sprzedazy_netto2 / procent_sprzedazy * 100 - 100;

                        marza1_gr = sprzedazy_netto / procent_sprzedazy * 100 - 100;
                        marza2_gr = sprzedazy_netto2 / procent_sprzedazy * 100 - 100;
                        marza3_gr = procent_srp / procent_sprzedazy * 100 - 100;
                        marza4_gr = dr.Netto3 / procent_sprzedazy * 100 - 100;
                        marza5_gr = dr.Netto4 / procent_sprzedazy * 100 - 100;
                        marza6_gr = dr.Netto5 / procent_sprzedazy * 100 - 100;
                    }

                    // The price row has currency id 0 and the product id. Sprawdz decides whether
                    // an existing row is updated level by level or a new row is inserted.
                    _cena.Tc_walutaid = 0;
                    _cena.Tc_idtowar = idProduktu;
                    if (_cena.Sprawdz())
                    {
                        // A price setting left blank or set to "Brak" skips its level. Otherwise
                        // ParsujIdCeny turns the setting into the index passed to ZmienPojedynczo.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) &&
                            uProdukty.SklepCenaDetal != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaDetal);

                            // Retail level: the sale price with its computed gross and markup. The
                            // update is attempted only while result is false, and any other
                            // outcome takes the else branch, which marks the price as not written.
                            if (!result && _cena.ZmienPojedynczo(id_ceny, sprzedazy_netto,
                                cena_sugerowana2, 0,
                                marza1_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(\"#7-%..", 611111090 ^ 611092296);
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }

                        // Wholesale level: Netto2, its gross and the second markup. Success and
                        // failure are handled as in the retail level.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) &&
                            uProdukty.SklepCenaHurt != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaHurt);

                            if (!result && _cena.ZmienPojedynczo(id_ceny, sprzedazy_netto2,
                                sprzedazy_netto3, 0,
                                marza2_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(4-0:,7$-", unchecked(-(-1543708508)) ^ 1543695701);
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }

                        // Suggested-price level: the net value derived from CenaSRP, the original
                        // CenaSRP as gross, and the markup against the purchase price.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) &&
                            uProdukty.SklepCenaSRP != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaSRP);

                            if (!result && _cena.ZmienPojedynczo(id_ceny, procent_srp,
                                srp_netto, 0,
                                marza3_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(\";94.\"", -167195503 << 5 ^ -90821036);
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }

                        // The Netto3, Netto4 and Netto5 levels take the model's own net and gross
                        // values and add only the matching markup computed above.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto3) &&
                            uProdukty.SklepCenaNetto3 != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaNetto3);

                            if (!result && _cena.ZmienPojedynczo(id_ceny, dr.Netto3,
                                dr.Brutto3, 0,
                                marza4_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(4-0<3;6(3/;", unchecked(-1006314251 ^ (
                                    611875458 ^ 1913594073)));
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }

                        // Produkt.Cena ends up reflecting the last configured level that was
                        // attempted, not all of them.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto4) &&
                            uProdukty.SklepCenaNetto4 != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaNetto4);

                            if (!result && _cena.ZmienPojedynczo(id_ceny, dr.Netto4,
                                dr.Brutto4, 0,
                                marza5_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(4-0<3;6)+%69", unchecked(-(-1047268376)) ^ 1047287106);
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }

                        // The last configured level follows the same update-or-error pattern, and
                        // the error is stored under its own place name.
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto5) &&
                            uProdukty.SklepCenaNetto5 != "Brak")
                        {
                            int id_ceny = ParsujIdCeny(uProdukty.SklepCenaNetto5);

                            if (!result && _cena.ZmienPojedynczo(id_ceny, dr.Netto5,
                                dr.Brutto5, 0,
                                marza6_gr, 0, "Zmiana cen przez mellaZo", 1))
                            {
                                Produkt.Cena = true;
                            }
                            else
                            {
                                result = true;
                                errMsg = "Nie udało się zaktualizować ceny:" + _cena.ErrMsg;
                                Produkt.Cena = false;

                                emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                                error.Miejsce = EmuModel.vbT("$(.(4-0<3;6)-*;5", 22110269 << 6 ^ 1415056770);
                                error.Opis = _cena.ErrMsg;
                                Produkt.Bledy.Add(error);
                                error = null;
                            }
                        }
                    }
                    else
                    {
                        // When there is no price row, a new id is reserved and the whole row is
                        // inserted, including all eleven net and gross levels set above.
                        _cena.Tc_id = subiekt_api.sys.Identity(EmuModel.vbT("\u000b-%* 8(!?#(04", -731477397 << 3 ^ -1556856328),
                            Conn,
                            sqlTransaction);
                        if (!result && _cena.Dodaj())
                        {
                            Produkt.Cena = true;
                        }
                        else
                        {
                            result = true;
                            errMsg = "Nie udało się dodać ceny:" + _cena.ErrMsg;
                            Produkt.Cena = false;

                            emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                            error.Miejsce = EmuModel.vbT("$(.(*?($#'5%,#", -1996939156 ^ ~(-530191943 ^ -530127951));
                            error.Opis = _cena.ErrMsg;
                            Produkt.Bledy.Add(error);
                            error = null;
                        }
                    }
                }
                // With UsunZdjeciaProduktuMagazyn on, every stored photo of the product is
                // deleted. This is not gated by result, but a failure still sets it.
                if (config.ogolne.UsunZdjeciaProduktuMagazyn && idProduktu > 0)
                {
                    subiekt_api.pro.Zdjecie _zdjecie = new subiekt_api.pro.Zdjecie();
                    _zdjecie.Conn = Conn;
                    _zdjecie.Transaction = sqlTransaction;
                    _zdjecie.Zd_idtowar = idProduktu;
                    if (!_zdjecie.Usun())
                    {
                        result = true;
                        errMsg = "Nie udało się usunąć zdjęć produktu: TW_ID:" + _product.ErrMsg + " KOD:" + _product.Tw_symbol;
                        emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                        error.Miejsce = EmuModel.vbT("\r\u0001\u0016\f(!\u001b\u0013\u000b\u0003)$\u0014\u0003\u0013\u001f)", -1528174754 >> 1 ^ -764688363);
                        error.Opis = _zdjecie.ErrMsg;
                        Produkt.Bledy.Add(error);
                        error = null;
                    }
                    _zdjecie = null;
                }

                // Aktualizuj 1 refreshes photos for every product. A value of 2 refreshes them
                // only for newly inserted products; other values skip photos.
                if (config.obrazek.Aktualizuj == 1 || (config.obrazek.Aktualizuj == 2 && Produkt.Nowy))
                {
                    if (_aZdjecia && dtZdjecia != null)
                    {
                        foreach (produkty_Zdjecia zdjecie in dtZdjecia)
                        {
                            // Source files that do not exist on disk are skipped without a report
                            // entry.
                            if (!File.Exists(zdjecie.pz_Plik))
                            {
                                continue;
                            }
                            // An exception for one photo only stores its message in errMsg. It
                            // does not set result, so the transaction can still commit.
                            try
                            {
                                emoToolKit.objekty.Raport.Obrazki obrazki_ = new emoToolKit.objekty.Raport.Obrazki();
                                obrazki_.Nazwa = zdjecie.pz_Plik;

                                subiekt_api.pro.Zdjecie _zdjecie = new subiekt_api.pro.Zdjecie();
                                _zdjecie.Conn = Conn;
                                _zdjecie.Transaction = sqlTransaction;
                                // The thumbnail is written to a temporary file, which is deleted
                                // after the checksum is taken and the photo is processed.
                                string plikMiniatury = Path.GetTempFileName();
                                _zdjecie.Zd_id = subiekt_api.sys.Identity(EmuModel.vbT("  '!$ - -9!  >+", 1643946937 ^ 1643968823),
                                   Conn, 
                                   sqlTransaction);
                                _zdjecie.Zd_idtowar = idProduktu;
                                _zdjecie.Zd_zdjecie = a2c_produkty.makeMiniatura3(zdjecie.pz_Plik, config.obrazek.Max, plikMiniatury);
                                // The CRC32 of the thumbnail file is cast to ushort, which keeps
                                // only its low 16 bits. Sprawdz then uses this value to detect a
                                // photo that is already stored.
                                ushort crc = (ushort)crc32.Crc32.GetFileCRC32(plikMiniatury);
                                obrazki_.Crc = crc.ToString();
                                bool glowne = false;
                                // The default-photo flag is parsed from its string form. Any value
                                // other than a boolean string leaves glowne false.
                                bool.TryParse(zdjecie.pz_Domyslne.ToString(), out glowne);
                                _zdjecie.Zd_crc = crc;
                                _zdjecie.Zd_glowne = glowne;
                                // An identical photo that already exists is reported as skipped
                                // but OK. Otherwise the insert result decides OK and the stored
                                // error.
                                if (!_zdjecie.Sprawdz())
                                {
                                    if (!_zdjecie.Dodaj())
                                    {
                                        obrazki_.OK = false;
                                        obrazki_.Pominiety = false;
                                        obrazki_.Error = _zdjecie.ErrMsg;
                                    }
                                    else
                                    {
                                        obrazki_.Pominiety = false;
                                        obrazki_.OK = true;
                                    }
                                }
                                else
                                {
                                    obrazki_.Pominiety = true;
                                    obrazki_.OK = true;
                                }

                                Produkt.Obrazki.Add(obrazki_);
                                if (File.Exists(plikMiniatury))
                                {
                                    File.Delete(plikMiniatury);
                                }
                                _zdjecie = null;
                            }
                            catch (Exception ex)
                            {
                                errMsg = ex.Message;
                            }
                        }
                    }
                }

                // When extra codes are enabled, the GTU code is normalised, and CN, PKWiU and GTU
                // are written. dr.GTU must not be null here.
                if (wyslijDodatkoweKody)
                {
                    string kodGTU = string.Empty;
                    string numerGTU = string.Empty;
                    kodGTU = dr.GTU;
                    // The prefix is removed and the two-digit code is converted to a number
                    // without its leading zero. Example: "GTU_05" gives "5" and "GTU_12" gives
                    // "12"; anything outside 01 to 13 gives an empty code.
                    numerGTU = kodGTU.Replace("GTU_", string.Empty);
                    switch (numerGTU)
                    {
                        case "01":
                            kodGTU = "1";
                            break;
                        case "02":
                            kodGTU = "2";
                            break;
                        case "03":
                            kodGTU = "3";
                            break;
                        case "04":
                            kodGTU = "4";
                            break;
                        case "05":
                            kodGTU = "5";
                            break;
                        case "06":
                            kodGTU = "6";
                            break;
                        case "07":
                            kodGTU = "7";
                            break;
                        case "08":
                            kodGTU = "8";
                            break;
                        case "09":
                            kodGTU = "9";
                            break;
                        case "10":
                            kodGTU = "10";
                            break;
                        case "11":
                            kodGTU = "11";
                            break;
                        case "12":
                            kodGTU = "12";
                            break;
                        case "13":
                            kodGTU = "13";
                            break;
                        default:
                            kodGTU = string.Empty;
                            break;
                    }

                    _product.Tw_CN = dr.CN;
                    _product.Tw_pkwiu = dr.PKWiU;
                    _product.Tw_GTUJPK = kodGTU;
                    // The codes are written by a dedicated call that is not gated by result. Its
                    // failure sets result, so the whole product is rolled back.
                    if (!_product.MellaZoSetDodatkoweKody(idProduktu, _product.Tw_pkwiu, _product.Tw_GTUJPK, _product.Tw_CN))
                    {
                        result = true;
                        errMsg = "Nie udało się zaktualizować dodatkowych kodów:" + _product.ErrMsg + " KOD:" + _product.Tw_symbol;
                        emoToolKit.objekty.Raport.Error error = new emoToolKit.objekty.Raport.Error();
                        error.Miejsce = EmuModel.vbT("\r\u0001\u0016\f(#,((", ~(~1334673753 ^ 1067396509));
                        error.Opis = _product.ErrMsg;
                        Produkt.Bledy.Add(error);
                    }
                }
            }

            // A clean run commits everything done above. Any step that set result rolls back every
            // write on this transaction.
            if (!result)
            {
                sqlTransaction.Commit();
                // The SKU is written only after the commit, so these updates are not part of the
                // transaction. A blank fieldSKU skips this step.
                if (!string.IsNullOrEmpty(fieldSKU))
                {
                    // The SKU value is atrybutSymbol when present, otherwise the class's SKU
                    // field.
                    string checkSKU = (!string.IsNullOrEmpty(atrybutSymbol)) ? atrybutSymbol : SKU;

                    // When fieldSKU contains the fixed marker, a raw UPDATE sets tw_pole9 on the
                    // product row whose column named by fieldSKU equals the SKU. The column name
                    // is inserted into the SQL text, and the SKU is passed as @p0.
                    if (fieldSKU.Contains(EmuModel.vbT("%+/$", 1 ^ 11)))
                    {
                        // This Identity call runs on Conn with no transaction, because the
                        // transaction has already been committed.
                        subiekt_api.sys.Identity(EmuModel.vbT("-# )<!23):", -1019521347 >> 1 ^ -509763178), Conn, (SqlTransaction)null);
                        this.dcSubiekt.Database.ExecuteSqlCommand(string.Format(@"UPDATE tw__Towar SET tw_pole9 = 'mellaZo'
                    WHERE tw_id = {0} AND {1} = @p0", this.idProduktu, fieldSKU), checkSKU);
                    }
                    else
                    {
                        // Otherwise fieldSKU is compared in lower case against tw_pole1 to
                        // tw_pole8 and the SKU is written into that custom field. Any other name
                        // writes nothing.
                        string poleSKU = fieldSKU.ToLower();
                        switch (poleSKU)
                        {
                            case "tw_pole1":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole1 = checkSKU });
                                break;
                            case "tw_pole2":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole2 = checkSKU });
                                break;
                            case "tw_pole3":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole3 = checkSKU });
                                break;
                            case "tw_pole4":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole4 = checkSKU });
                                break;
                            case "tw_pole5":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole5 = checkSKU });
                                break;
                            case "tw_pole6":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole6 = checkSKU });
                                break;
                            case "tw_pole7":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole7 = checkSKU });
                                break;
                            case "tw_pole8":
                                dcSubiekt.tw__Towar.Where(tw => tw.tw_Id == idProduktu).UpdateFromQuery(tw => new tw__Towar { tw_Pole8 = checkSKU });
                                break;
                        }
                    }
                }
            }
            else
            {
                // Rolling back also drops every id reserved and every contractor, address, group,
                // stock row and price written earlier in this call.
                sqlTransaction.Rollback();
            }

            Produkt = null;
            // Inverts result, so true means committed.
            return !result;
        }
    }
}
