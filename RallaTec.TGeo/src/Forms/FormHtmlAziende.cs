/*
 * Modal browser dialog that shows an HTML page for a company and lets the user pick a collection.
 * The choice is made by navigating to a page whose URL contains "stop.html" and whose "codice"
 * query value names the collection.
 */
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System;
using System.Collections.Specialized;
using System.Web;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Helpers;

namespace RallaTec.TGeo.Forms
{
	public partial class FormHtmlAziende : Form
	{
		private readonly string NomeHtml;
		public string NomeCollezione { get; set; }
		public static bool GetAziendaCollezione(Azienda a)
		{
            var f = new FormHtmlAziende(a.PathHtml);
            // Exports the company's JSON, using the current language and collection passwords,
            // before the page is shown.
            a.EsportaJson(Properties.Settings.Default.LanguageCode, PasswordCollezioni.GetListaPasswords());
            // The && short-circuits, so SetCollezioneSel runs only after the dialog returns OK.
            return ((f.ShowDialog() == DialogResult.OK) && a.SetCollezioneSel(f.NomeCollezione));
        }
        public FormHtmlAziende(string nomeHtml)
		{
			InitializeComponent();
			NomeHtml = nomeHtml;
		}

		private void FormHtmlAziende_Load(object sender, EventArgs e)
		{
			webBrowserAziende.Navigate(new Uri("file://" + MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, NomeHtml)));
		}

		private void WebBrowserAziende_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (e.Url.AbsolutePath.Contains("Stop.html"))
			{
				var s = e.Url.AbsolutePath;
			}
		}

		private void WebBrowserAziende_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			// The check is case-insensitive. Setting DialogResult ends the modal dialog with
			// NomeCollezione taken from the query string, which may be null if "codice" is absent.
			if (webBrowserAziende.Url.AbsoluteUri.ToLower().Contains("stop.html"))
			{
				NameValueCollection item = System.Web.HttpUtility.ParseQueryString(webBrowserAziende.Url.Query);
				NomeCollezione = item["codice"];
				DialogResult = DialogResult.OK;
			}
		}

		private void BTCancel_Click(object sender, EventArgs e)
		{
            Close();
        }
	}
}
