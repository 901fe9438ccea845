/*
 * Groups the routines that move quotes between this station, servers and files. Server-side
 * operations send an order block or a clarification note after checking the connection, the
 * feature flags and an optional password login. Database transfers are delegated to
 * FormTransferDB. New quote keys are issued here and reused by project import. Exports serialize
 * each record with XmlSerializer into a scratch folder, add the raw object files, zip the folder
 * with FastZip and then remove it. Imports unzip into a scratch folder, deserialize, and insert
 * fresh copies with new keys inside one database transaction. The file names written by
 * EsportaProgetto ("testata_progetto.xml", "cliente.xml", "prevN.*") are exactly the names
 * ImportaProgetto searches for, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Plugin.Replication;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.Righe.Library;
using System.Data.Common;
using System.Diagnostics;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    partial class PreventivoHelper
    {
        /// <summary>
        /// Lets an agent station choose a block from the cached list and send it for the given
        /// quote. Checks run in this order: the send mode must be "WebService", the server must be
        /// reachable, the block feature must be enabled, a login must succeed when a password is
        /// required, and the station must be an agent. Each check except the first stops the method
        /// with a warning.
        /// </summary>
        internal static void PreventivoInviaBlocco(Preventivo preventivo, Library library, Form parentForm)
        {
            if (preventivo == null)
                return;

            Ambiente amb = AmbientiManager.Manager.getAmbiente(preventivo);
            // Any other send mode returns without a message, so this entry point does nothing for
            // quotes whose environment is not set up for web service sending.
            if (amb.getSettings().EstimateSendMode != "WebService")
                return;

            ServerManager srvrManager = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.Server);
            if (!srvrManager.SuccessConnect)
            {
                MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Il server non risulta contattabile."), Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!srvrManager.EnableInvioBlocchiAgente)
            {
                MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Il server non supporta questa funzionalità."), Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A refused or cancelled login returns here without a message of its own.
            if (srvrManager.EnablePassword && !FormWebServiceRequestPassword.ServerLogin(srvrManager, parentForm, Properties.Settings.Default.WebServicePasswordTimeout))
                return;

            if (!srvrManager.IsAgente)
            {
                MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("La postazione corrente non è una postazione agente. Impossibile eseguire l'operazione."), Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The choices come from WebCacher2's cache for the environment code, not from a live
            // server query.
            FormInvioBlocco frm = new FormInvioBlocco(WebCacher2.Cache.GetBlocchi(amb.CodAmbiente).ToList());

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Blocco blocco = frm.BloccoSelezionato;
                // The block ID is read from the server before sending, and the same ID is used for
                // the local row, so both sides share it.
                blocco.IDBlocco = srvrManager.GetMaxIDBlocco();
                blocco.PreventivoID = preventivo.sId;
                blocco.PostazioneID = preventivo.sPostazioneId;

                // The local row is written only after SendBlocco reports success, so the local
                // table holds only blocks the server accepted. If the insert throws, Commit is
                // never reached.
                if (srvrManager.SendBlocco(library, blocco))
                {
                    using (IxteriaDbAutoTransaction atr = library.CreaTransaction(null))
                    {
                        using (library.CreaAdapter(Library.TipoAdapter.TblAdapterBlocchi, atr.Tran))
                        {
                            library.TGeoDA.TblAdapterBlocchiInsert(blocco.IDBlocco, blocco.PreventivoID, blocco.PostazioneID, blocco.Codice, blocco.Descrizione, blocco.Livello);
                            atr.Commit();
                        }
                    }
                    MessageBox.Show(Translate.TranslateManager.Traduci("Blocco inviato correttamente"), Translate.TranslateManager.Traduci("Blocco ordine"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show(Translate.TranslateManager.Traduci("Invio blocco non riuscito"), Translate.TranslateManager.Traduci("Blocco ordine"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // Cancelling the dialog also shows a message, with the same title as the send
                // results.
                MessageBox.Show(Translate.TranslateManager.Traduci("Invio blocco annullato"), Translate.TranslateManager.Traduci("Blocco ordine"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sends a note just written or answered, with its new attachments, to the quote's server
        /// and confirms it, as the other transfers are sent. Nothing is sent when that server has no
        /// clarification notes; a failure is shown and the note stays as saved locally.
        /// </summary>
        internal static void NoteInvia(Preventivo preventivo, NotaChiarimento nota, List<AllegatoNota> allegati, Library library, Form parentForm)
        {
            // Uses the connection for DestinazioneConnessione.CartellaCorrente, whereas block
            // sending uses DestinazioneConnessione.Server. A missing server, or one without
            // clarification notes, returns silently.
            ServerManager server = AmbientiManager.Manager.getServerManager(preventivo, DestinazioneConnessione.CartellaCorrente);
            if (server == null || !server.EnableNoteChiarimento)
                return;

            try
            {
                if (server.EnablePassword && !FormWebServiceRequestPassword.ServerLogin(server, parentForm, Properties.Settings.Default.WebServicePasswordTimeout))
                    return;

                // The context always carries a one-element note list. The attachments are passed
                // through unchanged, so the caller decides which ones are new.
                NoteTransferManagerContext context = new NoteTransferManagerContext
                {
                    configuration = AmbientiManager.Manager.getAmbiente(preventivo).Settings,
                    ServerManager = server,
                    Credentials = WebServiceCredentials.GetWebServiceCredentials(server.ServerURL, 0),
                    library = library,
                    NoteChiarimento = new List<NotaChiarimento> { nota },
                    AllegatiNoteInvio = allegati
                };

                using (FormTrasferimentoFile formTrasferimento = new FormTrasferimentoFile())
                using (WebServiceTransferUploadNotes worker = new WebServiceTransferUploadNotes())
                {
                    // The progress form is shown modeless, and the loop pumps messages with
                    // Application.DoEvents until the worker finishes. The method therefore blocks
                    // its caller while the UI keeps repainting.
                    formTrasferimento.Show(parentForm);
                    formTrasferimento.setMainMessage(Translate.TranslateManager.Traduci("Invio note di chiarimento"));
                    formTrasferimento.Worker = worker;
                    worker.setContext(context);
                    worker.RunWorkerAsync();
                    while (worker.IsBusy)
                        Application.DoEvents();

                    // An error inside the worker is recorded by the form as LastException. It is
                    // rethrown here so the catch below reports it, and the upload is then not
                    // confirmed.
                    if (formTrasferimento.LastException != null)
                        throw formTrasferimento.LastException;

                    // The worker is detached from the form first. doConfirmUpload runs only when
                    // the upload finished without a recorded exception.
                    formTrasferimento.Worker = null;
                    worker.doConfirmUpload();
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a rethrown worker error. Nothing propagates
                // to the caller.
                JaldaTor.TGeO.GUI.Error.ErrorMng.ShowError(Translate.TranslateManager.Traduci("Invio nota non riuscito"), parentForm, ex);
            }
        }

        /// <summary>
        /// Resolves both connection strings and opens the SQL-to-SQL transfer dialog on them.
        /// Returns true only when that dialog closes with OK. The totals it reports through stot
        /// are not used.
        /// </summary>
        internal static bool Esporta(string sourceConnString, string destConnString, Form parentForm, Library lib)
        {
            string connSourceStringFull;
            string connDestStringFull;

            try
            {
                // If resolving either string throws, the export is cancelled with a generic
                // message and the exception details are not shown.
                connSourceStringFull = Database.RefreshCurrentConnectionString(sourceConnString);
                connDestStringFull = Database.RefreshCurrentConnectionString(destConnString);
            }
            catch
            {
                MessageBox.Show(Translate.TranslateManager.Traduci("Problema nella connessione al DB. Esportazione annullata"));
                return false;
            }

            Totali stot;

            if (FormTransferDB.PopUp(parentForm, connSourceStringFull, connDestStringFull, Translate.TranslateManager.Traduci("Trasferisci SQL->SQL"), out stot) != DialogResult.OK)
                return false;

            return true;
        }

        /// <summary>
        /// Follows the same steps as Esporta, except that it calls FormTransferDB.StartNow with its
        /// own title and receives no totals.
        /// </summary>
        internal static bool ImportNow(string sourceConnString, string destConnString, Form parentForm)
        {
            string connSourceStringFull;
            string connDestStringFull;

            try
            {
                connSourceStringFull = Database.RefreshCurrentConnectionString(sourceConnString);
                connDestStringFull = Database.RefreshCurrentConnectionString(destConnString);
            }
            catch
            {
                MessageBox.Show(Translate.TranslateManager.Traduci("Problema nella connessione al DB. Importazione annullata"));
                return false;
            }

            var ret = FormTransferDB.StartNow(parentForm, connSourceStringFull, connDestStringFull, Translate.TranslateManager.Traduci("Importa dati DB"));
            if (ret != DialogResult.OK)
                return false;

            return true;
        }

        /// <summary>
        /// Crea la chiave per un preventivo nuovo. Se la licenza impedisce la creazione di nuovi preventivi ritorna una chiave vuota.
        /// </summary>
        /// <returns></returns>
        public static PreventivoKey GetPreventivoKeyNuova(Library lib, Ambiente ambienteScelto)
        {
            PreventivoKey rit = new PreventivoKey();
            // The parsed license value serves both as the license check and as the station ID. It
            // is also the middle segment of locally numbered IDs.
            var ambienteEstimateLocations = ambienteScelto.Metron.ParseLicenseUser();
            if (ambienteEstimateLocations.Equals("UserIdentity", StringComparison.InvariantCultureIgnoreCase))
                return PreventivoKey.Empty;
            else
                rit.PostazioneId = ambienteEstimateLocations;
            // cloud interface
            if (CloudInterface.Enabled())
            {
                // In cloud mode the ID comes only from the cloud. An empty answer throws, so there
                // is never a fallback to local numbering.
                rit.PreventivoId = CloudInterface.Instance().GetPreventivoId(lib);

                if (string.IsNullOrEmpty(rit.PreventivoId))
                    throw new Exception("Impossibile creare nuovi preventivi da Cloud");

                return rit;
            }

            // With GUID keys, no transaction is opened and neither counter is touched.
            if (ambienteScelto.getSettings().UseGUIDAsPrimaryKey)
            {
                rit.PreventivoId = Guid.NewGuid().ToString(); //better for shared projects
                return rit;
            }
            using (IxteriaDbAutoTransaction tr = lib.CreaTransaction(null))
            {
                // The next number is one more than the higher of the saved user setting and the
                // database counter, and it is written back to both. This lets numbering continue
                // from whichever source is ahead. Example: setting 41 and database 37 give id2 =
                // 42, and the ID becomes "<year>_<station>_00042", or "<year>_<station>_T_00042"
                // when that helper check is true. PadLeft only adds zeros, so numbers of six or
                // more digits keep their full length.
                int id2 = Math.Max(Properties.Settings.Default.UltimoNumeroStaccato, lib.TGeoDA.GetNextId(tr.Tran));                
                id2 = id2 + 1;
                lib.TGeoDA.SetNextId(id2, tr.Tran);
                rit.PreventivoId = string.Format("{0}_{1}_{2}{3}", DateTime.Now.Year, ambienteEstimateLocations, GlobalHelper.IsMetronOne() ? "T_" : "", id2.ToString().PadLeft(5, '0'));
                Properties.Settings.Default.UltimoNumeroStaccato = id2;
                Properties.Settings.Default.Save();

                tr.Commit();
            }
            return rit;
        }

        /// <summary>
        /// Exports the quotes to a file the user picks. A single quote is zipped straight to that
        /// file. With several quotes, each one is zipped to its own .tgeo in an "Esporta" cache
        /// folder, and those files are then zipped together into the chosen file. Each quote's
        /// folder holds its objects (each as a description XML next to its exported data), the
        /// client XML, the header XML and, when enabled, the rows XML.
        /// </summary>
        internal static void PreventiviExportZip(List<Preventivo> listaPreventivi, bool EsportazioneCompleta, Library library, Form parentForm, DbTransaction transaction)
        {
            if (listaPreventivi == null || listaPreventivi.Count == 0)
                return;

            SaveFileDialog sfd = new SaveFileDialog();

            // This flag decides both the dialog settings and where each per-quote zip is written.
            bool inList = listaPreventivi.Count > 1;

            if (!inList)
            {
                var p1 = listaPreventivi[0];
                // Only a single quote gets a suggested name. The user may still choose .zip, and
                // the content is the same.
                sfd.FileName = p1.sId + "-" + p1.Owner.PerNomeFile() + "-" + p1.sRiferimento.PerNomeFile() + ".tgeo";
                sfd.DefaultExt = "tgeo";
                sfd.Filter = "TGeo export file (.tgeo)|*.tgeo|Zip file (.zip)|*.zip";
            }
            else
            {
                sfd.DefaultExt = "zip";
                sfd.Filter = "Zip file (.zip)|*.zip";
            }
            string filename = string.Empty;
            if (sfd.ShowDialog(parentForm) == DialogResult.OK)
            {
                filename = sfd.FileName;
            }
            else
            {
                return;
            }
            // The outer staging folder is emptied and recreated on every call, so files left from
            // an earlier export cannot end up in the new archive. Only top-level files are removed
            // before the non-recursive Delete.
            DirectoryInfo zd = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), "Esporta"));
            if (zd.Exists)
            {
                Array.ForEach(zd.GetFiles(), f => f.Delete());
                zd.Delete();
            }
            zd.Create();
            foreach (var preventivo in listaPreventivi)
            {
                // This name serves as the scratch folder under the cache directory and, in
                // multi-quote exports, as the inner .tgeo file name.
                string subfld = preventivo.sId + "-" + preventivo.Owner + "-" + preventivo.sRiferimento.PerNomeFile();
                DirectoryInfo tmpFolder = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), subfld));
                try
                {
                    if (!tmpFolder.Exists)
                        tmpFolder.Create();
                    // PREVENTIVO RITAGLIO
                    var allFiles = library.TGeoDA.GetOggetti(preventivo.Key, false, "");
                    // A complete export keeps every object. Otherwise only objects with
                    // IsTipo("rit") are kept.
                    var filesTorit = allFiles.Where(o => EsportazioneCompleta || o.IsTipo("rit"));
                    foreach (Oggetto f in filesTorit)
                    {
                        FileInfo fileName = new FileInfo(Path.Combine(tmpFolder.FullName, f.sFileNome));
                        using (XmlWriter writer = new XmlTextWriter(new FileInfo(fileName.FullName + ".xml").FullName, Encoding.Unicode))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(Oggetto));
                            serializer.Serialize(writer, f);
                        }
                        library.TGeoDA.OggettoEsporta(fileName.FullName, f.iId);
                    }
                    // cliente
                    using (XmlWriter writer = new XmlTextWriter(Path.Combine(tmpFolder.FullName, preventivo.sId + "-" + preventivo.sPostazioneId + ".cliente.xml"), Encoding.UTF8))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(Cliente));
                        Cliente c = library.TGeoDA.GetClientePerId(preventivo.iClienteId);

                        serializer.Serialize(writer, c);
                    }
                    // testata                    
                    using (XmlWriter writer = new XmlTextWriter(Path.Combine(tmpFolder.FullName, preventivo.sId + "-" + preventivo.sPostazioneId + ".testata.xml"), Encoding.UTF8))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(Preventivo));
                        serializer.Serialize(writer, preventivo);
                    }
                    // righe
                    JaldaTor.TGeo.Righe.Library.Helpers RigheHelp = new JaldaTor.TGeo.Righe.Library.Helpers(library.Connection, transaction);
                    Ambiente amb = AmbientiManager.Manager.getAmbiente(preventivo);
                    if ( amb!=null && GlobalHelper.IsRigheEnabled())
                        RigheHelp.EsportaRigheXML(preventivo.sId, preventivo.sPostazioneId, tmpFolder.FullName, amb.CodAmbiente);

                    FastZip zipObject = new FastZip();
                    string destinazione;
                    if (inList)
                    {
                        destinazione = Path.Combine(zd.FullName, subfld) + ".tgeo";
                    }
                    else
                    {
                        destinazione = filename;
                    }

                    // CreateZip recurses into the folder with an empty filter, so everything
                    // written above goes into the archive.
                    zipObject.CreateZip(destinazione, tmpFolder.FullName, true, String.Empty);
                }
                catch (Exception e1)
                {
                    MessageBox.Show("Errore in salvataggio file tgeo " + e1.Message);
                    continue;
                }
                finally
                {
                    // The scratch folder is deleted recursively after each quote, whether the
                    // quote succeeded or failed.
                    tmpFolder.Delete(true);
                }
            }
            if (inList)
            {
                FastZip zipObject3 = new FastZip();
                zipObject3.CreateZip(filename, zd.FullName, true, String.Empty);
            }
            // The staging folder is removed again once the outer zip exists, or right away for a
            // single quote.
            if (zd.Exists)
            {
                foreach (var f in zd.GetFiles())
                {
                    f.Delete();
                }
                zd.Delete();
            }
            MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Esportazione preventivi terminata"), Translate.TranslateManager.Traduci("Esportazione"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Writes the element as UTF-8 XML to percorso/nome, replacing any file already there, and
        /// returns the bare file name.
        /// </summary>
        private static string Serializza<T>(string nome, T elemento, string percorso)
        {
            using (XmlWriter writer = new XmlTextWriter(Path.Combine(percorso, nome), Encoding.UTF8))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(writer, elemento);
            }
            return nome;
        }

        /// <summary>
        /// FileMode.Open requires the file to exist. A missing file or malformed XML throws to the
        /// caller.
        /// </summary>
        private static T DeSerializza<T>(string nomefile)
        {
            using (var fs = new FileStream(nomefile, FileMode.Open))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(fs);
            }
        }


        /// <summary>
        /// Expects a folder that holds only files, because the Delete call here is not recursive.
        /// With crea set, an empty folder is left in place.
        /// </summary>
        private static void SvuotaDir(string dir, bool crea)
        {
            DirectoryInfo zd = new DirectoryInfo(dir);
            if (zd.Exists)
            {
                Array.ForEach(zd.GetFiles(), f => f.Delete());
                zd.Delete();
            }
            if (crea)
                zd.Create();

        }

        /// <summary>
        /// Imports a project archive produced by EsportaProgetto. The project header and client are
        /// required, and each "prevN" header whose owner is a valid environment becomes a new
        /// sub-quote with fresh keys and its attached objects. Returns the key of the last
        /// sub-quote inserted, not the project's key, or an empty key when anything required is
        /// missing or the import fails.
        /// </summary>
        public static PreventivoKey ImportaProgetto(string filename, Library library, int cartellaDestinazione)
        {
            string tmp = Path.GetTempPath();
            // A destination outside the root quotes folder is replaced by that root folder.
            if (library.TGeoDA.CartellaRoot(cartellaDestinazione) != Cartella.Preventivi)
            {
                cartellaDestinazione = Cartella.Preventivi; // principale
            }

            // The scratch folder has a fixed name under the temp path. It is cleared at the start
            // of every call, so leftovers from an earlier failed run cannot mix in.
            string wdir = Path.Combine(tmp, "ImportaTGEO");
            SvuotaDir(wdir, true);
            UnzipFiles(filename, wdir);

            DirectoryInfo dir = new DirectoryInfo(wdir);

            // A missing project header or client file ends the import before the database is
            // touched.
            var files1 = dir.GetFiles("testata_progetto.xml");
            if (files1.Length == 0)
                return PreventivoKey.Empty;
            Preventivo prog = DeSerializza<Preventivo>(files1[0].FullName);

            files1 = dir.GetFiles("cliente.xml");
            if (files1.Length == 0)
                return PreventivoKey.Empty;
            Cliente cli = DeSerializza<Cliente>(files1[0].FullName);


            Dictionary<string, Preventivo> allPrevs = new Dictionary<string, Preventivo>();
            var files = dir.GetFiles("prev*.testata.xml");
            foreach (var file in files)
            {
                Preventivo prev = DeSerializza<Preventivo>(file.FullName);
                if (!string.IsNullOrEmpty(prev.Owner) && AmbientiManager.Manager.AmbientiValidi.Any(a => a.CodAmbiente == prev.Owner))
                {
                    string key = file.Name.Split('.')[0];
                    allPrevs.Add(key, prev);
                }
            }
            if (allPrevs.Count == 0)
                return PreventivoKey.Empty;

            PreventivoKey ret = PreventivoKey.Empty;

            // The whole import runs in one transaction that is committed only after every
            // sub-quote is inserted. An exception is traced, the method returns an empty key
            // without committing, and the scratch folder is left for the next call to clear.
            using (IxteriaDbAutoTransaction atr = library.CreaTransaction(null))
            {
                using (ReplicationManager rm = library.CreaReplicationManager())
                {
                    try
                    {
                        int newclid = -1;
                        // The imported client is matched against existing clients, and a new one
                        // is created only when FindId returns -1. The project and every sub-quote
                        // share this client ID.
                        using (var cm = library.CreaClientiMatch(atr.Tran))
                        {
                            newclid = cm.FindId(cli);
                            if (newclid == -1)
                                newclid = library.TGeoDA.CreaNuovoCliente(cli);
                        }

                        prog.iClienteId = newclid;
                        // The project gets a new GUID and this database's GUID as its station, so
                        // it cannot collide with the source record.
                        prog.sId = Guid.NewGuid().ToString();
                        prog.sPostazioneId = library.TGeoDA.GetDBGuid(atr.Tran);
                        string originalname = prog.sRiferimento;
                        prog.sRiferimento = originalname;
                        int numero = 1;
                        // The reference is made unique by trying "Name", then "Name COPIA (1)",
                        // then "Name COPIA (2)" and so on, until no existing quote uses it.
                        while (library.TGeoDA.GetListaPreventiviRiferimento(prog.sRiferimento).Any())
                        {
                            prog.sRiferimento = string.Format("{0} COPIA ({1})", originalname, numero);
                            numero++;
                        }

                        library.TGeoDA.CreaNuovoPreventivo(prog);
                        library.TGeoDA.InserisciPrevInCartella(prog.Key, cartellaDestinazione);
                        rm.PreventivoInserted(prog.Key);
                        foreach (var prev in allPrevs)
                        {
                            var p = prev.Value;
                            p.iClienteId = newclid;
                            Ambiente a; Collezione c;
                            AmbientiManager.Manager.GetAmbienteCollezione(p.Owner, p.CodiceCollezione, out a, out c);
                            // Each sub-quote takes a key from its own environment. This can
                            // advance the local counter, throw in cloud mode, or return an empty
                            // key when the license forbids new quotes. ret keeps the last one
                            // issued.
                            ret = GetPreventivoKeyNuova(library, a);
                            p.sId = ret.PreventivoId;
                            p.sPostazioneId = ret.PostazioneId;
                            p.ProgettoPreventivoId = prog.sId;
                            p.ProgettoPostazioneId = prog.sPostazioneId;
                            // Imported sub-quotes always start in the "Da rivedere" state, with no
                            // order number, linked to the new project.
                            p.sStato = "Da rivedere";
                            p.sNumeroOrdine = string.Empty;
                            library.TGeoDA.CreaNuovoPreventivo(p);
                            library.TGeoDA.InserisciPrevInCartella(p.Key, cartellaDestinazione);
                            rm.PreventivoInserted(p.Key);
                            string finale = ".oggetto.xml";
                            bool hasRit = false;
                            foreach (var file in dir.GetFiles(prev.Key + ".*" + finale))
                            {
                                Oggetto ogg = DeSerializza<Oggetto>(file.FullName);
                                // The data file path is the description path minus ".oggetto.xml".
                                // For example, "prev0.a.rit.oggetto.xml" gives "prev0.a.rit". An
                                // object whose data file is missing is skipped.
                                string fileOgg = file.FullName.Substring(0, file.FullName.Length - finale.Length);
                                // ignoro tmprit bkrit cic comunque non esportati perchè ho esportato solo rit
                                if (!ogg.IsTipo("cic") && !ogg.IsTipo("tmprit") && !ogg.IsTipo("bckrit") && File.Exists(fileOgg))
                                {
                                    if (ogg.IsTipo("rit"))
                                    {
                                        ogg.bDaMetron = false;
                                        hasRit = true;
                                        // A rit object is renamed after the new quote ID and its
                                        // flag is cleared, so the copy never points at the source
                                        // quote's file name.
                                        ogg.sFileNome = string.Format("{0}.rit", p.Key.PreventivoId);
                                    }
                                    library.TGeoDA.OggettoAllega(p.Key, ogg, atr.Tran, true, fileOgg);
                                }
                            }
                            // When any rit was attached, the graphic-attachments flag is set to
                            // false for that quote.
                            if (hasRit)
                                library.TGeoDA.SetAllegatiGraficato(p.Key, false, atr.Tran);
                        }
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine("Errore importando il progetto " + e.Message);
                        return PreventivoKey.Empty;
                    }
                    atr.Commit();
                }
            }
            // The scratch folder is removed only on this success path.
            SvuotaDir(wdir, false);
            return ret;
        }


        /// <summary>
        /// Exports only records marked as projects and returns false for any other record. The
        /// project header and client are written first. Then, for each sub-quote not in the
        /// "Cancellato" state, the method writes a header plus its rit or preview objects, each as
        /// a description XML next to its exported data. The scratch folder is then zipped to the
        /// target file. The counter gives each sub-quote a unique "prevN" prefix even when
        /// references repeat, and ImportaProgetto groups files by that prefix.
        /// </summary>
        public static bool EsportaProgetto(Library library, Preventivo progetto, string filedacreare)
        {
            if (!progetto.Progetto)
                return false;

            string tmp = Path.GetTempPath();


            string wdir = Path.Combine(tmp, "TGEOEsporta");

            SvuotaDir(wdir, true);


            Cliente cli = library.TGeoDA.GetClientePerId(progetto.iClienteId);

            Serializza<Preventivo>("testata_progetto.xml", progetto, wdir);
            Serializza<Cliente>("cliente.xml", cli, wdir);


            var allprev = library.TGeoDA.GetPreventiviDelProgetto2(progetto.Key, false);
            int cnt = 0;
            foreach (var pr in allprev.Where(p => p.sStato != "Cancellato"))
            {
                Serializza<Preventivo>(string.Format("prev{0}.{1}.testata.xml", cnt, pr.sRiferimento.PerNomeFile()), pr, wdir);

                var oggetti = library.TGeoDA.GetOggetti(pr.Key, false, "");

                // The type is compared in lower case, so "RIT" also matches. Preview objects of
                // any type are included, and import later attaches every type except the excluded
                // temporary ones.
                foreach (var ogg in oggetti.Where(o => o.sFileTipo.ToLower() == "rit" || o.bAnteprima))
                {
                    Serializza<Oggetto>(string.Format("prev{0}.{1}.oggetto.xml", cnt, ogg.sFileNome), ogg, wdir);
                    library.TGeoDA.OggettoEsporta(Path.Combine(wdir, string.Format("prev{0}.{1}", cnt, ogg.sFileNome)), ogg.iId);
                }
                cnt++;
            }

            // An existing target file is deleted first, so the archive always replaces it.
            if (File.Exists(filedacreare))
                File.Delete(filedacreare);

            FastZip zipObject3 = new FastZip();
            zipObject3.CreateZip(filedacreare, wdir, true, String.Empty);
            SvuotaDir(wdir, false);
            return true;
        }

        /// <summary>
        /// Importa i preventivi da tgeo multipli o da tgeoprg 
        /// </summary>
        /// <param name="library"></param>
        /// <param name="parentForm"></param>
        /// <param name="progettoSel"></param>
        /// <param name="cartellaDestinazione"></param>
        internal static PreventivoKey PreventiviImportZip(Library library, FormMain parentForm, Preventivo progettoSel, int cartellaDestinazione)
        {
            // Cancelling the dialog returns an empty key. A ".tgeo" extension, compared
            // case-insensitively, goes through ImportaDaFileTgeo. Any other selected file,
            // normally ".tgeoprg", is handed to ImportaProgetto.
            OpenFileDialog ofd = new OpenFileDialog() { Filter = "TGeo export file (.tgeo .tgeoprg)|*.tgeo;*.tgeoprg", Multiselect = false };
            string filename = string.Empty;
            if (ofd.ShowDialog(parentForm) == DialogResult.OK)
            {
                filename = ofd.FileName;
            }
            if (string.IsNullOrEmpty(filename))
                return PreventivoKey.Empty;
            List<FileInfo> filesTgeo = new List<FileInfo>();
            DirectoryInfo zd = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), Path.GetFileNameWithoutExtension(filename)));
            if (Path.GetExtension(filename).ToLower() == ".tgeo")
            {
                filesTgeo.Add(new FileInfo(filename));
            }
            else
            {
                return ImportaProgetto(filename, library, cartellaDestinazione);
            }
            PreventivoKey ret = PreventivoKey.Empty;
            foreach (FileInfo fil in filesTgeo)
            {
                // The unzip folder is deleted recursively whether the import succeeded or threw.
                // Exceptions still reach the caller.
                DirectoryInfo unzipped = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), fil.Name.Substring(0, fil.Name.Length - 4)));
                unzipped.Create();
                try
                {
                    UnzipFiles(fil.FullName, unzipped.FullName);
                    try
                    {
                        ret = ImportaDaFileTgeo(unzipped, library, parentForm, progettoSel, cartellaDestinazione);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                finally
                {
                    unzipped.Delete(true);
                }
            }
            // Removes the cache folder named after the selected file without its extension, if one
            // exists.
            if (zd.Exists)
                zd.Delete(true);
            return ret;
        }
    }
}
