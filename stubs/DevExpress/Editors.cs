// Stands in for DevExpress (DevExpress.XtraEditors): forms, editors, labels, buttons, panels,
// message box and file dialogs as JaldaTor.TGeo.Righe uses them, own code written from the callers, each on the
// matching WinForms control, with its settings in a `Properties` repository item.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter, TopLeft, TopRight, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class FormIconOptions
    {
        private readonly Form _form;
        internal FormIconOptions(Form form) { _form = form; }
        public Icon Icon { get => _form.Icon; set { if (value != null) _form.Icon = value; } }
        public Image Image { get; set; }
    }

    /// <summary>Scales sizes by the form's DPI factor.</summary>
    public class ScaleHelper
    {
        private readonly Control _owner;
        internal ScaleHelper(Control owner) { _owner = owner; }
        private float Factor { get { using (var g = _owner.CreateGraphics()) return g.DpiX / 96f; } }
        public int ScaleHorizontal(int value) => (int)Math.Round(value * Factor);
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            ScaleHelper = new ScaleHelper(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; }
        protected ScaleHelper ScaleHelper { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, def);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(owner, text, caption, buttons, icon, def);
    }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowSkinEditorAttach { get; set; }
    }

    #region File dialogs
    /// <summary>The settings both file dialogs share, handed to a WinForms dialog when shown.</summary>
    public abstract class XtraFileDialogBase : Component
    {
        public string FileName { get; set; } = "";
        public string Filter { get; set; } = "";
        public int FilterIndex { get; set; } = 1;
        public string InitialDirectory { get; set; } = "";
        public string Title { get; set; } = "";
        public string DefaultExt { get; set; } = "";
        public bool AddExtension { get; set; } = true;

        protected abstract FileDialog CreateDialog();

        public DialogResult ShowDialog() => ShowDialog(null);

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var d = CreateDialog())
            {
                d.FileName = FileName;
                d.Filter = Filter;
                d.FilterIndex = FilterIndex;
                d.InitialDirectory = InitialDirectory;
                d.Title = Title;
                d.DefaultExt = DefaultExt;
                d.AddExtension = AddExtension;
                var r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK)
                {
                    FileName = d.FileName;
                    FilterIndex = d.FilterIndex;
                }
                return r;
            }
        }
    }

    public class XtraOpenFileDialog : XtraFileDialogBase
    {
        protected override FileDialog CreateDialog() => new OpenFileDialog();
    }

    public class XtraSaveFileDialog : XtraFileDialogBase
    {
        public bool OverwritePrompt { get; set; } = true;
        protected override FileDialog CreateDialog() => new SaveFileDialog { OverwritePrompt = OverwritePrompt };
    }
    #endregion

    #region Labels, buttons, panels
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// This is stored only, so HTML tags show as plain text here. DevExpress formats them when
        /// this is set.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set
            {
                _autoSizeMode = value;
                // Vertical turns AutoSize off here, so the height does not follow wrapped text as
                // it does in DevExpress.
                AutoSize = value == LabelAutoSizeMode.Horizontal || value == LabelAutoSizeMode.Default;
            }
        }

        /// <summary>Colours, font and text alignment of Appearance, painted by the Label.</summary>
        internal void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            AutoEllipsis = Appearance.TextOptions.Trimming == Trimming.EllipsisCharacter || Appearance.TextOptions.Trimming == Trimming.EllipsisWord;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            base.OnPaint(e);
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            ForeColor = SystemColors.HotTrack;
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        private readonly SimpleButton _owner;
        internal SimpleButtonImageOptions(SimpleButton owner) { _owner = owner; }

        public new Image Image
        {
            get => _owner.Image;
            set
            {
                _owner.Image = value;
                _owner.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        public new ImageLocation Location
        {
            get => base.Location;
            set
            {
                base.Location = value;
                // Only MiddleLeft and MiddleRight move the image, and any other location centres
                // it. DevExpress puts a top or bottom image above or below the text.
                _owner.ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        /// <summary>
        /// This is stored only and no tooltip appears, unlike DevExpress, which shows it on hover.
        /// </summary>
        public string ToolTip { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image ContentImage { get => BackgroundImage; set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; } }

        public new BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : PanelControl
    {
    }

    /// <summary>Two panels with a splitter between them, on a WinForms SplitContainer.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer _split = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            _split.Panel1.Controls.Add(Panel1);
            _split.Panel2.Controls.Add(Panel2);
            Controls.Add(_split);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public int SplitterPosition { get => _split.SplitterDistance; set { if (value > 0) _split.SplitterDistance = value; } }
        public bool Horizontal { get => _split.Orientation == Orientation.Vertical; set => _split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public object StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() => Appearance.ApplyTo(this);
    }
    #endregion

    #region Editors
    /// <summary>Creates an editor's settings: the registered kind for its name, else the default.</summary>
    internal static class EditorProperties
    {
        internal static RepositoryItem Create(Control owner, string editorTypeName, Func<RepositoryItem> fallback)
        {
            var item = EditorRegistrationInfo.Default.CreateRepositoryItem(editorTypeName) ?? fallback();
            item.OwnerEdit = owner;
            return item;
        }
    }

    /// <summary>A text editor on a TextBox: EditValue shown through the display format.</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private bool _settingText;
        private Color _backColor;

        public TextEdit()
        {
            _properties = EditorProperties.Create(this, EditorTypeName, CreateDefaultProperties);
            _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        public virtual string EditorTypeName => "TextEdit";
        protected virtual RepositoryItem CreateDefaultProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)_properties;
        public event EventHandler EditValueChanged;
        public object StyleController { get; set; }

        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) { ShowValue(); return; }
                _editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public new bool ReadOnly
        {
            get => base.ReadOnly;
            set { base.ReadOnly = value; Properties.ReadOnly = value; }
        }

        protected void ShowValue()
        {
            _settingText = true;
            try { base.Text = Focused ? Properties.EditFormat.GetDisplayText(_editValue) : Properties.GetDisplayText(_editValue); }
            finally { _settingText = false; }
        }

        public override string Text
        {
            get => base.Text;
            set => EditValue = Properties.ParseEditText(value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_settingText) return;
            _editValue = Properties.ParseEditText(base.Text);
            OnEditValueChanged();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        /// <summary>Applies settings: casing, length, read-only and its colour.</summary>
        protected virtual void OnPropertiesChanged()
        {
            CharacterCasing = Properties.CharacterCasing;
            base.ReadOnly = Properties.ReadOnly;
            ApplyReadOnlyColor();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            ApplyReadOnlyColor();
        }

        private void ApplyReadOnlyColor()
        {
            if (_backColor.IsEmpty) _backColor = BackColor;
            var ro = Properties.AppearanceReadOnly;
            BackColor = base.ReadOnly && ro.Options.UseBackColor ? ro.BackColor : _backColor;
        }

        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        public override string EditorTypeName => "MemoEdit";
        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text editor with buttons docked at its side; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel
        {
            Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
            WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty
        };

        public ButtonEdit()
        {
            Controls.Add(_buttons);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        public override string EditorTypeName => "ButtonEdit";
        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        internal void PerformClick(EditorButton button) => Properties.PerformClick(this, button);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // HideTextEditor only makes the text read-only here. DevExpress hides the text box and
            // shows only the buttons.
            if (Properties.TextEditStyle != TextEditStyles.Standard) base.ReadOnly = true;
        }

        private void BuildButtons()
        {
            _buttons.Controls.Clear();
            // With no buttons set, one ellipsis button stands.
            var buttons = Properties.Buttons.Count > 0 ? Properties.Buttons.ToArray() : new[] { new EditorButton() };
            foreach (var b in buttons)
            {
                if (!b.Visible) continue;
                var button = new Button
                {
                    Text = b.GlyphText, Image = b.ImageOptions.Image, Enabled = b.Enabled, Tag = b,
                    Width = b.Width > 0 ? b.Width : 20, Height = Math.Max(ClientSize.Height, 18),
                    Margin = Padding.Empty, FlatStyle = FlatStyle.Flat
                };
                var editorButton = b;
                button.Click += (s, e) => PerformClick(editorButton);
                _buttons.Controls.Add(button);
            }
        }
    }

    /// <summary>A date editor: the text takes a date, and its button opens a calendar.</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit()
        {
            Properties.Buttons.Clear();
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ButtonClick += (s, e) => ShowCalendar();
        }

        public override string EditorTypeName => "DateEdit";
        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!(EditValue is DateTime) && DateTime.TryParse(Text, out var d)) EditValue = d;
            base.OnLeave(e);
        }

        private void ShowCalendar()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            var host = new ToolStripControlHost(cal);
            var drop = new ToolStripDropDown();
            drop.Items.Add(host);
            cal.DateSelected += (s, e) => { EditValue = e.Start; drop.Close(); };
            drop.Show(this, 0, Height);
        }
    }

    /// <summary>A drop-down list of items on a ComboBox; EditValue is the selected or typed item.</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private bool _filling;

        public ComboBoxEdit()
        {
            _properties = EditorProperties.Create(this, EditorTypeName, CreateDefaultProperties);
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public virtual string EditorTypeName => "ComboBoxEdit";
        protected virtual RepositoryItem CreateDefaultProperties() => new RepositoryItemComboBox();
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)_properties;
        public event EventHandler EditValueChanged;
        public object StyleController { get; set; }

        public object EditValue
        {
            get => _editValue;
            set
            {
                _editValue = value;
                _filling = true;
                try
                {
                    var i = IndexOfValue(value);
                    SelectedIndex = i;
                    // With any TextEditStyle but Standard the box is list-only, so a value not in
                    // Items shows no text here. DevExpress shows any EditValue.
                    if (i < 0) Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
                finally { _filling = false; }
                // This is raised even when the value is unchanged, whereas DevExpress raises
                // EditValueChanged only on a change.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
                if (ImageComboBoxItemCollection.SameValue(Items[i], value)) return i;
            return -1;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_filling || SelectedIndex < 0) return;
            _editValue = SelectedItem;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            _editValue = Text;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyProperties()
        {
            var v = _editValue;
            _filling = true;
            try
            {
                Items.Clear();
                foreach (var i in Properties.Items) Items.Add(i);
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                // ReadOnly never blocks input here, because Enabled keeps its value either way.
                // DevExpress keeps a read-only editor from being changed.
                Enabled = !Properties.ReadOnly || Enabled;
            }
            finally { _filling = false; }
            if (v != null) EditValue = v;
        }

        public void BeginInit() { }
        public void EndInit() => ApplyProperties();
    }

    /// <summary>A look-up on a ComboBox bound to its DataSource: shows DisplayMember, EditValue is ValueMember.</summary>
    public class LookUpEdit : ComboBox, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private bool _binding;

        public LookUpEdit()
        {
            _properties = EditorProperties.Create(this, EditorTypeName, () => new RepositoryItemLookUpEdit());
            DropDownStyle = ComboBoxStyle.DropDownList;
            FormattingEnabled = true;
            Properties.PropertiesChanged += (s, e) => Bind();
        }

        public object StyleController { get; set; }
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The selected item's text goes through CustomDisplayText.</summary>
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            if (CustomDisplayText == null || e.ListItem == null || e.ListItem != GetSelectedDataRow()) return;
            var a = new CustomDisplayTextEventArgs(_editValue, Convert.ToString(e.Value));
            CustomDisplayText(this, a);
            e.Value = a.DisplayText;
        }

        public virtual string EditorTypeName => "LookUpEdit";
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)_properties;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                _editValue = value;
                _binding = true;
                try { SelectValue(); }
                finally { _binding = false; }
                RaiseEditValueChanged();
            }
        }

        /// <summary>The data-source row of the current value (a DataRowView for a table).</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(_editValue);

        private void SelectValue()
        {
            if (DataSource == null) return;
            if (_editValue == null || _editValue == DBNull.Value) { SelectedIndex = -1; return; }
            var row = Properties.GetDataSourceRowByKeyValue(_editValue);
            var list = Properties.GetList();
            SelectedIndex = row != null && list != null ? list.IndexOf(row) : -1;
        }

        private void Bind()
        {
            var list = Properties.GetList();
            if (list == null || Properties.DataSource == null) return;
            _binding = true;
            try
            {
                // Only fields of the rows can be members; the others wait for a later setting.
                var fields = ListBindingHelper.GetListItemProperties(list);
                if (DataSource != Properties.DataSource) DataSource = Properties.DataSource;
                DisplayMember = fields.Find(Properties.DisplayMember, true) != null ? Properties.DisplayMember : "";
                ValueMember = fields.Find(Properties.ValueMember, true) != null ? Properties.ValueMember : "";
                SelectValue();
            }
            finally { _binding = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // With no ValueMember, a pick leaves EditValue as it was here. DevExpress then takes
            // the whole row as the value.
            if (_binding || SelectedIndex < 0 || string.IsNullOrEmpty(Properties.ValueMember)) return;
            _editValue = SelectedValue;
            RaiseEditValueChanged();
        }

        private void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() => Bind();
    }

    /// <summary>A check box (or radio button by CheckStyle) on a CheckBox.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private bool _readOnly;

        public CheckEdit()
        {
            _properties = EditorProperties.Create(this, EditorTypeName, () => new RepositoryItemCheckEdit());
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public virtual string EditorTypeName => "CheckEdit";
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)_properties;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => CheckState == CheckState.Indeterminate ? Properties.ValueGrayed
                : Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set
            {
                // Only null or DBNull give the gray state here, and ValueGrayed itself gives
                // Unchecked. DevExpress shows ValueGrayed as gray.
                if (ImageComboBoxItemCollection.SameValue(value, Properties.ValueChecked)) CheckState = CheckState.Checked;
                else if (value == null || value == DBNull.Value) CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else CheckState = CheckState.Unchecked;
            }
        }

        public bool ReadOnly { get => _readOnly || Properties.ReadOnly; set => _readOnly = value; }

        protected override void OnClick(EventArgs e)
        {
            if (ReadOnly) return;
            // A radio-style check is set by a click, never cleared by it.
            if (Properties.CheckStyle == CheckStyles.Radio && Checked) return;
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        private void ApplyProperties()
        {
            if (!string.IsNullOrEmpty(Properties.Caption)) Text = Properties.Caption;
            ThreeState = Properties.AllowGrayed;
            // A radio style still draws a square box here, where DevExpress draws a round one.
            Appearance = Properties.CheckStyle == CheckStyles.Radio ? System.Windows.Forms.Appearance.Normal : Appearance;
        }

        public void BeginInit() { }
        public void EndInit() => ApplyProperties();
    }

    /// <summary>An image box on a PictureBox; SizeMode maps to the PictureBox modes.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItem _properties;

        public PictureEdit()
        {
            _properties = EditorProperties.Create(this, EditorTypeName, () => new RepositoryItemPictureEdit());
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public virtual string EditorTypeName => "PictureEdit";
        public RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)_properties;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>
        /// Anything that is not an Image, a byte array included, clears the picture here.
        /// DevExpress also loads an image from bytes.
        /// </summary>
        public object EditValue { get => Image; set => Image = value as Image; }

        private void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze becomes Zoom, which also enlarges a small image. DevExpress Squeeze only
                // shrinks an image that does not fit.
                case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }
    #endregion

    #region Format rules
    /// <summary>A rule that applies an appearance where an expression over the row is true.</summary>
    public abstract class FormatConditionRuleBase
    {
        internal abstract bool IsFit(DataRow row);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The expression is evaluated by the row's table (DataColumn expression syntax, which takes
    /// the same [Field] = value comparisons).
    /// </summary>
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; } = "";

        internal override bool IsFit(DataRow row)
        {
            if (row == null || string.IsNullOrWhiteSpace(Expression) || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return false;
            try
            {
                // Functions of the DevExpress criteria language that DataColumn expressions lack,
                // such as StartsWith, make the expression throw, so it matches no row.
                foreach (var r in row.Table.Select(Expression))
                    if (r == row) return true;
            }
            catch (Exception)
            {
                // An expression the table can't evaluate applies to no row.
            }
            return false;
        }
    }
    #endregion
}
