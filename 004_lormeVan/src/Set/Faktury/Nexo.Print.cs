/*
 * Produces fiscal receipts and PDF printouts of sales documents through the InsERT Moria services
 * reached via Conn, and runs the external emoDb.exe, whose JSON results come back as messages.
 * PrintReceipt first asks a fiscal device to fiscalise the document. It records an EndFiscal entry
 * in the shared isFiscal list and polls that entry until an event handler marks it finished, then
 * may export the document to PDF. PrintInvoice only exports, and picks the printout type from
 * IsDetal. Both export paths write into the temp folder, read the file back into the response and
 * delete it, and every public method reports failures as Message objects instead of throwing.
 */
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using InsERT.Moria.Wydruki;
using InsERT.Moria.Urzadzenia;
using InsERT.Moria.Urzadzenia.Core;
using lormeVan.Set.Zamowienia;
using System.Data;
using System.Diagnostics;
using Newtonsoft.Json;
using lormeVan.Set.Connection;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        /// <summary>
        /// The fiscal step sets the response first, and the PDF step, when it runs and finds the
        /// document, overwrites Result and Msg, so the returned Result reflects the last step that
        /// ran.
        /// </summary>
        public Message PrintReceipt(ReceiptPrintInput input)
        {
            Message response = new Message() { Result = false, Msg = string.Empty };
            try
            {
                #region Fiscalizacja drukarki
                // A Printer of zero or less skips fiscalisation but still reports Result true with
                // a note, so a caller can ask for the PDF alone.
                if (input.Printer > 0)
                {
                    IUrzadzeniaZewnetrzne urzadzenia = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Urzadzenia.Core.IUrzadzeniaZewnetrzne>();
                    IFiskalizacjaDokumentu fiskalizacja = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Urzadzenia.IFiskalizacjaDokumentu>();
                    IDokumentySprzedazy Dok = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                    int idUrzadzenia = input.Printer;
                        if (input.DokId > 0 && idUrzadzenia > 0)
                        {
                            // These handlers are the only code shown that sets an entry's Status
                            // to true, and without them the wait loop below would never end.
                            fiskalizacja.ZakonczonoFiskalizacje += Fiskalizacja_ZakonczonoFiskalizacje;
                            fiskalizacja.FiskalizacjaZablokowana += Fiskalizacja_FiskalizacjaZablokowana;
                            // Stale entries for the same document and device are removed first,
                            // because the loop takes the first match and an old entry already
                            // marked true would end the wait at once.
                            isFiscal.Where(f => f.DokumentId == input.DokId && f.DeviceId == idUrzadzenia).ToList().ForEach(f => isFiscal.Remove(f));
                            isFiscal.Add(new EndFiscal() { DeviceId = idUrzadzenia, DokumentId = input.DokId, Status = false });
                            // The outcome is not read from this call; it arrives through the
                            // handlers subscribed above, which update the entry added just before.
                            fiskalizacja.Fiskalizuj(input.DokId, idUrzadzenia);
                            bool fiskal=false;
                            string msgResult = string.Empty;
                            // The loop checks the entry every input.Time milliseconds and exits
                            // only once a handler has set Status to true, with Msg holding either
                            // the device status text or the blocking exception's message.
                            do
                            {
                                System.Threading.Thread.Sleep(input.Time);
                                EndFiscal fisc = isFiscal.Where(f => f.DokumentId == input.DokId && f.DeviceId == idUrzadzenia).FirstOrDefault();
                                fiskal = fisc.Status;
                                msgResult = fisc.Msg;
                            } while (!fiskal);
                                // Result is true whenever the wait ends, including after a blocked
                                // fiscalisation, so only Msg tells a finished run from a blocked
                                // one.
                                response = new Message() { Result = true, Msg = msgResult, StackTrace = string.Empty };
                        }
                        else
                        {
                            response = new Message() { Result = false, Msg = "Dokument nie istnieje lub dokument ma wartość 0 lub wystąpił problem z drukarką", StackTrace = string.Empty };
                        }
                }
                else
                {
                    response = new Message() { Result = true, Msg = "Drukarka fiskalna nie została wybrana", StackTrace = string.Empty };
                }
                #endregion
                #region Wydruk pdf
                // Both an empty PrintName and "-" mean that no PDF is wanted.
                if(!string.IsNullOrEmpty(input.PrintName) && input.PrintName != "-")
                {
                    string tempPath = Path.GetTempPath();
                    // The file read back later is Doku_{DokId}.pdf in the temp folder, e.g. DokId
                    // 42 gives Doku_42.pdf.
                    string file = string.Format("Doku_{0}.pdf", input.DokId);
                    string filePath = Path.Combine(tempPath, file);
                    IDokumentySprzedazy s = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                    var zap = s.Dane.Wszystkie().Where(d => d.Id == input.DokId).FirstOrDefault();
                    // If no sales document has this Id, no PDF is made and the response keeps the
                    // fiscal step's result.
                    if(zap!=null)
                    {
                        var w = ((Uchwyt)Conn).PodajObiektTypu<global::InsERT.Moria.Wydruki.IWydruki>();
                        TypWzorcaWydruku typ = TypWzorcaWydruku.ParagonFiskalny_ZD_7_2;
                        // ReceiptType 1 selects the PZ receiving form type, and any other value
                        // keeps the fiscal receipt type.
                        if(input.ReceiptType==1)
                        {
                            typ= TypWzorcaWydruku.FormularzPrzyjecia_PZ_9_1;
                        }
                        using ( IWydruk wydruk = w.Utworz(typ))
                        {
                            wydruk.ObiektDoWydruku = zap;
                            List<InsERT.Moria.ModelDanych.WzorzecWydruku> szablon = wydruk.ParametryDrukowania.DostepneWzorce.ToList();
                            if(input.WybranyWzorzec!=null)
                            {
                                // Null entries are skipped so that only the requested template Ids
                                // are compared.
                                var sWzroce = input.WybranyWzorzec.Where(z => z != null).Select(z => z.Wzorzec).ToList();

                                // The match follows the order of DostepneWzorce, not the caller's
                                // list: with available Ids [5, 7, 9] and requested [9, 7],
                                // template 7 is chosen.
                                var szablonSQL = szablon.Where(x => sWzroce.Contains(x.Id)).FirstOrDefault();
                                if (szablonSQL != null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablonSQL;
                                }
                                else
                                {
                                    // With no match the first available template is used, or null
                                    // when the type offers none.
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablon.FirstOrDefault();
                                }
                            }
                            else
                            {
                                wydruk.ParametryDrukowania.WybranyWzorzec = szablon.FirstOrDefault();
                            }
                            wydruk.ParametryDrukowania.FormatEksportu = "PDF";
                            wydruk.ParametryDrukowania.NazwaDokumentuUzytkownika = input.DokId.ToString();
                            wydruk.ParametryDrukowania.SciezkaEksportu = tempPath;
                            // The export writes into tempPath, and the file is then read from
                            // filePath built above.
                            wydruk.Eksport();
                            var err = wydruk.PobierzListeBledow();
                            // Only an empty error list counts as success; the PDF bytes go into
                            // ContentFile and the temporary file is then deleted.
                            if (err.Count() == 0)
                            {
                                response.Result = true;
                                response.Msg = "Wygenerowano plik pdf na drukarkę.";
                                response.ContentFile = File.ReadAllBytes(filePath);
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                            }
                            else
                            {
                                response.Result = false;
                                // Each export error becomes one line of Msg, and no file is read.
                                response.Msg = string.Join(Environment.NewLine, err);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any exception replaces the whole response, including a result already set by the
                // fiscal step.
                response = new Message() { Result = false, Msg = e.Message, StackTrace = e.StackTrace };
            }
            return response;
        }
        private void Fiskalizacja_FiskalizacjaZablokowana(object sender, InsERT.Moria.Urzadzenia.FiskalizacjaZablokowanaEventArgs e)
        {

            // Entries are found by the document and device pair carried in the event, the same key
            // PrintReceipt used when adding the entry.
            var fisc = isFiscal.Where(f => f.DokumentId == e.DokumentId && f.DeviceId == e.DeviceId).FirstOrDefault();
            fisc.Status = true;
            // Setting Status to true here ends the wait in PrintReceipt, with the exception
            // message as the result text.
            fisc.Msg = e.Wyjatek.Message;
        }

        private void Fiskalizacja_RozpoczetoFiskalizacje(object sender, InsERT.Moria.Urzadzenia.FiskalizacjaRozpoczetaEventArgs e)
        {

            var fisc = isFiscal.Where(f => f.DokumentId == e.DokumentId && f.DeviceId == e.DeviceId).FirstOrDefault();
            fisc.Status = false;
        }

        private void Fiskalizacja_ZakonczonoFiskalizacje(object sender, InsERT.Moria.Urzadzenia.FiskalizacjaZakonczonaEventArgs e)
        {

            // The finished entry gets a fixed prefix followed by each error's general and detailed
            // comments.
            var fisc = isFiscal.Where(f => f.DokumentId == e.DokumentId && f.DeviceId == e.DeviceId).FirstOrDefault();
            fisc.Msg = "Status drukarki: ";
            if (e.Wynik.Errors != null && e.Wynik.Errors.Count() > 0)
            {
                foreach(var item in e.Wynik.Errors)
                {
                    // Errors are appended without a separator, so errors (A1, B1) and (A2, B2)
                    // give "Status drukarki: A1 B1A2 B2".
                    fisc.Msg += string.Format("{0} {1}", item.GeneralComment, item.DetailedComment);
                }
            }
            fisc.Status = true;
        }

        /// <summary>
        /// A DokId of 0 returns Result true with no file, while an Id that matches no document
        /// returns Result false.
        /// </summary>
        public Message PrintInvoice(IvoicePrintInput input)
        {
            Message response = new Message() { Result = false, Msg = string.Empty };
            try
            {
                string tempPath = Path.GetTempPath();
                string file = string.Format("Doku_{0}.pdf", input.DokId);
                string filePath = Path.Combine(tempPath, file);
                IDokumentySprzedazy s = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                if(input.DokId==0)
                {
                    response.Result = true;
                    response.Msg = "Brak pdf";
                }
                else
                {
                    var zap = s.Dane.Wszystkie().Where(d => d.Id == input.DokId).FirstOrDefault();
                    if (zap != null)
                    {
                        TypWzorcaWydruku typ = TypWzorcaWydruku.Faktura_12_0;
                        // IsDetal 1, 2 and 3 select the A4 receipt, PZ form and fiscal receipt
                        // types; any other value prints an invoice.
                        switch (input.IsDetal)
                        {
                            case 1:
                                typ = TypWzorcaWydruku.PaAPaA4_11_0;
                                break;
                            case 2:
                                typ = TypWzorcaWydruku.FormularzPrzyjecia_PZ_9_1;
                                break;
                            case 3:
                                typ = TypWzorcaWydruku.ParagonFiskalny_ZD_7_2;
                                break;
                            default:
                                typ = TypWzorcaWydruku.Faktura_12_0;
                                break;
                        }
                        ;
                        var w = ((Uchwyt)Conn).PodajObiektTypu<global::InsERT.Moria.Wydruki.IWydruki>();
                       
                        using (IWydruk wydruk = w.Utworz(typ))
                        {
                            wydruk.ObiektDoWydruku = zap;
                            List<InsERT.Moria.ModelDanych.WzorzecWydruku> szablon = wydruk.ParametryDrukowania.DostepneWzorce.ToList();
                            // An empty template list is treated like a missing one, so it falls
                            // through to the default template rather than to the first available
                            // one.
                            if (input.WybranyWzorzec != null && input.WybranyWzorzec.Count > 0)
                            {
                                var wybierz = input.WybranyWzorzec.Where(z => z != null).Select(z => z.Wzorzec).ToList();
                                var szablonSQL = szablon.Where(x => wybierz.Contains(x.Id)).FirstOrDefault();
                                if (szablonSQL != null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablonSQL;
                                }
                                else
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablon.FirstOrDefault();
                                }
                            }
                            else
                            {
                                // When nothing is requested, the template marked Domyslny is
                                // preferred, then the first available one.
                                var szablonSQL = szablon.Where(x => x.Domyslny == true).FirstOrDefault();
                                if (szablonSQL!=null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablonSQL; 
                                }
                                else
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = szablon.FirstOrDefault();
                                }
                            }
                            wydruk.ParametryDrukowania.FormatEksportu = "PDF";
                            wydruk.ParametryDrukowania.NazwaDokumentuUzytkownika = input.DokId.ToString();
                            wydruk.ParametryDrukowania.SciezkaEksportu = tempPath;
                            wydruk.Eksport();
                            var err = wydruk.PobierzListeBledow();
                            if (err.Count() == 0)
                            {
                                response.Result = true;
                                response.Msg = "Wygenerowano plik pdf na drukarkę.";
                                response.ContentFile = File.ReadAllBytes(filePath);
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                            }
                            else
                            {
                                response.Result = false;
                                response.Msg = string.Join(Environment.NewLine, err);
                            }
                        }
                    }
                    else
                    {
                        response.Result = false;
                        response.Msg = "Brak dokumentu do wydruku docID=" + input.DokId;
                    }
                }
            }
            catch (Exception e)
            {
                // Fields set before the exception, such as ContentFile, stay in the response,
                // while Result, StackTrace and Msg are overwritten.
                response.Result = false;
                response.StackTrace = e.StackTrace;
                response.Msg = string.Format("Błąd wydruku dla dokumnetu id={0}: {1}", input.DokId, e.Message);
            }
            return response;
        }

       

        public Nexo()
        {
            // isFiscal lives as long as this instance and keeps one entry per document and
            // device pair.
            isFiscal = new List<EndFiscal>();
        }

        /// <summary>
        /// Holds the state of one fiscalisation of one document on one device: Status is false
        /// while pending and true once it has finished or been blocked, and Msg then holds the text
        /// returned to the caller.
        /// </summary>
        public class EndFiscal
        {
            public int DokumentId { get; set; }

            public int DeviceId { get; set; }

            public bool Status { get; set; }

            public string Msg { get; set; }

            public EndFiscal()
            {
                this.Msg = string.Empty;
            }
        }

        /// <summary>
        /// Runs emoDb.exe with the connection settings, waits for it to exit and returns the
        /// messages it wrote to a .cho file; if that file is missing the list is empty.
        /// </summary>
        public List<Message> ProcessAll(string guid, string pathToFile, string typeDoc)
        {
            List<Message> messages = new List<Message>();
            try
            {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    // The executable is looked up in, and run from, the deployment folder.
                    startInfo.FileName = string.Format(@"{0}\emoDb.exe", ConnectionInfo.PathDeploy);
                    // Seven connection values are quoted and escaped by QuoteArgument, while
                    // FileID and typeDoc are passed unquoted, so a typeDoc with spaces would split
                    // into several arguments.
                    startInfo.Arguments = string.Format(@"""{0}"" ""{1}"" ""{2}"" ""{3}"" ""{4}"" ""{5}"" ""{6}"" {7} {8}",
                                        QuoteArgument(ConnectionInfo.IsWindowsAuthentication), QuoteArgument(ConnectionInfo.Server), QuoteArgument(ConnectionInfo.DatabaseName), QuoteArgument(ConnectionInfo.UserName), QuoteArgument(ConnectionInfo.Password), QuoteArgument(ConnectionInfo.AppUserName), QuoteArgument(ConnectionInfo.AppPassword), ConnectionInfo.FileID.ToString(), typeDoc);
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardOutput = true;
                    startInfo.CreateNoWindow = true;
                    startInfo.WorkingDirectory = ConnectionInfo.PathDeploy;
                    using (Process process = Process.Start(startInfo))
                    {
                        // There is no timeout, so the call blocks for as long as emoDb.exe runs,
                        // and the result file is read only after it has exited.
                        process.WaitForExit();
                    }

                    // With pathToFile C:\out and FileID 12 the result is read from C:\out\12.cho.
                    string output = string.Format(@"{0}\{1}.cho", pathToFile, ConnectionInfo.FileID.ToString());
                    if (File.Exists(output))
                    {
                        try
                        {
                            // The file must hold a JSON array of Message objects, and all of them
                            // are appended to the result.
                            List<Message> messages1 = JsonConvert.DeserializeObject<List<Message>>(File.ReadAllText(output));
                            messages.AddRange(messages1);
                        }
                        catch (Exception e)
                        {
                            // A file that cannot be read or parsed yields a single message with Id
                            // 0 instead of an exception.
                            messages.Add(new Message() { Id = 0, Msg = "Odczyt wiadomości: " + e.Message, StackTrace = e.StackTrace });
                        }
                    }
            }
            catch (Exception e)
            {
                messages.Add(new Message() { Id = 0, Msg = "Błąd przeciążenia metody: " + e.Message, StackTrace = e.StackTrace });
            }
            return messages;
        }

        /// <summary>
        /// Escapes a value for use inside double quotes on a Windows command line, where
        /// backslashes count only when they come before a quote.
        /// </summary>
        private static string QuoteArgument(object value)
        {
            // A null value becomes an empty string, so the argument becomes an empty quoted pair.
            string text = Convert.ToString(value) ?? string.Empty;
            // Backslashes before a quote are doubled and the quote is escaped, e.g. a"b becomes
            // a\"b, and x\" becomes x\\\".
            text = Regex.Replace(text, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote added by
            // the caller, e.g. C:\dir\ becomes C:\dir\\.
            return Regex.Replace(text, @"(\\+)$", @"$1$1");
        }
    }
}
