using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Error
{
    /// <summary>
    /// The message box of DialogBox: an icon, the message, the buttons asked for and a "details"
    /// part that shows the longer description.
    /// </summary>
    public partial class DialogBoxForm : Form
    {
        private bool _moreShown = true;

        public DialogBoxForm()
        {
            InitializeComponent();
            AggiornaDettagli();
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public string MoreDetails
        {
            get { return textBoxMoreDetails.Text; }
            set
            {
                textBoxMoreDetails.Text = value;
                AggiornaDettagli();
            }
        }

        /// <summary>
        /// Whether the details part is open.
        /// </summary>
        public bool MoreShown
        {
            get { return _moreShown; }
            set
            {
                _moreShown = value;
                AggiornaDettagli();
            }
        }

        public void SetImage(DialogBox.Icon icon)
        {
            switch (icon)
            {
                case DialogBox.Icon.Error:
                    pictureBoxIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case DialogBox.Icon.Information:
                    pictureBoxIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
                case DialogBox.Icon.Warning:
                    pictureBoxIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case DialogBox.Icon.Question:
                    pictureBoxIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                default:
                    pictureBoxIcon.Image = null;
                    break;
            }
        }

        /// <summary>
        /// Shows the buttons of the given set, each closing the form with its DialogResult.
        /// </summary>
        public void SetButtons(MessageBoxButtons buttons)
        {
            flowLayoutPanelButtons.Controls.Clear();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AggiungiPulsanti(DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AggiungiPulsanti(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AggiungiPulsanti(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AggiungiPulsanti(DialogResult.Yes, DialogResult.No);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AggiungiPulsanti(DialogResult.Retry, DialogResult.Cancel);
                    break;
                default:
                    AggiungiPulsanti(DialogResult.OK);
                    break;
            }
        }

        private void AggiungiPulsanti(params DialogResult[] results)
        {
            // The panel flows right to left, so the buttons are added last first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i], AutoSize = true };
                flowLayoutPanelButtons.Controls.Add(button);
                if (i == 0)
                    AcceptButton = button;
                if (results[i] == DialogResult.Cancel || results.Length == 1)
                    CancelButton = button;
            }
        }

        private void AggiornaDettagli()
        {
            bool dettagli = !string.IsNullOrEmpty(textBoxMoreDetails.Text);
            buttonMoreDetails.Visible = dettagli;
            textBoxMoreDetails.Visible = dettagli && _moreShown;
            buttonMoreDetails.Text = _moreShown ? "<< Details" : "Details >>";
        }

        private void buttonMoreDetails_Click(object sender, EventArgs e)
        {
            MoreShown = !MoreShown;
        }
    }
}
