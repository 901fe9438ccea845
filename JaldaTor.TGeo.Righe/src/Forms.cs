/*
 * Entry points that open the row editor and the master-data dialogs as modal windows. Each one
 * shows a wait cursor, sets the thread culture from the translation language, and migrates saved
 * layout files and settings after a version change. It then shows the dialog and restores the
 * cursor in finally. The row-editor paths also make sure every environment passed in has default
 * flags, asking the user to pick one first. They log any exception instead of rethrowing it, while
 * the master-data paths let exceptions reach the caller. ProjAmb and ServerFlags carry per-quote
 * data and flag values into the row editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using DevExpress.XtraEditors;
using DevExpress.Skins;

namespace JaldaTor.TGeo.Righe {
    public static class Forms {
        /// <summary>
        /// Converts the data-row client to a Cliente and hands off to the overload below.
        /// </summary>
        public static void ShowRighe(string connectionstring, Preventivo preventivo,
            RallaTec.TGeo.DataLibrary.dsPreventivi.clientiRow cliente, Ambiente ambiente, ServerFlags serverFlags) {
            ShowRighe(connectionstring, preventivo, RallaTec.TGeo.DataLibrary.Library.CreateClienteFromRow(cliente), ambiente, serverFlags);
        }
        public static void ShowRighe(string connectionstring, Preventivo preventivo, Cliente cliente, Ambiente ambiente, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                // Runs before the form is built, so the form opens only after the environment
                // check returns. A null ambiente skips the check.
                VerificaAmbiente(connectionstring, ambiente);
                using (fRighe frm = new fRighe(connectionstring, preventivo, cliente, ambiente, serverFlags)) {
                    // The using block disposes the form once the modal dialog closes.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
            finally {
                // Restores the cursor captured on entry, even when the checks or the dialog fail.
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowRighe(string connectionstring, List<ProjAmb> progamb, RallaTec.TGeo.DataLibrary.dsPreventivi.clientiRow cliente) {
            ShowRighe(connectionstring, progamb, RallaTec.TGeo.DataLibrary.Library.CreateClienteFromRow(cliente));
        }
        public static void ShowRighe(string connectionstring, List<ProjAmb> progamb, Cliente cliente) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                // Each entry's environment is checked in list order. A null list throws inside the
                // try and is only logged.
                foreach (ProjAmb i in progamb)
                    VerificaAmbiente(connectionstring, i.Ambiente);
                using (fRighe frm = new fRighe(connectionstring, progamb, cliente)) {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// There is no catch here. A failure in the culture, migration or dialog code reaches the
        /// caller after the cursor is restored.
        /// </summary>
        public static void ShowAnagSconti(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagSconti, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagAddebiti(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagAddebiti, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagAccrediti(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagAccrediti, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagValute(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagValute, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagCategorie(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagCategorie, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagArticoli(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagArticoli, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }
        public static void ShowAnagFornitori(string connectionstring, ServerFlags serverFlags) {
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                traduzione();
                verificaAggiornamenti();
                using (fAnagBase frm = new fAnagBase(connectionstring, fAnagBase.tipo.AnagFornitori, serverFlags, 0, "", "")) {
                    frm.ShowDialog();
                }
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Does nothing when ambiente is null or its code already exists in the default-flags
        /// table. Otherwise it reopens the selection dialog until it closes with any result but
        /// Cancel. Closing the window also yields Cancel, so the dialog cannot be left without a
        /// choice.
        /// </summary>
        public static void VerificaAmbiente(string connectionstring, Ambiente ambiente) {
            if (ambiente == null)
                return;
            using (JaldaTor.TGeo.Righe.Data.PreventivoDefaultFlagsTable tblFlags = new JaldaTor.TGeo.Righe.Data.PreventivoDefaultFlagsTable(connectionstring, ambiente.CodAmbiente)) {
                if (tblFlags.AmbienteExists(ambiente.CodAmbiente))
                    return;
                DialogResult rslt = DialogResult.Cancel;
                while(rslt == DialogResult.Cancel) {
                    using (fSelAmbiente frm = new fSelAmbiente(connectionstring, ambiente)) {
                        rslt = frm.ShowDialog();
                    }
                }
            }
        }

        private static void verificaAggiornamenti() {
            Version old = string.IsNullOrEmpty(Properties.Settings.Default.OldVersion) ?
                new Version(0, 0, 0, 0) :
                new Version(Properties.Settings.Default.OldVersion);
            Version cur = typeof(fRighe).Assembly.GetName().Version;
            if (Properties.Settings.Default.Aggiorna || cur != old) {
                string path1 = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "JaldaTor S.r.l",
                    "TGeoLayout",
                    string.Format("{0}.{1}", old.Major, old.Minor)
                    );
                if (!System.IO.Directory.Exists(path1))
                    path1 = System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "JaldaTor S.r.l",
                        "TGeoLayout"
                        );
                if (System.IO.Directory.Exists(path1)) {
                    // Copies only files missing from PathLayout, so layouts already saved there
                    // are never overwritten.
                    foreach (string file in System.IO.Directory.GetFiles(path1)) {
                        if (!System.IO.File.Exists(System.IO.Path.Combine(Library.Utility.PathLayout, System.IO.Path.GetFileName(file))))
                            System.IO.File.Copy(file, System.IO.Path.Combine(Library.Utility.PathLayout, System.IO.Path.GetFileName(file)), false);
                    }

                    if (old < new Version(1, 0, 21, 5))
                        foreach (string file in System.IO.Directory.GetFiles(Library.Utility.PathLayout))
                            System.IO.File.Delete(file);
                    if (old < new Version(2, 1, 0, 0))
                        foreach (string file in System.IO.Directory.GetFiles(Library.Utility.PathLayout, "fAllestimenti*.xml"))
                            System.IO.File.Delete(file);
                    if (old < new Version(1, 4, 4, 0))
                        foreach (string file in System.IO.Directory.GetFiles(Library.Utility.PathLayout, "fRighenavigationFrame1npPrevlayoutControl1tv*.xml"))
                            System.IO.File.Delete(file);
                    if (old < new Version(1, 4, 1, 0))
                        foreach (string file in System.IO.Directory.GetFiles(Library.Utility.PathLayout, "fRighenavigationFrame1npPrevlayoutControl1*.xml"))
                            System.IO.File.Delete(file);
                    if (old < new Version(1, 5, 1, 0))
                        foreach (string file in System.IO.Directory.GetFiles(Library.Utility.PathLayout, "fRighe*.xml"))
                            System.IO.File.Delete(file);

                }
                // Upgrade pulls values from the previous settings version, so Aggiorna and
                // OldVersion are written after it to avoid being replaced. Save then persists
                // them, so the migration runs once per version change.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.Aggiorna = false;
                Properties.Settings.Default.OldVersion = cur.ToString();
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Falls back to the code "IT" when no translation language is set. Setting the Default*
        /// properties as well makes threads started later use the same culture.
        /// </summary>
        private static void traduzione() {
            var customCulture = System.Globalization.CultureInfo.CreateSpecificCulture(
                    String.IsNullOrEmpty(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.LanguageCode) ?
                        "IT" : RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.LanguageCode
                );
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = customCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = customCulture;
        }
    }

    /// <summary>
    /// Pairs a quote with its environment for the multi-quote ShowRighe. ServerFlags starts as a
    /// new instance with all flags false, not null.
    /// </summary>
    public class ProjAmb {
        public Preventivo Preventivo { get; set; }
        public Ambiente Ambiente { get; set; }
        public ServerFlags ServerFlags { get; set; } = new ServerFlags();
    }

    /// <summary>
    /// Every flag starts false, and this is the instance ProjAmb holds unless another is assigned.
    /// </summary>
    public class ServerFlags {
        public bool RighePrezziBloccatiMt { get; set; } = false;
        public bool RigheReadOnlyScontiMagg { get; set; } = false;
        public bool RigheReadOnlyDesc { get; set; } = false;
        public bool RigheReadOnlyIVA { get; set; } = false;
        public bool RigheReadOnlyCateg { get; set; } = false;
        public bool RigheReadOnlyValuta { get; set; } = false;
        public bool RigheNoNewArt { get; set; } = false;
    }

    public class SkinRegistration : System.ComponentModel.Component
    {
        public SkinRegistration()
        {
            // Registration happens when an instance is constructed, so the skins in that assembly
            // become known to SkinManager as soon as the component is created.
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.IxteriaSkin).Assembly);
        }
    }
}
