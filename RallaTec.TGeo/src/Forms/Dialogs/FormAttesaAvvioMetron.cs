using System;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Waiting window shown while an outside application (Metron, TPrint and the like) starts
    /// and talks over its pipe. The helpers write into textBoxMessages, progressBarMain and
    /// labelStatus directly; ErrorMode shows the message log so the failure can be read.
    /// </summary>
    public partial class FormAttesaAvvioMetron : Form
    {
        private bool _errorMode;

        public FormAttesaAvvioMetron(string nomeApplicazione)
        {
            InitializeComponent();
            Text = string.Format(TranslateManager.Traduci("Avvio {0} in corso..."), nomeApplicazione);
            labelAttesa.Text = string.Format(TranslateManager.Traduci("Attendere l'avvio di {0}"), nomeApplicazione);
        }

        /// <summary>
        /// True while the handshake is in error: the log opens and the window is marked red.
        /// </summary>
        public bool ErrorMode
        {
            get { return _errorMode; }
            set
            {
                if (_errorMode == value)
                    return;
                _errorMode = value;
                labelAttesa.ForeColor = value ? Color.Red : SystemColors.ControlText;
                if (value)
                    textBoxMessages.Visible = true;
            }
        }

        /// <summary>
        /// Starts a new session: empty log, bar at zero, no error.
        /// </summary>
        public void clearSession()
        {
            textBoxMessages.Clear();
            progressBarMain.Value = 0;
            labelStatus.Text = string.Empty;
            ErrorMode = false;
        }

        private void labelAttesa_DoubleClick(object sender, EventArgs e)
        {
            textBoxMessages.Visible = !textBoxMessages.Visible;
        }
    }
}
