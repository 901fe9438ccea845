// Stand-in for the AeroWizard form (FixSoft.Fixed.Forms), which no registry serves: a wizard
// form with a title, pages on a tab control without tabs, a back arrow and Next/Finish and Cancel
// buttons; the members that JaldaTor.TGeO.GUI's WizardTraduciNota calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FixSoft.Fixed.Forms
{
    /// <summary>
    /// The pages of the wizard: a TabControl whose tab headers are not shown.
    /// </summary>
    public class WizardTabs : TabControl
    {
        public WizardTabs()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }

    public class AeroWizard : Form
    {
        public delegate void NextClickedEventHandler(object sender, CancelEventArgs e);

        public delegate void FinishClickedEventHandler(object sender, CancelEventArgs e);

        protected Panel TitlePanel;
        protected PictureBox TitlePicture;
        protected Label Title;
        protected PictureBox BackBox;
        protected WizardTabs WizardTabs;
        protected Panel WizardBase;
        private readonly Button _buttonNext;
        private readonly Button _buttonCancel;
        private readonly ToolTip _toolTip;
        private string _textNext = "Next";
        private string _textFinish = "Finish";

        public event NextClickedEventHandler NextClicked;
        public event FinishClickedEventHandler FinishClicked;

        public AeroWizard()
        {
            TitlePanel = new Panel { Dock = DockStyle.Top, Height = 56 };
            BackBox = new PictureBox { Location = new Point(4, 16), Size = new Size(24, 24), Cursor = Cursors.Hand };
            BackBox.Paint += BackBox_Paint;
            BackBox.Click += (s, e) => Indietro();
            TitlePicture = new PictureBox { Location = new Point(32, 4), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
            Title = new Label { Location = new Point(88, 20), AutoSize = true, Font = new Font(Font.FontFamily, 10f) };
            TitlePanel.Controls.Add(BackBox);
            TitlePanel.Controls.Add(TitlePicture);
            TitlePanel.Controls.Add(Title);

            WizardTabs = new WizardTabs { Dock = DockStyle.Fill };
            WizardTabs.SelectedIndexChanged += (s, e) => AggiornaPulsanti();
            WizardTabs.ControlAdded += (s, e) => AggiornaPulsanti();

            WizardBase = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            _buttonCancel = new Button { Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Size = new Size(80, 26), Text = "Cancel" };
            _buttonNext = new Button { Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Size = new Size(80, 26), Text = _textNext };
            _buttonCancel.Location = new Point(WizardBase.Width - 92, 9);
            _buttonNext.Location = new Point(WizardBase.Width - 180, 9);
            _buttonNext.Click += (s, e) => Avanti();
            _buttonCancel.Click += (s, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            WizardBase.Controls.Add(_buttonNext);
            WizardBase.Controls.Add(_buttonCancel);
            _toolTip = new ToolTip();

            Controls.Add(WizardTabs);
            Controls.Add(WizardBase);
            Controls.Add(TitlePanel);
            AcceptButton = _buttonNext;
            CancelButton = _buttonCancel;
            AggiornaPulsanti();
        }

        #region Texts

        public string Backward_ToolTipTitle
        {
            get { return _toolTip.ToolTipTitle; }
            set { _toolTip.ToolTipTitle = value; }
        }

        public string LanguageTexts_Backward
        {
            get { return _toolTip.GetToolTip(BackBox); }
            set { _toolTip.SetToolTip(BackBox, value); }
        }

        public string LanguageTexts_Cancel
        {
            get { return _buttonCancel.Text; }
            set { _buttonCancel.Text = value; }
        }

        public string LanguageTexts_Next
        {
            get { return _textNext; }
            set
            {
                _textNext = value;
                AggiornaPulsanti();
            }
        }

        public string LanguageTexts_Finish
        {
            get { return _textFinish; }
            set
            {
                _textFinish = value;
                AggiornaPulsanti();
            }
        }

        #endregion

        private bool UltimaPagina
        {
            get { return WizardTabs.SelectedIndex >= WizardTabs.TabCount - 1; }
        }

        private void AggiornaPulsanti()
        {
            _buttonNext.Text = UltimaPagina ? _textFinish : _textNext;
            BackBox.Enabled = WizardTabs.SelectedIndex > 0;
            BackBox.Invalidate();
        }

        /// <summary>
        /// Next asks NextClicked first; on the last page Finish asks FinishClicked and closes the
        /// wizard with OK unless a handler cancels.
        /// </summary>
        private void Avanti()
        {
            CancelEventArgs args = new CancelEventArgs();
            NextClicked?.Invoke(this, args);
            if (args.Cancel)
                return;
            if (!UltimaPagina)
            {
                WizardTabs.SelectedIndex++;
                return;
            }
            CancelEventArgs finish = new CancelEventArgs();
            FinishClicked?.Invoke(this, finish);
            if (finish.Cancel)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Indietro()
        {
            if (WizardTabs.SelectedIndex > 0)
                WizardTabs.SelectedIndex--;
        }

        private void BackBox_Paint(object sender, PaintEventArgs e)
        {
            Color color = BackBox.Enabled ? Color.SteelBlue : Color.LightGray;
            using (SolidBrush brush = new SolidBrush(color))
            {
                int h = BackBox.Height;
                e.Graphics.FillPolygon(brush, new[] { new Point(4, h / 2), new Point(h - 4, 4), new Point(h - 4, h - 4) });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
