/*
 * Lets the user pick, print, preview, design, add, duplicate and remove report layouts listed in
 * two XML files. One is a custom list whose path is given to the constructor; the other is a
 * standard list named TGeoStandardLayouts.xml in the same directory. On load the form sets button
 * access from the AdminUsers setting, makes sure both list files exist, reads them into
 * DefaultLayoutItems and CustomLayoutItems, and shows only entries whose tag matches the filter
 * tag. Additions, edits and removals rewrite the custom file in full through SerializeList, while
 * the standard file is written only when it is first created. StartPrint sends the chosen layout
 * either to ListLabel bound to a DataSet, when the tag is Totali, or to Print.Print with the
 * reseller, client and quote rows held by the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using combit.ListLabel15;
using ListLabel15 = combit.ListLabel15;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Modal dialog opened by PrintList or PrintTOTstampe. Its ControlBox is off, so it closes
    /// through Esci or when the load checks fail.
    /// </summary>
    public class FormPrintLayout : Form
    {

        /// <summary>
        /// Full path of the editable layout list, resolved from the constructor argument against
        /// TGeoStartDir. CheckForLayoutFiles may replace it with a file the user picks.
        /// </summary>
        private FileInfo _customLayoutFile;
        /// <summary>
        /// Computed once in the constructor from the custom file's directory, so it stays in the
        /// original directory even if CheckForLayoutFiles later switches the custom file.
        /// </summary>
        private FileInfo _defaultLayoutFile;
        private LlProject _projectType;
        /// <summary>
        /// Trimmed tag with two jobs: it filters the list and it tags new or duplicated entries.
        /// The value Totali also switches printing to the DataSet path.
        /// </summary>
        private string _filterTag;
        /// <summary>
        /// Rows handed to Print.Print. They are set only by the list constructor and are not used
        /// on the Totali path.
        /// </summary>
        List<DataLibrary.dsPreventivi.preventiviRow> _righePreventivi;
        List<DataLibrary.dsPreventivi.clientiRow> _righeClienti;
        /// <summary>
        /// Data source for StartTotPrint, set only by the DataSet constructor.
        /// </summary>
        DataSet _ds;
        Rivenditore _riv;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialogFileLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonNuovoLayout;
        private System.Windows.Forms.Button buttonModificaLayout;
        private System.Windows.Forms.Button buttonStampaLayout;
        private System.Windows.Forms.ListView listViewFileLayout;
        private System.Windows.Forms.ColumnHeader columnHeaderDescrizione;
        private System.Windows.Forms.Button buttonEliminaLayout;
        private System.Windows.Forms.ColumnHeader columnHeaderTypeFileLayout;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonDuplicaLayout;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDescrizioneFileLayout;
        private System.Windows.Forms.SaveFileDialog saveFileDialogFileLayout;

        /// <summary>
        /// Returns the entry behind the single selected row, or null when no row or more than one
        /// row is selected. The setter ignores its value.
        /// </summary>
        public Print.LayoutItem SelectedLayout
        {
            get
            {
                if (listViewFileLayout.SelectedItems.Count != 1)
                    return null;
                return listViewFileLayout.SelectedItems[0].Tag as  Print.LayoutItem;
            }
            set { }
        }

        /// <summary>
        /// Entries read from the standard file. CaricaDaDirectory fills this once, and it is never
        /// saved from this form.
        /// </summary>
        List<Print.LayoutItem> _defaultLayoutItems = new List<Print.LayoutItem>();

        public List<Print.LayoutItem> DefaultLayoutItems
        {
          get { return _defaultLayoutItems; }
          set { _defaultLayoutItems = value; }
        }

        /// <summary>
        /// Entries read from the custom file. Every add, edit or removal here is followed by a full
        /// rewrite of that file.
        /// </summary>
        List<Print.LayoutItem> _customLayoutItems = new List<Print.LayoutItem>();

        public List<Print.LayoutItem> CustomLayoutItems
        {
          get { return _customLayoutItems; }
          set { _customLayoutItems = value; }
        }

        /// <summary>
        /// Used by PrintList for quote printing; keeps the rows and reseller for Print.Print. A
        /// null tag becomes an empty filter, which then matches only entries whose tag is empty.
        /// </summary>
        public FormPrintLayout(string layoutFile, string tag, LlProject projectType, Rivenditore riv,  List<DataLibrary.dsPreventivi.preventiviRow> righePreventivi, List<DataLibrary.dsPreventivi.clientiRow> righeClienti)
        {
            InitializeComponent();
            TraduciForm();
            _filterTag = (tag == null ? string.Empty : tag.Trim());
            // The layout path goes through MetronInfo.GetRealPath with TGeoStartDir, the same
            // resolution later applied to each entry's layout path.
            _customLayoutFile = new FileInfo(MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, layoutFile));
            string _defaultLayoutFileName = Path.Combine(_customLayoutFile.Directory.FullName, "TGeoStandardLayouts.xml");
            _righeClienti = righeClienti;
            _defaultLayoutFile = new FileInfo(_defaultLayoutFileName);
            _righePreventivi = righePreventivi;
            _projectType = projectType;
            _riv = riv;
            
        }

        /// <summary>
        /// Used by PrintTOTstampe. It holds only a DataSet, so the reseller and row fields stay
        /// null and printing must go through StartTotPrint.
        /// </summary>
        public FormPrintLayout(string layoutFile, string tag, LlProject projectType, DataSet ds)
        {
            InitializeComponent();
            TraduciForm();
            _filterTag = (tag == null ? string.Empty : tag.Trim());
            _customLayoutFile = new FileInfo(MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, layoutFile));
            string _defaultLayoutFileName = Path.Combine(_customLayoutFile.Directory.FullName, "TGeoStandardLayouts.xml");
            _defaultLayoutFile = new FileInfo(_defaultLayoutFileName);
            _projectType = projectType;
            _ds = ds;
        }

        /// <summary>
        /// Order matters here: permissions are set first, then the list files are checked, and only
        /// then are the lists loaded and shown. A failed check cancels and closes the form before
        /// any list is read.
        /// </summary>
        private void FormPrintLayout_Load(object sender, EventArgs e)
        {
            // A value of * grants admin rights to every user. Otherwise the setting is split on
            // commas without trimming and compared case-sensitively with the lowercased Windows
            // user name. For example, the setting user1,user2 matches login User2, but user1,
            // user2 does not, because the second entry keeps its leading space.
            if (RallaTec.TGeo.Properties.Settings.Default.AdminUsers != "*")
            {
                List<string> lAdminUsers = new List<string>();
                lAdminUsers.AddRange(RallaTec.TGeo.Properties.Settings.Default.AdminUsers.Split(new char[] { ',' }));
                EnableForAdmin(lAdminUsers.Contains(Environment.UserName.ToLower()));
            }
            else
            {
                EnableForAdmin(true);
            }

            if (!CheckForLayoutFiles())
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            this.CaricaDaDirectory();
            this.RefreshList();
        }

        /// <summary>
        /// Makes sure both list files exist before loading and returns false when the user
        /// declines. A missing custom file is either created holding an empty list or, on No,
        /// replaced by a file chosen in the save dialog and stored in the PrintCustomLayoutsFile
        /// setting; cancelling that dialog returns false. A file picked in the dialog is not
        /// created here, so if it does not exist CaricaDaDirectory later reports a load error.
        /// </summary>
        private bool CheckForLayoutFiles()
        {
            if (!_customLayoutFile.Directory.Exists)
                _customLayoutFile.Directory.Create();

            if (!_customLayoutFile.Exists)
            {
                if (MessageBox.Show(String.Format(TranslateManager.Traduci("Il file {0} non esiste. Crearlo ora?"), _customLayoutFile.FullName), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Create returns an open stream, closed at once so SerializeList can reopen
                    // the file. Refresh updates the cached Exists state.
                    _customLayoutFile.Create().Close();
                    _customLayoutFile.Refresh();
                    // CustomLayoutItems is still empty here because CaricaDaDirectory has not run
                    // yet, so this writes an empty list.
                    Print.LayoutFileList customLayoutFileList = new Print.LayoutFileList(CustomLayoutItems.ToArray());
                    SerializeList(customLayoutFileList, _customLayoutFile);
                }
                else
                {
                    saveFileDialogFileLayout.InitialDirectory = _customLayoutFile.Directory.FullName;
                    saveFileDialogFileLayout.FileName = _customLayoutFile.Name;
                    if (saveFileDialogFileLayout.ShowDialog() == DialogResult.OK)
                    {
                        _customLayoutFile = new FileInfo(saveFileDialogFileLayout.FileName);
                        Properties.Settings.Default.PrintCustomLayoutsFile = _customLayoutFile.FullName;
                        Properties.Settings.Default.Save();
                    }
                    else
                        return false;
                }
            }

            if (!_defaultLayoutFile.Directory.Exists)
                _defaultLayoutFile.Directory.Create();

            // A missing standard file is created with an empty list only after the user agrees to
            // go on. Answering No returns false and the form closes.
            if (!_defaultLayoutFile.Exists)
            {
                if (MessageBox.Show(String.Format(TranslateManager.Traduci("Il file {0} non esiste. Procedere ugualmente?"), _defaultLayoutFile.FullName), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
                _defaultLayoutFile.Create().Close();
                _defaultLayoutFile.Refresh();
                Print.LayoutFileList defaultLayoutFileList = new Print.LayoutFileList();
                SerializeList(defaultLayoutFileList, _defaultLayoutFile);
            }
            return true;
        }

        /// <summary>
        /// Only the editing buttons are switched; Stampa stays enabled for every user.
        /// </summary>
        private void EnableForAdmin(bool isAdmin)
        {
            buttonNuovoLayout.Enabled = isAdmin;
            buttonModificaLayout.Enabled = isAdmin;
            buttonDuplicaLayout.Enabled = isAdmin;
            buttonEliminaLayout.Enabled = isAdmin;
        }

        /// <summary>
        /// Appends rather than replaces, so it must run once per form; Load is its only caller. A
        /// null result for one file (missing or unreadable) shows an error, but the other file is
        /// still read.
        /// </summary>
        private void CaricaDaDirectory()
        {
            Print.LayoutFileList lFileList = LoadXmlLayoutFile(_defaultLayoutFile);

            try
            {
                
                if (lFileList == null)
                    MessageBox.Show(String.Format(TranslateManager.Traduci("Errore nel caricamento del file {0}"), _defaultLayoutFile.FullName), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (lFileList.FileList != null)
                    DefaultLayoutItems.AddRange(lFileList.FileList);
                
                lFileList = LoadXmlLayoutFile(_customLayoutFile);
                if (lFileList == null)
                    MessageBox.Show(String.Format(TranslateManager.Traduci("Errore nel caricamento del file {0}"), _customLayoutFile.FullName), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (lFileList.FileList != null)
                    CustomLayoutItems.AddRange(lFileList.FileList);
            }
            catch { }
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be deserialized. If the XML deserializes
        /// to another type, an empty new list is returned without fileLoad set. On success,
        /// fileLoad records the path the list was read from.
        /// </summary>
        private Print.LayoutFileList LoadXmlLayoutFile(FileInfo file)
        {
            if (file.Exists)
            {
                XmlSerializer lxmlSerializer = new XmlSerializer(typeof(Print.LayoutFileList));
                Print.LayoutFileList lFileLayoutList = new Print.LayoutFileList();
                try
                {
                    using (FileStream lFileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                    {
                        object lObj = lxmlSerializer.Deserialize(lFileStream);
                        if (lObj is Print.LayoutFileList)
                        {
                            lFileLayoutList = lObj as Print.LayoutFileList;
                            lFileLayoutList.fileLoad = file.FullName;
                        }
                    }
                }
                catch { return null; }
                return lFileLayoutList;
            }
            return null;
        }

        /// <summary>
        /// Checks the selection and that the resolved layout file exists, then prints. Unlike
        /// preview and design, exceptions from StartPrint are not caught here.
        /// </summary>
        private void buttonStampaLayout_Click(object sender, EventArgs e)
        {
            if (SelectedLayout == null)
            {
                MessageBox.Show(TranslateManager.Traduci("Nessun layout di stampa selezionato"), TranslateManager.Traduci("Atttenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FileInfo _fileLay = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, SelectedLayout.Path));
            if (!_fileLay.Exists)
            {
                MessageBox.Show(String.Format(TranslateManager.Traduci("Il file di layout selezionato {0} non esiste. L'operazione verrà annullata."), _fileLay.FullName),
                                    TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
 
             StartPrint(StartPrintType.Print,_fileLay);
            }
            
       

        /// <summary>
        /// Makes the same checks as the print button, but previews, and discards any exception from
        /// StartPrint.
        /// </summary>
        private void buttonAnteprimaLayout_Click(object sender, EventArgs e)
        {
            if (SelectedLayout == null)
            {
                MessageBox.Show(TranslateManager.Traduci("Nessun layout di stampa selezionato"), TranslateManager.Traduci("Atttenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FileInfo _fileLay = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, SelectedLayout.Path));
            if (!_fileLay.Exists)
            {
                MessageBox.Show(String.Format(TranslateManager.Traduci("Il file di layout selezionato {0} non esiste. L'operazione verrà annullata."), _fileLay.FullName),
                                    TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                StartPrint(StartPrintType.Preview, _fileLay);
            }
            catch { }

            
        }

        /// <summary>
        /// Opens the edit dialog for the selected entry. On OK only the description is taken back,
        /// the custom list is rewritten and the layout opens in the designer. A description changed
        /// on an entry from the standard list lives only in memory, since only the custom file is
        /// saved.
        /// </summary>
        private void buttonModificaLayout_Click(object sender, EventArgs e)
        {
            if (SelectedLayout == null)
            {
                MessageBox.Show(TranslateManager.Traduci("Nessun layout di stampa selezionato"), TranslateManager.Traduci("Atttenzione!"),
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FileInfo _fileLay = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, SelectedLayout.Path));
            FormEditLayout lFrm = new FormEditLayout(_fileLay, SelectedLayout.Description, SelectedLayout.Tag, SelectedLayout.ProjectType, false, false,_customLayoutItems);
            if (lFrm.ShowDialog() == DialogResult.OK)
            {
                SelectedLayout.Description = lFrm.FileDescription;
                Print.LayoutFileList customLayoutFileList = new Print.LayoutFileList(CustomLayoutItems.ToArray());
                SerializeList(customLayoutFileList, _customLayoutFile);
                try
                {
                    StartPrint(StartPrintType.Design, _fileLay);
                }
                catch { }
            }
            RefreshList();
        }

        /// <summary>
        /// Runs ListLabel directly on the DataSet for the Totali layouts. Every type other than
        /// Design leads to a preview, so the print button also previews on this path. ListLabel
        /// errors are shown in a message box, and the component is disposed afterwards.
        /// </summary>
        private void StartTotPrint(FileInfo fileLay, StartPrintType design)
        {
            ListLabel15.ListLabel lltot = new ListLabel15.ListLabel();
            lltot.LicensingInfo = "YOUR_LICENSING_INFO";
            lltot.DataSource = _ds;
            try
            {
                if (design == StartPrintType.Design)
                    lltot.Design(String.Empty, _projectType, fileLay.FullName, false);
                else
                    lltot.Print(_projectType, fileLay.FullName, false, LlPrintMode.Preview, LlBoxType.None, String.Empty, false, String.Empty);
            }
            catch (ListLabel15.ListLabelException exc)
            {
                MessageBox.Show(exc.Message);
            }
            lltot.Dispose();
        }

        /// <summary>
        /// Creates an entry through the edit dialog, starting with no file. The entry is tagged
        /// with the current filter so it appears in this list. The custom list is then saved and
        /// the new layout opens in the designer, with path, description and project type taken from
        /// the dialog.
        /// </summary>
        private void buttonNuovoLayout_Click(object sender, EventArgs e)
        {
            FormEditLayout lFrm = new FormEditLayout(null, string.Empty, _filterTag,_projectType, true, false, _customLayoutItems);
            if (lFrm.ShowDialog() == DialogResult.OK)
            {
                RallaTec.TGeo.Print.LayoutItem item = new Print.LayoutItem(lFrm.FilePath, _filterTag, lFrm.FileDescription, lFrm.FileType);
                CustomLayoutItems.Add(item);
                Print.LayoutFileList customLayoutFileList = new Print.LayoutFileList(CustomLayoutItems.ToArray());
                SerializeList(customLayoutFileList, _customLayoutFile);
                FileInfo _fileLay = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, item.Path));
                try
                {
                    StartPrint(StartPrintType.Design, _fileLay);
                }
                catch { }
            }
            RefreshList();
        }

        /// <summary>
        /// Rebuilds the list from scratch: standard entries first, then custom ones, keeping only
        /// those whose tag equals the filter, ignoring case. Each row's Tag holds the LayoutItem
        /// object itself, which SelectedLayout reads back and Remove matches by reference. Any
        /// selection is lost after a rebuild.
        /// </summary>
        private void RefreshList()
        {
            listViewFileLayout.Items.Clear();
            foreach (Print.LayoutItem item in DefaultLayoutItems)
            {
                if (item.Tag.Equals(_filterTag, StringComparison.InvariantCultureIgnoreCase))
                {
                    ListViewItem lItem = new ListViewItem(item.Description);
                    lItem.SubItems.Add(item.ProjectType.ToString());
                    lItem.Tag = item;
                    listViewFileLayout.Items.Add(lItem);
                }
            }
            foreach (Print.LayoutItem item in CustomLayoutItems)
            {
                if (item.Tag.Equals(_filterTag, StringComparison.InvariantCultureIgnoreCase))
                {
                    ListViewItem lItem = new ListViewItem(item.Description);
                    lItem.SubItems.Add(item.ProjectType.ToString());
                    lItem.Tag = item;
                    listViewFileLayout.Items.Add(lItem);
                }
            }

        }

        /// <summary>
        /// Removes the selected entry from the custom list and rewrites the file. A standard entry
        /// is not in that list, so it is still there after the refresh. The layout file on disk is
        /// never deleted, only its list entry.
        /// </summary>
        private void buttonEliminaLayout_Click(object sender, EventArgs e)
        {
            if (SelectedLayout != null)
            {
                CustomLayoutItems.Remove(SelectedLayout);
                Print.LayoutFileList customLayoutFileList = new Print.LayoutFileList(CustomLayoutItems.ToArray());
                SerializeList(customLayoutFileList, _customLayoutFile);
            }
            RefreshList();
        }

        /// <summary>
        /// Shows the selected entry's path, in red when its resolved file does not exist. For
        /// admins, Stampa, Duplica and Modifica follow whether the file exists; for other users
        /// only the colour changes, since their editing buttons stay off. With no selection the
        /// label is cleared, but the buttons keep their last state.
        /// </summary>
        private void listViewFileLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            Print.LayoutItem item = SelectedLayout;
            if (item != null)
            {
                labelDescrizioneFileLayout.Text = item.Path;
                if (RallaTec.TGeo.Properties.Settings.Default.AdminUsers != "*")
                {
                    List<string> lAdminUsers = new List<string>();
                    lAdminUsers.AddRange(RallaTec.TGeo.Properties.Settings.Default.AdminUsers.Split(new char[] { ',' }));

                    if (lAdminUsers.Contains(Environment.UserName.ToLower()))
                    {
                        if (!File.Exists(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, item.Path)))
                        {
                            labelDescrizioneFileLayout.ForeColor = Color.Red;
                            buttonStampaLayout.Enabled = false;
                            buttonDuplicaLayout.Enabled = false;
                            buttonModificaLayout.Enabled = false;
                        }
                        else
                        {
                            labelDescrizioneFileLayout.ForeColor = SystemColors.ControlText;
                            buttonStampaLayout.Enabled = true;
                            buttonDuplicaLayout.Enabled = true;
                            buttonModificaLayout.Enabled = true;
                        }
                    }
                    else
                    {
                        if (!File.Exists(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, item.Path)))
                            labelDescrizioneFileLayout.ForeColor = Color.Red;
                        else
                            labelDescrizioneFileLayout.ForeColor = SystemColors.ControlText;
                    }
                }
                else
                {
                    if (!File.Exists(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, item.Path)))
                    {
                        labelDescrizioneFileLayout.ForeColor = Color.Red;
                        buttonStampaLayout.Enabled = false;
                        buttonDuplicaLayout.Enabled = false;
                        buttonModificaLayout.Enabled = false;
                    }
                    else
                    {
                        labelDescrizioneFileLayout.ForeColor = SystemColors.ControlText;
                        buttonStampaLayout.Enabled = true;
                        buttonDuplicaLayout.Enabled = true;
                        buttonModificaLayout.Enabled = true;
                    }
                }
            }
            else
                labelDescrizioneFileLayout.Text = String.Empty;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, so the written list fully replaces the old
        /// content. fileLoad is set first because it is the path that gets opened.
        /// </summary>
        private void SerializeList(Print.LayoutFileList listaFileLayout, FileInfo file)
        {
            listaFileLayout.fileLoad = file.FullName;
            XmlSerializer lxmlSerializer = new XmlSerializer(typeof(Print.LayoutFileList));
            using (FileStream lFileStream = new FileStream(listaFileLayout.fileLoad, FileMode.Create, FileAccess.ReadWrite))
            {
                lxmlSerializer.Serialize(lFileStream, listaFileLayout);
            }
        }

        /// <summary>
        /// Copies the selected entry. The dialog opens in duplicate mode with the source's
        /// description, tag and type; on OK a new custom entry is saved, the layout file is copied
        /// to the new path and the copy opens in the designer. If the source file does not exist,
        /// the method returns at once with no message and no refresh.
        /// </summary>
        private void buttonDuplicaLayout_Click(object sender, EventArgs e)
        {
            string tag = string.Empty;
            string description = string.Empty;
            LlProject projectType = LlProject.List;

            if (SelectedLayout != null)
            {
                string currentFile = RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, SelectedLayout.Path);
                if (!File.Exists(currentFile))
                {
                    return;
                }
                // This FileInfo uses the stored path as it is, not resolved against TGeoStartDir
                // like currentFile.
                FileInfo _fileLay = new FileInfo(SelectedLayout.Path);
                tag = SelectedLayout.Tag;
                description = SelectedLayout.Description;
                projectType = SelectedLayout.ProjectType;
                FormEditLayout lFrm = new FormEditLayout(_fileLay, description, tag, projectType, true, true, _customLayoutItems);
                if (lFrm.ShowDialog() == DialogResult.OK)
                {
                    // The new entry takes the current filter tag, not the tag of the source entry.
                    RallaTec.TGeo.Print.LayoutItem item = new Print.LayoutItem(lFrm.FilePath, _filterTag, lFrm.FileDescription, lFrm.FileType);
                    CustomLayoutItems.Add(item);
                    Print.LayoutFileList customLayoutFileList = new Print.LayoutFileList(CustomLayoutItems.ToArray());
                    SerializeList(customLayoutFileList, _customLayoutFile);
                    FileInfo newFile = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, item.Path));
                    try
                    {
                        // File.Copy does not overwrite, so if the target already exists the copy
                        // throws and is skipped silently, and the designer then opens the existing
                        // file.
                        File.Copy(currentFile, newFile.FullName);
                    }
                    catch
                    { }
                    try
                    {
                        StartPrint(StartPrintType.Design, newFile);
                    }
                    catch { }
                }
            }
            RefreshList();
        }


        /// <summary>
        /// Replaces the designer's Italian captions with translated text. Both constructors call it
        /// right after InitializeComponent, which must run first so the controls exist.
        /// </summary>
        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Layout di stampa");

            columnHeaderDescrizione.Text = TranslateManager.Traduci("Descrizione");
            columnHeaderTypeFileLayout.Text = TranslateManager.Traduci("Tipo");
            TranslateManager.Traduci(this.buttonDuplicaLayout, "Duplica");
            TranslateManager.Traduci(this.buttonExit, "Esci");
            TranslateManager.Traduci(this.buttonEliminaLayout, "Elimina");
            TranslateManager.Traduci(this.buttonNuovoLayout, "Nuovo");
            TranslateManager.Traduci(this.buttonModificaLayout, "Modifica");
            TranslateManager.Traduci(this.buttonStampaLayout, "Stampa");


        }

        /// <summary>
        /// Opens the dialog with the fixed tag Totali, which makes StartPrint use the given
        /// DataSet.
        /// </summary>
        public static void PrintTOTstampe(string layoutFile, IntPtr handle, DataSet ds)
        {
            FormPrintLayout lFrm = new FormPrintLayout(layoutFile, "Totali", LlProject.List, ds);
            lFrm.ShowDialog();

        }

        /// <summary>
        /// Loads the reseller from the application settings and opens the dialog, filtered by tag,
        /// for the given quote and client rows.
        /// </summary>
        public static void PrintList(string layoutFile, IntPtr handle, string tag ,List<DataLibrary.dsPreventivi.preventiviRow> righePreventivi, List<DataLibrary.dsPreventivi.clientiRow> righeClienti)
        {
            Rivenditore _riv = Rivenditore.LoadRivenditore(RallaTec.TGeo.Properties.Settings.Default);

            FormPrintLayout lFrm = new FormPrintLayout(layoutFile, tag, LlProject.List, _riv, righePreventivi, righeClienti);
            lFrm.ShowDialog();

        }
        

        /// <summary>
        /// Prints the selected layout the same way as the print button. With no selection nothing
        /// happens.
        /// </summary>
        private void listViewFileLayout_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (SelectedLayout != null)
            {
                FileInfo _fileLay = new FileInfo(RallaTec.TGeo.Objects.MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, SelectedLayout.Path));
                if (!_fileLay.Exists)
                {
                    MessageBox.Show(String.Format(TranslateManager.Traduci("Il file di layout selezionato {0} non esiste. L'operazione verrà annullata."), _fileLay.FullName),
                                        TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                StartPrint(StartPrintType.Print, _fileLay);
            }
        }

        /// <summary>
        /// Routes on the filter tag: Totali, in any case, goes to StartTotPrint, and anything else
        /// builds Print.Print with the form's rows, reseller and window handle. The project type is
        /// read from the current list selection, not from the file passed in.
        /// </summary>
        private void StartPrint(StartPrintType tipo, FileInfo fileSelected)
        {
            if (_filterTag.Equals("Totali", StringComparison.InvariantCultureIgnoreCase))
            {
                StartTotPrint(fileSelected, tipo);
            }
            else
            {
                Print.Print Prt = new Print.Print(fileSelected, SelectedLayout.ProjectType, this.Handle, _riv, _righeClienti, _righePreventivi );
                if (tipo == StartPrintType.Design) Prt.ShowDesign();
                else if (tipo == StartPrintType.Preview) Prt.ShowPreview();
                else 
                    Prt.ShowPrint();
            }

        }

        /// <summary>
        /// Releases the designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table. On the left are the list and the path label (80% and 20% of
        /// the height); on the right is a 100-pixel button panel spanning both rows. It also wires
        /// the click, selection and load handlers. The list allows one selection at a time, which
        /// is all SelectedLayout accepts.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialogFileLayout = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDuplicaLayout = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonEliminaLayout = new System.Windows.Forms.Button();
            this.buttonNuovoLayout = new System.Windows.Forms.Button();
            this.buttonModificaLayout = new System.Windows.Forms.Button();
            this.buttonStampaLayout = new System.Windows.Forms.Button();
            this.listViewFileLayout = new System.Windows.Forms.ListView();
            this.columnHeaderDescrizione = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTypeFileLayout = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDescrizioneFileLayout = new System.Windows.Forms.Label();
            this.saveFileDialogFileLayout = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.listViewFileLayout, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(427, 288);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonDuplicaLayout);
            this.panel1.Controls.Add(this.buttonExit);
            this.panel1.Controls.Add(this.buttonEliminaLayout);
            this.panel1.Controls.Add(this.buttonNuovoLayout);
            this.panel1.Controls.Add(this.buttonModificaLayout);
            this.panel1.Controls.Add(this.buttonStampaLayout);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(330, 3);
            this.panel1.Name = "panel1";
            this.tableLayoutPanel1.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(94, 282);
            this.panel1.TabIndex = 0;
            // 
            // buttonDuplicaLayout
            // 
            this.buttonDuplicaLayout.Location = new System.Drawing.Point(10, 142);
            this.buttonDuplicaLayout.Name = "buttonDuplicaLayout";
            this.buttonDuplicaLayout.Size = new System.Drawing.Size(75, 23);
            this.buttonDuplicaLayout.TabIndex = 5;
            this.buttonDuplicaLayout.Text = "Duplica";
            this.buttonDuplicaLayout.UseVisualStyleBackColor = true;
            this.buttonDuplicaLayout.Click += new System.EventHandler(this.buttonDuplicaLayout_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(10, 212);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Esci";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonEliminaLayout
            // 
            this.buttonEliminaLayout.Location = new System.Drawing.Point(10, 171);
            this.buttonEliminaLayout.Name = "buttonEliminaLayout";
            this.buttonEliminaLayout.Size = new System.Drawing.Size(75, 23);
            this.buttonEliminaLayout.TabIndex = 6;
            this.buttonEliminaLayout.Text = "Elimina";
            this.buttonEliminaLayout.UseVisualStyleBackColor = true;
            this.buttonEliminaLayout.Click += new System.EventHandler(this.buttonEliminaLayout_Click);
            // 
            // buttonNuovoLayout
            // 
            this.buttonNuovoLayout.Location = new System.Drawing.Point(10, 87);
            this.buttonNuovoLayout.Name = "buttonNuovoLayout";
            this.buttonNuovoLayout.Size = new System.Drawing.Size(75, 23);
            this.buttonNuovoLayout.TabIndex = 3;
            this.buttonNuovoLayout.Text = "Nuovo";
            this.buttonNuovoLayout.UseVisualStyleBackColor = true;
            this.buttonNuovoLayout.Click += new System.EventHandler(this.buttonNuovoLayout_Click);
            // 
            // buttonModificaLayout
            // 
            this.buttonModificaLayout.Location = new System.Drawing.Point(10, 113);
            this.buttonModificaLayout.Name = "buttonModificaLayout";
            this.buttonModificaLayout.Size = new System.Drawing.Size(75, 23);
            this.buttonModificaLayout.TabIndex = 4;
            this.buttonModificaLayout.Text = "Modifica";
            this.buttonModificaLayout.UseVisualStyleBackColor = true;
            this.buttonModificaLayout.Click += new System.EventHandler(this.buttonModificaLayout_Click);
            // 
            // buttonStampaLayout
            // 
            this.buttonStampaLayout.Location = new System.Drawing.Point(10, 9);
            this.buttonStampaLayout.Name = "buttonStampaLayout";
            this.buttonStampaLayout.Size = new System.Drawing.Size(75, 23);
            this.buttonStampaLayout.TabIndex = 2;
            this.buttonStampaLayout.Text = "Stampa";
            this.buttonStampaLayout.UseVisualStyleBackColor = true;
            this.buttonStampaLayout.Click += new System.EventHandler(this.buttonStampaLayout_Click);
            // 
            // listViewFileLayout
            // 
            this.listViewFileLayout.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDescrizione,
            this.columnHeaderTypeFileLayout});
            this.listViewFileLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFileLayout.FullRowSelect = true;
            this.listViewFileLayout.HideSelection = false;
            this.listViewFileLayout.Location = new System.Drawing.Point(3, 3);
            this.listViewFileLayout.MultiSelect = false;
            this.listViewFileLayout.Name = "listViewFileLayout";
            this.listViewFileLayout.Size = new System.Drawing.Size(321, 224);
            this.listViewFileLayout.TabIndex = 1;
            this.listViewFileLayout.UseCompatibleStateImageBehavior = false;
            this.listViewFileLayout.View = System.Windows.Forms.View.Details;
            this.listViewFileLayout.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFileLayout_MouseDoubleClick);
            this.listViewFileLayout.SelectedIndexChanged += new System.EventHandler(this.listViewFileLayout_SelectedIndexChanged);
            // 
            // columnHeaderDescrizione
            // 
            this.columnHeaderDescrizione.Text = "Descrizione";
            this.columnHeaderDescrizione.Width = 180;
            // 
            // columnHeaderTypeFileLayout
            // 
            this.columnHeaderTypeFileLayout.Text = "Tipo";
            this.columnHeaderTypeFileLayout.Width = 57;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDescrizioneFileLayout);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 233);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(321, 52);
            this.panel2.TabIndex = 1;
            // 
            // labelDescrizioneFileLayout
            // 
            this.labelDescrizioneFileLayout.AutoSize = true;
            this.labelDescrizioneFileLayout.Location = new System.Drawing.Point(9, 17);
            this.labelDescrizioneFileLayout.Name = "labelDescrizioneFileLayout";
            this.labelDescrizioneFileLayout.Size = new System.Drawing.Size(0, 13);
            this.labelDescrizioneFileLayout.TabIndex = 0;
            // 
            // FormPrintLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 288);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(435, 296);
            this.Name = "FormPrintLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layout di stampa";
            this.Load += new System.EventHandler(this.FormPrintLayout_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Action requested from StartPrint. Print and Preview behave the same on the Totali path.
        /// </summary>
        enum StartPrintType
        {
            Design,
            Print,
            Preview,
        }

    }
}
