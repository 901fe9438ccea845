using System;
using System.Windows.Forms;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Asks a user name and password for the order server. The static helpers keep the accepted
    /// credentials in WebServiceCredentials, keyed by the server's URL, so a login is asked again
    /// only when the cached one has expired.
    /// </summary>
    public partial class FormWebServiceRequestPassword : Form
    {
        public FormWebServiceRequestPassword(string titolo, string messaggio, string utente)
        {
            InitializeComponent();
            TraduciForm();
            if (!string.IsNullOrEmpty(titolo))
                Text = titolo;
            labelMessaggio.Text = messaggio ?? string.Empty;
            textBoxUtente.Text = utente ?? string.Empty;
        }

        public string UserName
        {
            get { return textBoxUtente.Text.Trim(); }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Accesso al server");
            TranslateManager.Traduci(labelUtente, "Utente");
            TranslateManager.Traduci(labelPassword, "Password");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormWebServiceRequestPassword_Shown(object sender, EventArgs e)
        {
            if (textBoxUtente.Text.Length > 0)
                textBoxPassword.Focus();
        }

        /// <summary>
        /// Shows the prompt; null when the user cancels.
        /// </summary>
        private static WebServiceCredentials Prompt(string titolo, string messaggio, string utente, IWin32Window parent)
        {
            using (var f = new FormWebServiceRequestPassword(titolo, messaggio, utente))
            {
                if (f.ShowDialog(parent) != DialogResult.OK)
                    return null;
                return new WebServiceCredentials(f.UserName, f.Password, DateTime.Now);
            }
        }

        /// <summary>
        /// Logs in to the order server of sm. Cached credentials younger than timeoutMinutes are
        /// reused without asking; otherwise the prompt repeats until the server accepts the login
        /// or the user cancels, which returns false.
        /// </summary>
        public static bool ServerLogin(ServerManager sm, IWin32Window parent, double timeoutMinutes)
        {
            if (sm == null)
                return false;

            if (WebServiceCredentials.GetWebServiceCredentials(sm.ServerURL, timeoutMinutes) != WebServiceCredentials.Empty)
                return true;

            string messaggio = sm.GetAmbiente() != null ? sm.GetAmbiente().NomeVisibile : string.Empty;
            string utente = WebServiceCredentials.LastLoginUser(sm.ServerURL, string.Empty);
            while (true)
            {
                WebServiceCredentials cred = Prompt(TranslateManager.Traduci("Accesso al server"), messaggio, utente, parent);
                if (cred == null)
                    return false;

                if (WebServiceCredentials.AuthWebServiceCredentials(sm, sm.IDPostazione, cred))
                {
                    WebServiceCredentials.SetWebServiceCredentials(sm.ServerURL, cred);
                    return true;
                }
                utente = cred.UserName;
                messaggio = TranslateManager.Traduci("Utente o password non validi.");
            }
        }

        /// <summary>
        /// Credentials for a server call that authenticates on its own, such as a custom function.
        /// They are not checked here; null when the user cancels.
        /// </summary>
        public static WebServiceCredentials GenericLogin(ServerManager sm, IWin32Window parent)
        {
            string utente = sm != null ? WebServiceCredentials.LastLoginUser(sm.ServerURL, string.Empty) : string.Empty;
            return Prompt(TranslateManager.Traduci("Autenticazione"), string.Empty, utente, parent);
        }

        /// <summary>
        /// Logs in to the web server (IIS) that hosts the service: the credentials are tried with
        /// a ping and kept for the server when it answers.
        /// </summary>
        public static bool WebServerLogin(ServerManager sm, IWin32Window parent)
        {
            if (sm == null)
                return false;

            WebServiceCredentials cred = Prompt(TranslateManager.Traduci("Accesso al web server"), sm.BaseURL, WebServiceCredentials.GetIISCredentials(sm.ServerURL).UserName, parent);
            if (cred == null || !WebServiceCredentials.AuthIISCredentials(sm, cred))
                return false;

            WebServiceCredentials.SetIISCredentials(sm.ServerURL, cred);
            WebServiceCredentials.SetIISCredentials(sm.BaseURL, cred);
            return true;
        }

        /// <summary>
        /// Asks credentials with no server to check them against; WebServiceCredentials.Empty when
        /// the user cancels.
        /// </summary>
        public static WebServiceCredentials promptForGenericCredentials(string messaggio, IWin32Window parent)
        {
            return Prompt(TranslateManager.Traduci("Autenticazione"), messaggio, string.Empty, parent) ?? WebServiceCredentials.Empty;
        }

        /// <summary>
        /// Asks the credentials of an environment's online services, starting from userName;
        /// WebServiceCredentials.Empty when the user cancels.
        /// </summary>
        public static WebServiceCredentials promptForWebServiceCredentials(string messaggio, string userName, Ambiente ambiente, IWin32Window parent)
        {
            string titolo = ambiente != null ? ambiente.NomeVisibile : TranslateManager.Traduci("Autenticazione");
            return Prompt(titolo, messaggio, userName, parent) ?? WebServiceCredentials.Empty;
        }
    }
}
