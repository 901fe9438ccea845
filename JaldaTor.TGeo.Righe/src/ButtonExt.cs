/*
 * Builds a clickable panel with an image square on the left and a caption label. It behaves as a
 * plain button, a toggle (Check) or one of a mutually exclusive set (Option). Clicks and mouse
 * events from the label, the image and the control itself all go to the same handlers, which raise
 * the control's Click and recolour the background; a checked button keeps the Highlight colour and
 * ignores hover colours. The caption is word-wrapped to the label width and the font is stepped
 * down while the text overflows, then reset to its first size on resize or new text. The file also
 * holds a popup menu that opens above its point and a grid button editor that shows cell tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Componente per pulsanti sul display
    /// </summary>
    [DefaultEvent("Click")]
    public partial class ButtonExt : XtraUserControl
    {
        /// <summary>
        /// Kept so that TextAlignment and check_Load can reapply it to the caption label.
        /// </summary>
        private HorzAlignment textAlignment = HorzAlignment.Near;
        /// <summary>
        /// Raw caption text as set; the label may show a wrapped copy with line breaks.
        /// </summary>
        private string val;
        /// <summary>
        /// Only meaningful when CheckedStyle is not Button; the getter hides it then.
        /// </summary>
        private bool c; // Stato del check
        /// <summary>
        /// Guards the Checked setter against re-entry while it unchecks the other options.
        /// </summary>
        private bool inCheck; // Se sono in modifica Check
        /// <summary>
        /// Background captured in the constructor, restored whenever the button is neither checked
        /// nor hovered.
        /// </summary>
        private readonly Color oldBackc;
        /// <summary>
        /// Set while check_Click runs, so that the Click it raises through OnClick, which reaches
        /// check_Click again, returns at once.
        /// </summary>
        private bool onc; // on Click
        /// <summary>
        /// -1 means not yet recorded; lbCaption_Paint stores the starting font size here on its
        /// first run, and Text and Resize restore it.
        /// </summary>
        private float fontsizeorigine = -1;
        private SuperToolTip superTipAs;
        /// <summary>
        /// Button never reports Checked; Check flips on each click; Option becomes checked on click
        /// and unchecks the other Option buttons in ButtonOption and in the same parent.
        /// </summary>
        public enum CheckedStyleEnum
        {
            Button,
            Check,
            Option
        }

        /// <summary>
        /// Super tooltip shown by check_MouseEnter through toolTipController1 and hidden on mouse
        /// leave.
        /// </summary>
        [Editor("DevExpress.XtraEditors.Design.ToolTipContainerUITypeEditor, DevExpress.XtraEditors.v22.1.Design",
            typeof(System.Drawing.Design.UITypeEditor))]
        public SuperToolTip SuperTipAs
        {
            get => superTipAs;
            set => superTipAs = value;
        }

        /// <summary>
        /// Extra Option buttons, possibly under another parent, that are unchecked when this one
        /// becomes checked.
        /// </summary>
        [Category(@"Ixteria")]
        public List<ButtonExt> ButtonOption { get; } = new List<ButtonExt>();

        /// <summary>
        /// Colour of the one-pixel frame drawn in OnPaint.
        /// </summary>
        [Category(@"Ixteria")]
        [DefaultValue(typeof(Color), "230;230;230")]
        public Color BorderColor { get; set; } = Color.FromArgb(230, 230, 230);

        private bool showImage = true;

        /// <summary>
        /// Pulsante
        /// </summary>
        public ButtonExt()
        {
            InitializeComponent();
            // Taken after InitializeComponent, so it is the colour in effect once the designer
            // setup has run.
            oldBackc = BackColor;
            AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Setting it also pushes the value to the label at once; ShowImage overrides it with Near
        /// or Center.
        /// </summary>
        [Category(@"Ixteria")]
        [DefaultValue(HorzAlignment.Near)]
        /// <summary>
        /// Allineatamento Testo
        /// </summary>
        public HorzAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                lbCaption.Appearance.TextOptions.HAlignment = textAlignment;
            }
        }

        [Category(@"Ixteria")]
        [DefaultValue(true)]
        /// <summary>
        /// Tipo di Check
        /// </summary>
        public CheckedStyleEnum CheckedStyle { get; set; }

        [Category(@"Ixteria")]
        /// <summary>
        /// Pulsante cliccato
        /// </summary>
        public bool Checked
        {
            get
            {
                // A Button-style control always reports false, whatever c holds.
                if (CheckedStyle == CheckedStyleEnum.Button) return false;
                return c;
            }
            set
            {
                // Re-entry and Button style are ignored, so nested calls made from the option
                // loops below do nothing on this instance.
                if (inCheck || CheckedStyle == CheckedStyleEnum.Button) return;
                try
                {
                    inCheck = true;
                    // A checked Option stays checked: any assignment returns without change. Other
                    // code unchecks it by switching it to Check style first, as the loops below
                    // do.
                    if (c && CheckedStyle == CheckedStyleEnum.Option)
                        return;
                    c = value;
                    // Highlight marks the checked state; false restores the constructor's colour.
                    BackColor = c ? SystemColors.Highlight : oldBackc;
                    // Only an Option that has just become checked goes on to uncheck others.
                    if (!c || CheckedStyle != CheckedStyleEnum.Option) return;
                    foreach (var s in ButtonOption)
                    {
                        if (s.CheckedStyle != CheckedStyleEnum.Option) continue;
                        // Switching to Check for the assignment gets past the early return for
                        // checked Options, then the style is restored.
                        s.CheckedStyle = CheckedStyleEnum.Check;
                        s.Checked = false;
                        s.CheckedStyle = CheckedStyleEnum.Option;
                    }

                    if (Parent == null) return;
                    foreach (var control in Parent.Controls)
                    {
                        // Exact type match, so subclasses are skipped. This button also matches,
                        // but its inCheck is still true, so its own setter returns at once and it
                        // stays checked.
                        if (control.GetType() != typeof(ButtonExt)) continue;
                        if (!(control as ButtonExt).CheckedStyle.Equals(CheckedStyleEnum.Option)) continue;
                        (control as ButtonExt).CheckedStyle = CheckedStyleEnum.Check;
                        (control as ButtonExt).Checked = false;
                        (control as ButtonExt).CheckedStyle = CheckedStyleEnum.Option;
                    }
                }
                finally
                {
                    // Cleared on the early returns inside try as well.
                    inCheck = false;
                }
            }
        }

        /// <summary>
        /// Size a new instance starts with, before InitializeComponent sets 222 x 35.
        /// </summary>
        protected override Size DefaultSize
            => new Size(222, 40);

        [DefaultValue(true)]
        /// <summary>
        /// Abilita o meno il pulsante
        /// </summary>
        public new bool Enabled
        {
            get => base.Enabled;
            set
            {
                // Hides the base property so the label and image panel, which take their own
                // clicks, are disabled together with the control.
                base.Enabled = value;
                lbCaption.Enabled = value;
                panImg.Enabled = value;
            }
        }

        [Category(@"Ixteria")]
        /// <summary>
        /// Immagine del pulsante
        /// </summary>
        public Image Image
        {
            get => panImg.BackgroundImage;
            set => panImg.BackgroundImage = value;
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Editor(
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
            typeof(System.Drawing.Design.UITypeEditor))]
        /// <summary>
        /// Testo del pulsante
        /// </summary>
        public override string Text
        {
            // Never returns null; null or empty stored text reads as an empty string.
            get => string.IsNullOrEmpty(val) ? "" : val;
            set
            {
                val = value;
                try
                {
                    var v = new Action(() =>
                    {
                        // Resetting the font to the recorded starting size lets lbCaption_Paint
                        // shrink it again for the new text.
                        if (fontsizeorigine > 0)
                            Font = new Font(Font.FontFamily, fontsizeorigine, Font.Style);
                        lbCaption.Text = value;
                        lbCaption.Refresh();
                    });
                    // From another thread the update is queued to the UI thread with BeginInvoke,
                    // and the setter returns before it runs.
                    if (InvokeRequired)
                        BeginInvoke(v);
                    else
                        v();
                }
                catch
                {
                    // If the invoke path throws, the same update runs directly on the calling
                    // thread.
                    if (fontsizeorigine > 0)
                        Font = new Font(Font.FontFamily, fontsizeorigine, Font.Style);
                    lbCaption.Text = value;
                    lbCaption.Refresh();
                }
            }
        }

        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Font), @"Tahoma, 12pt")]
        public override Font Font
        {
            get => base.Font;
            set
            {
                base.Font = value;
                // Copied to the label, whose text is what gets measured and drawn.
                lbCaption.Font = value;
            }
        }

        [Category(@"Ixteria")]
        [DefaultValue(true)]
        public bool ShowImage
        {
            get => showImage;
            set
            {
                showImage = value;
                // With the image, the panel is made square and the label fills the rest with
                // left-aligned text; without it, the label spans the whole width, centred.
                // Example: a 222 wide button with a 31 high panel at Left 2 puts the label at 33,
                // 189 wide.
                if (value)
                {
                    panImg.Visible = true;
                    panImg.Width = panImg.Height;
                    lbCaption.Left = panImg.Right;
                    lbCaption.Width = Width - lbCaption.Left;
                    TextAlignment = HorzAlignment.Near;
                }
                else
                {
                    panImg.Visible = false;
                    lbCaption.Left = 0;
                    lbCaption.Width = Width;
                    TextAlignment = HorzAlignment.Center;
                }
            }
        }

        public void PerformClick()
        {
            // Raises Click; check_Click is subscribed to it, so a Check or Option button changes
            // state as with a mouse click.
            OnClick(new EventArgs());
        }

        /// <summary>
        /// Disegna
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            // DrawRectangle covers one pixel more than width and height, so trimming by 2 keeps
            // the frame inside: a 222 x 35 control gets a frame from 0,0 to 220,33.
            r.Width -= 2;
            r.Height -= 2;
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(BorderColor), 1), r);
        }

        /// <summary>
        /// Load
        /// </summary>
        private void check_Load(object sender, EventArgs e)
        {
            // Copies font and alignment to the label, then assigning Checked to itself reruns the
            // setter so that the background matches the stored state; an already checked Option
            // returns early.
            lbCaption.Font = Font;
            lbCaption.Appearance.TextOptions.HAlignment = textAlignment;
            Checked = Checked;
        }

        /// <summary>
        /// Click sul pulsante
        /// </summary>
        private void check_Click(object sender, EventArgs e)
        {
            try
            {
                // OnClick below raises Click, which is wired to this handler; the flag makes that
                // nested call return.
                if (onc) return;
                onc = true;
                // A Check button flips; an Option always ends checked, since the setter refuses to
                // uncheck a checked Option.
                if (CheckedStyle != CheckedStyleEnum.Button)
                    Checked = !Checked;

                OnClick(e);
            }
            finally
            {
                onc = false;
            }
        }

        /// <summary>
        /// Pointer nel pulsante
        /// </summary>
        private void check_MouseEnter(object sender, EventArgs e)
        {
            // Hover darkens only an unchecked button, so the Highlight of a checked one stays.
            if (!Checked) BackColor = SystemColors.ControlDark;
            var args = new ToolTipControllerShowEventArgs
            {
                SuperTip = superTipAs,
                ToolTipType = ToolTipType.SuperTip
            };
            toolTipController1.ShowHint(args);
        }

        /// <summary>
        /// Pointer in uscita dal pulsante
        /// </summary>
        private void check_MouseLeave(object sender, EventArgs e)
        {
            if (!Checked)
            {
                BackColor = oldBackc;
            }

            toolTipController1.HideHint();
        }

        /// <summary>
        /// Pulsante immagine premuto
        /// </summary>
        private void check_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Checked)
                BackColor = SystemColors.ControlDarkDark;
        }

        /// <summary>
        /// Pulsante immagine rilasciato
        /// </summary>
        private void check_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Checked)
            {
                // On release the hover colour returns only if the pointer is still over the
                // control; otherwise the normal colour does.
                if (ClientRectangle.Contains(PointToClient(MousePosition)))
                    BackColor = SystemColors.ControlDark;
                else
                    BackColor = oldBackc;
            }
        }

        /// <summary>
        /// Uscito
        /// </summary>
        private void buttonExt_Leave(object sender, EventArgs e)
        {
            // Leave (focus lost) resets the pressed or hover colour on unchecked buttons.
            if (!Checked)
                BackColor = oldBackc;
        }

        private void lbCaption_Paint(object sender, PaintEventArgs e)
        {
            // At design time the caption is neither wrapped nor shrunk.
            if (DesignMode) return;
            if (fontsizeorigine == -1)
                fontsizeorigine = Font.Size;

            // The label shows the wrapped copy while Text keeps the unwrapped value, so each paint
            // wraps again from the original.
            var s = WrapText(Font, Text, lbCaption.Width);
            lbCaption.Text = s;

            // If the wrapped text is still taller or wider than the label, the font drops by 0.2
            // pt and later paints repeat the check, so 12 pt steps to 11.8, then 11.6.
            var rect = TextRenderer.MeasureText(s, Font, lbCaption.Size, TextFormatFlags.NoPadding);
            if (rect.Height > lbCaption.Height || rect.Width > lbCaption.Width)
                Font = new Font(Font.FontFamily, Font.Size - 0.2f, Font.Style);
        }

        private void ButtonExt_Resize(object sender, EventArgs e)
        {
            // The image square is 4 pixels shorter than the control: at height 35 it is 31 x 31,
            // and the label starts at 37 and is 185 wide on a 222 wide button.
            panImg.Height = Height - 4;
            panImg.Width = panImg.Height;
            // Restoring the starting font size lets the next label paint shrink it again for the
            // new size.
            if (fontsizeorigine > 0)
                Font = new Font(Font.FontFamily, fontsizeorigine, Font.Style);
            lbCaption.Refresh();
            // Without an image the label keeps the position ShowImage gave it.
            if (!ShowImage) return;
            lbCaption.Left = panImg.Width + 6;
            lbCaption.Width = Width - lbCaption.Left;
        }

        /// <summary>
        /// Greedy word wrap. Words split on single spaces join the current line while it measures
        /// narrower than maxLineWidth; a word that overflows starts a new line after a CRLF. The
        /// first word always stays on the first line even when too wide. Example: if "Nuova riga"
        /// fits but "Nuova riga totale" does not, the result has "totale" on a second line. Empty
        /// text gives an empty string.
        /// </summary>
        public string WrapText(Font f, string text, float maxLineWidth)
        {
            var words = text.Split(' ');
            var sb = "";
            var line = "";
            var first = true;
            foreach (var word in words)
            {
                if (first)
                    line = line + word;
                else
                    line = line + " " + word;

                // The huge height leaves height unbounded, so only width decides.
                if (TextRenderer.MeasureText(line, f, new Size((int) maxLineWidth, 99999), TextFormatFlags.NoPadding)
                        .Width < maxLineWidth)
                {
                    if (first)
                        sb = sb + word;
                    else
                        sb = sb + " " + word;
                    first = false;
                }
                else
                {
                    if (first)
                        sb = sb + word;
                    else
                        sb = sb + "\r\n" + word;
                    first = false;
                    // The overflowing word becomes the start of the next measured line.
                    line = word;
                }
            }

            return sb;
        }
    }

    /// <summary>
    /// Popup menu whose location comes from MyLocationInfo, so it opens above the requested point.
    /// </summary>
    public class MyPopupMenu : DevExpress.XtraBars.PopupMenu
    {
        public MyPopupMenu(System.ComponentModel.IContainer container) : base(container)
        {
        }

        [SuppressMessage("ReSharper", "VirtualMemberNeverOverridden.Global")]
        protected override DevExpress.XtraBars.ViewInfo.LocationInfo CalcLocationInfo(Point p)
        {
            return new MyLocationInfo(p);
        }
    }

    public class MyLocationInfo : DevExpress.XtraBars.ViewInfo.LocationInfo
    {
        public MyLocationInfo(Point onePoint) : base(onePoint) { }

        /// <summary>
        /// Moves the popup up by its own height and clamps at 0: a base Y of 500 with a 200 high
        /// menu gives 300, and a base Y of 100 gives 0.
        /// </summary>
        protected override int CalcY()
        {
            var y = base.CalcY();
            y -= WindowSize.Height;
            if (y < 0)
            {
                y = 0;
            }

            return y;
        }

    }

    /// <summary>
    /// Repository item for grid columns that shows a tooltip when the pointer is over one of its
    /// cells.
    /// </summary>
    [UserRepositoryItem("RegisterCustomButtonEdit")]
    public class RepositoryItemCustomButtonEdit : RepositoryItemButtonEdit
    {
        public const string CustomButtonEditName = "CustomButtonEdit";
        private readonly ToolTipController tt;
        public string ToolTip { get; set; }

        /// <summary>
        /// Registration runs once, the first time this class is touched.
        /// </summary>
        static RepositoryItemCustomButtonEdit()
        {
            Register();
        }
        public RepositoryItemCustomButtonEdit()
        {
            // Each instance adds a handler to the shared default controller, so hints for any
            // control pass through it.
            tt = ToolTipController.DefaultController;
            tt.GetActiveObjectInfo += (tt_GetActiveObjectInfo);
        }

        /// <summary>
        /// Returns without setting e.Info unless the pointer is over a data-row cell of a column
        /// whose effective editor is this item; negative row handles, such as group rows, are
        /// skipped.
        /// </summary>
        private void tt_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // getting the control and check whether it's grid or not

            if (!(e.SelectedControl is DevExpress.XtraGrid.GridControl grid)) return;

            // getting view for specified point
            if (!(grid.GetViewAt(e.ControlMousePosition) is DevExpress.XtraGrid.Views.Grid.GridView view)) return;

            // studying hintinformation about cell/column/etc for specified point
            var info = view.CalcHitInfo(e.ControlMousePosition);

            // checking column
            if (info.Column == null || info.RowHandle == int.MinValue || info.RowHandle < 0) return;

            // if column is current, then give tooltip
            if (info.Column.RealColumnEdit != this) return;
            // The hit kind plus the row handle identifies the tooltip target, so another row gives
            // another object.
            var hit = info.HitTest + info.RowHandle;
            // ToolTip is filled from the hovered cell only while it is empty; once set, the same
            // text is reused for later cells.
            if (string.IsNullOrEmpty(ToolTip))
                ToolTip = view.GetRowCellValue(info.RowHandle, info.Column)?.ToString();
            // .... and prepare tooltip
            var res = new ToolTipControlInfo(hit, ToolTip)
            {
                ToolTipPosition = grid.PointToScreen(e.ControlMousePosition),
                ImmediateToolTip = true
            };

            // finally - giving information
            e.Info = res;
        }

        public override string EditorTypeName => CustomButtonEditName;

        /// <summary>
        /// Registration of the 'CustomButtonEdit'.
        /// </summary >
        public static void Register()
        {
            // Maps the editor name to MyButtonEdit, this repository type, and the standard button
            // edit view info, painter and accessibility classes; both static constructors call it.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomButtonEditName,
                typeof(MyButtonEdit),
                typeof(RepositoryItemCustomButtonEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                new ButtonEditPainter(),
                true,
                null,
                typeof(DevExpress.Accessibility.ButtonEditAccessible)));
        }
    }

    /// <summary>
    /// Represents the CustomButtonEdit.
    /// </summary >
    public class MyButtonEdit : ButtonEdit
    {
        static MyButtonEdit()
        {
            RepositoryItemCustomButtonEdit.Register();
        }


        public MyButtonEdit()
        {
        }

        public override string EditorTypeName => RepositoryItemCustomButtonEdit.CustomButtonEditName;

        /// <summary>
        /// Typed view of the base properties; null if they are not a
        /// RepositoryItemCustomButtonEdit.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomButtonEdit Properties => base.Properties
            as RepositoryItemCustomButtonEdit;
    }
}
