/*
 * A dialog for creating or editing a report layout file's path, project type, description and tag.
 * The constructor only stores its inputs. Load maps the project type to a combo entry and
 * extension. In create mode, Load proposes a name derived from an existing layout with that
 * extension and confirms it through a save dialog, closing with Cancel if the user declines. In
 * edit mode the path, browse and type controls are disabled. OK copies the control values back
 * into the public properties, which the caller reads once the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using combit.ListLabel15;

using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Print;
using System.Text.RegularExpressions;




namespace RallaTec.TGeo
{
    public partial class FormEditLayout : Form
    {
        #region Private Fields

        private FileInfo _file;
        private bool _create;
        private bool _duplicate;
        private combit.ListLabel15.LlProject _tipo;
        private List<LayoutItem> _layoutItems;

        private string _filePath = String.Empty;

        #endregion Private Fields

        #region Public Properties

        public string FilePath
        {
            get;
            set;
        }

        public string FileTag
        {
            get;
            set;
        }

        public string FileDescription
        {
            get;
            set;
        }

        public combit.ListLabel15.LlProject FileType
        {
            get;
            set;
        }

        #endregion Public Properties

        #region Public Constructors

        public FormEditLayout(FileInfo file, string descrizione, string tag, combit.ListLabel15.LlProject tipo, bool create, bool duplicate, List<LayoutItem> layoutItems)
        {
            InitializeComponent();
            // Translation runs right after InitializeComponent so every control it renames already
            // exists.
            TraduciForm();

            _duplicate = duplicate;
            _create = create;
            FileDescription = descrizione;
            FileTag = tag;
            _tipo = tipo;
            _layoutItems = layoutItems;
            _file = file;


        }

        private void FormEditLayout_Load(object sender, EventArgs e)
        {
            // These strings must match the ones tested in buttonLayoutFilepath_Click and
            // buttonOK_Click.
            var list = new string[3] { "List", "Label", "Card" };
            comboBoxLayoutFileType.DataSource = list;
            string est=string.Empty;
            switch (_tipo)
            {
                case LlProject.List:
                    comboBoxLayoutFileType.SelectedItem = "List";
                    est = "lst";
                    break;
                case LlProject.Label:
                    comboBoxLayoutFileType.SelectedItem = "Label";
                    est = "lbl";
                    break;
                case LlProject.Card:
                    comboBoxLayoutFileType.SelectedItem = "Card";
                    est = "crd";
                    break;
                // Any other project type is treated as List with extension lst.
                default:
                    comboBoxLayoutFileType.SelectedItem = "List";
                    est = "lst";
                    break;
            }

            if (_create)
            {
                // The extension is passed with its leading dot, such as ".lst", because
                // Path.GetExtension returns it in that form for the comparison.
                FilePath = GetNewFileName("." + est, _layoutItems);
                saveFileDialogLayoutFile.Filter = "File " + est + "|*." + est;
                saveFileDialogLayoutFile.DefaultExt = "." + est;
                saveFileDialogLayoutFile.InitialDirectory = Path.GetDirectoryName(FilePath);
                saveFileDialogLayoutFile.FileName = Path.GetFileName(FilePath);
                // If the save dialog is declined, the form closes with Cancel before any control
                // is filled.
                if (saveFileDialogLayoutFile.ShowDialog() != DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // The designer leaves OverwritePrompt at its default of true, so this branch
                // deletes any existing file at the chosen path. Any error from the delete is
                // ignored.
                if (saveFileDialogLayoutFile.OverwritePrompt)
                {
                    //cancello il file se esistente
                    try
                    {
                        File.Delete(saveFileDialogLayoutFile.FileName);
                    }
                    catch
                    {
                    }
                }
                FilePath = saveFileDialogLayoutFile.FileName;

            }
            else
            {
                // When editing, the full path of the existing file is shown; the path box is
                // disabled, so the user cannot change it.
                FilePath = _file.FullName;
            }

            openFileDialogLayoutFile.InitialDirectory = FilePath;

            FileType = this._tipo;

            // Only create mode lets the user change the path and type. When editing, the
            // description is the only editable field, since the tag box is read-only.
            textBoxLayoutFilepath.Enabled = _create;
            buttonLayoutFilepath.Enabled = _create;
            comboBoxLayoutFileType.Enabled = _create;

            textBoxLayoutFileDescription.Text = this.FileDescription;
            textBoxLayoutFilepath.Text = this.FilePath;
            textBoxLayoutFileTag.Text = this.FileTag;
        }

        /// <summary>
        /// The layout items are scanned in order, and the name is derived from the first one whose
        /// resolved path has the requested extension. If none match, ".\" is returned, which gives
        /// the save dialog a directory of "." and an empty file name.
        /// </summary>
        private string GetNewFileName(string est, List<LayoutItem> layoutItems)
        {
            foreach (var layoutItem in layoutItems)
            {
                if (Path.GetExtension(MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, layoutItem.Path)) == est)
                {
                    return GenerateName(MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, layoutItem.Path));
                }
            }
            return @".\";
        }

        private string GenerateName(string p)
        {
            string dir = string.Empty;
            string name = string.Empty;
            string ext = string.Empty;
            string newName = string.Empty;

            // The directory is resolved through GetRealPath again, relative to the start
            // directory.
            dir = MetronInfo.GetRealPath(Helpers.GlobalHelper.TGeoStartDir, Path.GetDirectoryName(p));
            name = Path.GetFileNameWithoutExtension(p);
            ext = Path.GetExtension(p);

            // The greedy nome group splits at the last underscore followed by digits: "report_3"
            // gives report and 3, becoming report_4, and "a_b_7" becomes a_b_8. A name with no
            // such suffix, like "report", goes to the else branch and becomes report_2.
            Regex regex = new Regex(@"(?<nome>(.+))_(?<contatore>(\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            if (regex.IsMatch(name))
            {
                System.Text.RegularExpressions.Match match = regex.Match(name);
                string contatore = match.Result("${contatore}");
                string nome = match.Result("${nome}");
                // If the digits don't fit in an int, the counter stays -1, and the pre-increment
                // turns it into the suffix _0.
                int contatore2 = -1;
                try
                {
                    contatore2 = Convert.ToInt32(contatore);
                }
                catch
                {
                }

                name = nome + "_" + ++contatore2;
                newName = Path.Combine(dir, name + ext);
            }
            else
            {
                name += "_2";
                newName = Path.Combine(dir, name + ext);
            }
            return newName;
        }

        #endregion Public Constructors

        #region Private Methods

        private void buttonLayoutFilepath_Click(object sender, EventArgs e)
        {
            // A default file name and filter are set from the selected type, then replaced by the
            // current path when it has both a directory and a file name.
            switch (comboBoxLayoutFileType.SelectedItem.ToString())
            {
                case "List":
                    openFileDialogLayoutFile.FileName = "new.lst";
                    openFileDialogLayoutFile.Filter = "File List | *.lst";
                    break;
                case "Label":
                    openFileDialogLayoutFile.FileName = "new.lbl";
                    openFileDialogLayoutFile.Filter = "File Label | *.lbl";
                    break;
                case "Card":
                    openFileDialogLayoutFile.FileName = "new.crd";
                    openFileDialogLayoutFile.Filter = "File Card | *.crd";
                    break;
            }
            if (!string.IsNullOrEmpty(textBoxLayoutFilepath.Text))
            {
                string p = Path.GetDirectoryName(textBoxLayoutFilepath.Text);
                string f = Path.GetFileName(textBoxLayoutFilepath.Text);
                if (!string.IsNullOrEmpty(p) && !string.IsNullOrEmpty(f))
                {
                    openFileDialogLayoutFile.FileName = textBoxLayoutFilepath.Text;
                }
                else if(string.IsNullOrEmpty(p))
                {
                    openFileDialogLayoutFile.InitialDirectory = f;
                }
            }

            // Only an OK result updates FilePath and the text box together.
            if (openFileDialogLayoutFile.ShowDialog() == DialogResult.OK)
            {
                FilePath = textBoxLayoutFilepath.Text = openFileDialogLayoutFile.FileName;
            }

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A combo text matching none of the cases leaves FileType as it was set in Load.
            switch (comboBoxLayoutFileType.SelectedItem.ToString())
            {
                case "List":
                    FileType = combit.ListLabel15.LlProject.List;
                    break;
                case "Label":
                    FileType = combit.ListLabel15.LlProject.Label;
                    break;
                case "Card":
                    FileType = combit.ListLabel15.LlProject.Card;
                    break;
            }
            FileDescription = textBoxLayoutFileDescription.Text;
            FilePath = textBoxLayoutFilepath.Text;
            FileTag = textBoxLayoutFileTag.Text;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }

        #region Translate

        private void TraduciForm()
        {
            // Each call passes the caption that the designer also assigns to that control.
            TranslateManager.Traduci(this, "Layout file");
            TranslateManager.Traduci(this.buttonCancel, "Annulla");
            TranslateManager.Traduci(this.labelLayoutFileDescription, "Descrizione");
            TranslateManager.Traduci(this.labelLayoutFileTag, "Tag");
            TranslateManager.Traduci(this.labelLayoutFileType, "Tipo");
            TranslateManager.Traduci(this.labelLayoutFilepath, "Percorso file");
            TranslateManager.Traduci(this.buttonOK, "OK");
        }

        #endregion Translate

        #endregion Private Methods
    }
}
