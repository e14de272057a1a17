/*
 * Creates and saves an external goods receipt (PZ) through the InsERT Navireo COM objects on a
 * background task, and reports the outcome as a Message instead of throwing. The caller gets the
 * task at once, while the work opens a connection, sets the target warehouse, adds the document,
 * fills its header, attaches the first contractor of the opened collection, then recalculates and
 * saves it. Error text becomes the message text, with a lookup for XML errors and a recovery path
 * when the number already exists. The connection is then ended and its COM reference released.
 */
using lormeVan.Set.Faktury;
using InsERT;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        /// <summary> Generuje dokument PZ (Przyjęcie Zewnętrzne) w systemie Navireo.
        /// </summary>
        /// <param name="warehousePZ">Identyfikator magazynu docelowego</param>
        public Task<Message> PZGenerate(int warehousePZ, string waluta, bool obliczNetto, int cenaId)
        {
            // The caller awaits this source's task, which completes through SetResult at the end
            // of the background work, not through the StartNew task itself.
            var source = new TaskCompletionSource<Message>();

            Task.Factory.StartNew(() =>
            {
                // Starts as success with Id 0, so the later steps only overwrite fields when a
                // save or lookup gives real values.
                var message = new Message { Msg = "Dokument wygenerowano poprawnie", Result = true, Id = 0, StackTrace = string.Empty };
                InsERT.Navireo navireoConnection = null;
                try
                {
                    navireoConnection = SetConnection();

                    if (navireoConnection != null)
                    {
                        // Set before DodajPZ, so the new document is created for the requested
                        // warehouse.
                        navireoConnection.MagazynId = warehousePZ;

                        SuDokument doc = navireoConnection.SuDokumentyManager.DodajPZ();

                        try
                        {
                            doc.Tytul = "on-line";
                            doc.Uwagi = string.Empty;
                            doc.PoziomCenyId = cenaId;
                            // The net and gross flags are set as a pair so that exactly one
                            // pricing basis is active.
                            if (obliczNetto)
                            {
                                doc.LiczonyOdCenNetto = true;
                                doc.LiczonyOdCenBrutto = false;
                            }
                            else
                            {
                                doc.LiczonyOdCenNetto = false;
                                doc.LiczonyOdCenBrutto = true;
                            }
                            doc.DataWystawienia = DateTime.Now;
                            doc.DataMagazynowa = DateTime.Now;
                            doc.DataOtrzymania = DateTime.Now;
                            doc.WalutaSymbol = waluta;
                            // The exchange rate is fixed at 1 whatever currency symbol is passed
                            // in.
                            doc.WalutaKurs = 1;
                            doc.TerminRealizacji = DateTime.Now;

                            KontrahenciKolekcja col = navireoConnection.KontrahenciManager.OtworzKolekcje();
                            InsERT.Kontrahent k = null;

                            // Only the first contractor the collection yields is used, and the
                            // loop breaks right after taking it.
                            if (col != null && col.Liczba > 0)
                            {
                                foreach (var c in col)
                                {
                                    k = (InsERT.Kontrahent)c;
                                    break;
                                }
                            }

                            doc.KontrahentId = k.Identyfikator;
                            doc.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                            if (message.Result)
                            {
                                doc.Przelicz();
                            }

                            if (message.Result)
                            {
                                // After saving, the message carries the document's database id and
                                // full number in place of the default text, and both dates are
                                // taken from the issue date.
                                doc.Zapisz();
                                message.Id = doc.Identyfikator;
                                message.Msg = doc.NumerPelny;
                                message.DocumentDate = doc.DataWystawienia;
                                message.PaymentDate = doc.DataWystawienia;
                                // Closes the document only after its values are copied into the
                                // message.
                                doc.Zamknij();
                                message.Result = true;
                            }
                        }
                        catch (Exception exception)
                        {
                            message.Result = false;

                            // A duplicate number is not treated as a failure if the existing
                            // document can be loaded, so calling again for the same PZ can still
                            // return its id.
                            if (exception.Message.Contains("W bazie istnieje już wystawiony dokument") && exception.Message.Contains("o tym samym numerze"))
                            {
                                // Splits the error text on spaces and looks for a word containing
                                // "PZ" followed by "dla". For example, if word 4 contains "PZ" and
                                // word 5 is "dla", word 6 is taken as the document number.
                                string[] np = exception.Message.Split(' ');

                                int i = 0;
                                foreach (var n in np)
                                {
                                    if (n.Contains("PZ") && np[i + 1] == "dla")
                                    {
                                        message.Msg = np[i + 2];
                                        // Loads the existing document by the number taken from the
                                        // error text. If it loads, the result becomes success with
                                        // that document's id.
                                        SuDokument wczytany = navireoConnection.SuDokumentyManager.Wczytaj(string.Format("{0}", message.Msg));

                                        if (wczytany != null)
                                        {
                                            message.Result = true;
                                            message.Id = wczytany.Identyfikator;
                                        }
                                        else
                                        {
                                            message.Result = false;
                                            message.Msg = exception.Message;
                                        }
                                    }
                                    i++;
                                }
                            }
                            else if (exception.Message.Contains("System.Xml.XmlException"))
                            {
                                // Takes the text between the first and second colon, trimmed, as
                                // the key for Connection.Error.GetError. The raw exception text is
                                // kept when the lookup gives nothing.
                                string error = Connection.Error.GetError(exception.Message.Split(':')[1].Trim());

                                if (string.IsNullOrEmpty(error))
                                {
                                    message.Msg = exception.Message;
                                }
                                else
                                {
                                    message.Msg = error;
                                }
                            }
                            else
                            {
                                message.Msg = exception.Message;
                            }

                            message.StackTrace = exception.StackTrace;
                        }
                        // Runs whether the document steps succeeded or ended in the inner catch,
                        // since that catch does not rethrow.
                        navireoConnection.Zakoncz();
                    }
                    else
                    {
                        message.Result = false;
                        message.Msg = "Nie udało się połączyć z programem Subiekt GT";
                    }
                }
                catch (Exception exception)
                {
                    // Catches failures from outside the document steps, such as opening the
                    // connection, setting the warehouse, adding the document or ending the
                    // session. It applies the same XML lookup without the duplicate-number
                    // recovery.
                    message.Result = false;

                    if (exception.Message.Contains("System.Xml.XmlException"))
                    {
                        string error = Connection.Error.GetError(exception.Message.Split(':')[1].Trim());

                        if (string.IsNullOrEmpty(error))
                        {
                            message.Msg = exception.Message;
                        }
                        else
                        {
                            message.Msg = error;
                        }
                    }
                    else
                    {
                        message.Msg = exception.Message;
                    }

                    message.StackTrace = exception.StackTrace;
                }

                if (navireoConnection != null)
                {
                    // Releases the COM reference after the try block, so it also runs when the
                    // outer catch handled an error.
                    Marshal.ReleaseComObject(navireoConnection);
                }

                // Completes the returned task with whatever state the message reached, whether
                // success or failure.
                source.SetResult(message);
            });

            return source.Task;
        }
    }
}
