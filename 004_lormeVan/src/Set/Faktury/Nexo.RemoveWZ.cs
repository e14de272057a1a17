/*
 * Reconciles a sales document with its linked external release (WZ) through the Sfera API. It
 * first resolves the warehouse and the WZ from the ids carried on the invoice. It then compares
 * invoice lines with WZ positions by SKU and quantity: an exact match deletes the whole WZ, and
 * any other difference trims the WZ's positions and sets their quantities to the invoice's before
 * saving. An invoice with more lines than the WZ is rejected. The outcome, id, signature and date
 * go back in a Message, and the shared ErrMsg field collects save errors.
 */
using static lormeVan.Set.Zamowienia.Rozszerzenia;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {

        /// <summary>
        /// Result is true only when the WZ is deleted or its edited version is saved. Lookup
        /// failures, rejected saves, an already consistent WZ and caught exceptions all return
        /// Result false, with text in Msg.
        /// </summary>
        public Message RemoveWZ(Invoice doc)
        {
            // Reset so that error text from an earlier call on this object does not leak into this
            // call's save-failure message.
            ErrMsg = string.Empty;

            Message msg = new Message { Result = false, Msg = string.Empty };

            Magazyn magazyn = null;
            IStatusyDokumentow statusyDok = null;
            IWydaniaZewnetrzne iWydZew = null;
            IKonfiguracje iKonfiguracje;

            try
            {
                // Every business object is taken from the same Conn cast to Uchwyt, so Conn must
                // be a live Sfera handle. A failed cast throws and ends in the catch block.
                statusyDok = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                iWydZew = ((Uchwyt)Conn).PodajObiektTypu<IWydaniaZewnetrzne>();

                iKonfiguracje = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>();

                Konfiguracja wydDom = iKonfiguracje.DaneDomyslne.WydanieZewnetrzne;

                IMagazyny magazy = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>();

                // The warehouse is looked up by the id in doc.Magazyn. FirstOrDefault yields null
                // when no id matches, which the next check turns into an error.
                magazyn = magazy.Dane.Wszystkie().Where(x => x.Id == doc.Magazyn).FirstOrDefault();

                if (magazyn == null)
                {
                    msg = new Message { Result = false, Id = 0, Msg = "Nie zdefiniowano magazynu w konfiguracji dokumentu sprzedaży: Nie znaleziono magazynu o podaj numerze", StackTrace = string.Empty };
                    return msg;
                }
                else
                {

                    // doc.CurrentWZ selects the WZ. When that id is 0 the message gains " w EMO",
                    // marking that the invoice carried no WZ id at all.
                    DokumentWZ wZ = iWydZew.Dane.Wszystkie().Where(x => x.Id == doc.CurrentWZ).FirstOrDefault();

                    if (wZ == null)
                    {
                        msg = new Message { Result = false, Msg = "Nie znaleziono dokumentu WZ " + doc.CurrentWZ +  ((doc.CurrentWZ == 0) ? " w EMO" : string.Empty ) +
                            " o ID: " + doc.InvoiceId, StackTrace = string.Empty };
                        return msg;
                    }
                    else
                    {
                        // True leads to deleting the whole WZ; false leads to editing its
                        // positions. It starts true, and any mismatch found below clears it.
                        bool sameCheck = true;
                        //sprawdzanie czy nie ma braków w dokumencie albo czy jest za duża
                        //po braku
                        if (doc.Lines.Count != wZ.Pozycje.Count && doc.Lines.Count < wZ.Pozycje.Count)
                        {
                            // Fewer invoice lines than WZ positions means goods were dropped from
                            // the invoice, so the WZ is trimmed instead of deleted. Example: 2
                            // lines against 3 positions takes the edit path.
                            sameCheck = false; 
                        }
                        else if (doc.Lines.Count != wZ.Pozycje.Count && doc.Lines.Count > wZ.Pozycje.Count)
                        {
                            // Extra invoice lines cannot be produced by removing positions or
                            // changing quantities, so the call stops here. Example: 4 lines
                            // against 3 positions returns Result false.
                            msg = new Message { Result = false, Msg = "Aktualny dokument WZ o id: " + doc.InvoiceId + ", jest niekompletny. Brakuje części towarów z faktury.", StackTrace = string.Empty };
                            return msg;
                        }else
                        {
                            // This check runs only when the line counts are equal. SKUs and
                            // quantities are compared in both directions, so only an exact match
                            // leads to deletion.
                            foreach(Lines item in doc.Lines)
                            {
                                // "resCenter" is compared as an empty TowarSkrot. The SKU is
                                // overwritten on the caller's Lines object, so the change persists
                                // after the call.
                                if(item.SKU == "resCenter")
                                {
                                    item.SKU = "";
                                }

                                // Each invoice line needs a position with the same TowarSkrot and
                                // an equal Ilosc. The first line without one clears sameCheck and
                                // stops the loop.
                                if(wZ.Pozycje.Where(x=> x.TowarSkrot == item.SKU && x.Ilosc == item.Qty).FirstOrDefault() == null)
                                {
                                    sameCheck = false;
                                    break;
                                }
                            }
                            // The reverse pass catches duplicates. For example, with invoice A×1,
                            // A×1 and WZ A×1, B×2, both invoice lines find A×1, but B×2 finds no
                            // invoice line.
                            if (sameCheck && wZ.Pozycje.Any(p => !doc.Lines.Any(l => l.SKU == p.TowarSkrot && l.Qty == p.Ilosc)))
                            {
                                sameCheck = false;
                            }
                        }

                        // Znajdz opens the WZ as an editable business object. The using block
                        // disposes it on both branches, including after Usun.
                        using (IWydanieZewnetrzne iWydanie = iWydZew.Znajdz(wZ) as IWydanieZewnetrzne)
                        {
                            if (sameCheck == true)
                            {
                                // Id, signature and date are read before Usun, while the document
                                // still exists.
                                msg.Id = iWydanie.Dane.Id;
                                msg.Msg = iWydanie.Dane.NumerWewnetrzny.PelnaSygnatura;
                                msg.DocumentDate = iWydanie.Dane.DataWystawienia();
                                msg.Result = true;

                                iWydanie.Usun();
                            }
                            else
                            {
                               // Positions to drop are gathered first and removed after the loop,
                               // because removing from Pozycje while enumerating it would break
                               // the foreach.
                               List<PozycjaDokumentu> removeIt = new List<PozycjaDokumentu>();

                                // Set whenever a position is removed or has its quantity changed.
                                // Zapisz is called only when it is set.
                                bool saveOrNot = false;

                                foreach(PozycjaDokumentu poz in iWydanie.Dokument.Pozycje)
                                {
                                    // Matches by SKU alone, mapping "resCenter" to "" again
                                    // because the earlier loop may have stopped before rewriting
                                    // it. The first invoice line with that SKU wins, and invoice
                                    // lines without a position are not added. Example: WZ A×5, B×2
                                    // against invoice A×3 removes B and sets A to 3.
                                    Lines lines = doc.Lines.Where(x => (x.SKU == "resCenter" ? "" : x.SKU) == poz.TowarSkrot).FirstOrDefault();
                                    if(lines == null)
                                    {
                                        removeIt.Add(poz);
                                        saveOrNot = true;
                                    }else
                                    {
                                        if(lines.Qty != poz.Ilosc)
                                        {
                                            poz.Ilosc = lines.Qty;
                                            saveOrNot = true;
                                        }
                                    }

                                }

                                if(removeIt.Count > 0)
                                {
                                    foreach (PozycjaDokumentu remv in removeIt)
                                    {
                                        iWydanie.Dokument.Pozycje.Remove(remv);
                                    }
                                }

                                if (saveOrNot == true)
                                {
                                    // A false return means the changes were refused. The reasons
                                    // are then read from the object through PodajBledy.
                                    if (!iWydanie.Zapisz())
                                    {
                                        ErrMsg = string.Empty;
                                        msg.Result = false;
                                        var e = PodajBledy((Uchwyt)Conn, iWydanie);
                                        foreach (BladInfo bledy in e)
                                        {
                                            if (!String.IsNullOrEmpty(bledy.Symbol))
                                            {
                                                // Each error appends its severity and text, plus the
                                                // symbol in brackets when it has one. Entries are
                                                // joined with no separator.
                                                ErrMsg += String.Format("Ważność {0}: {1} [{2}]", bledy.Waznosc.ToString(), bledy.Tresc, bledy.Symbol);
                                            }
                                            else
                                            {
                                                ErrMsg += String.Format("Ważność {0}: {1}", bledy.Waznosc.ToString(), bledy.Tresc);
                                            }
                                        }

                                        // ErrMsg is still empty only when no error was reported,
                                        // so a generic message is used instead.
                                        if (ErrMsg == string.Empty)
                                        {
                                            msg.Msg = "System EMO wykrył niespójność danych, ale nie udało się jej zidentyfikować. Wystawienie faktury skasowanej z WZ nie zadziakłało. Spróbuj wystaić ręcznie :)";
                                        }
                                        else
                                        {
                                            msg.Msg = "Zapisywanie skasowanego rekordu WZ nie powiodło się: " + ErrMsg;
                                        }
                                    }
                                    else
                                    {
                                        // After a successful save, the edited WZ's id, full
                                        // signature and issue date are returned.
                                        msg.Result = true;
                                        msg.Id = iWydanie.Dane.Id;
                                        msg.Msg = iWydanie.Dane.NumerWewnetrzny.PelnaSygnatura;
                                        msg.DocumentDate = iWydanie.Dane.DataWystawienia();
                                    }
                                }
                                else
                                {
                                    // No position differed by SKU or quantity, so nothing is
                                    // saved. The id and date of the unchanged WZ come back with
                                    // Result false.
                                    msg.Result = false;
                                    msg.Id = iWydanie.Dane.Id;
                                    msg.Msg = "Dokument jest spójny, nie ma potrzeby kasowania";
                                    msg.DocumentDate = iWydanie.Dane.DataWystawienia();
                                }
                            }
                        }
                       
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a Sfera call or the cast, ends here. Msg
                // carries its text, and StackTrace is prefixed with a marker.
                msg = new Message { Result = false, Msg = ex.Message, StackTrace = "Emo Stack Trace:" + ex.StackTrace };
            }
            return msg;
        }
    }
}
