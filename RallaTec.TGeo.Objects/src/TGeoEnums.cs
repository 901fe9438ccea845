using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
	/// <summary>
	/// Valori speciali di Cartella Costanti
	/// </summary>
	public enum CartelleSpeciali
	{
		/// <summary>
		/// Cartella non speciale
		/// </summary>
		NonDefinita = 0,

		/// <summary>
		/// Cartella radice
		/// </summary>
		Radice,

		/// <summary>
		/// Cartella statistiche
		/// </summary>
		Statistiche,

		/// <summary>
		/// Cartella scadenziario invio
		/// </summary>
		ScandeziarioInvio,

		/// <summary>
		/// Cartella clienti da richiamare
		/// </summary>
		ClientiDaRichiamare,

		/// <summary>
		/// Cartella preventivi con note aperte
		/// </summary>
		PreventiviNoteAperte,

		/// <summary>
		/// Cartella attività
		/// </summary>
		Attivita
	}

	/// <summary>
	/// Modo di forzare un cliente in sola lettura
	/// </summary>
	public enum ForceReadOnlyCustomerMode
	{
		/// <summary>
		/// False
		/// </summary>
		False,

		/// <summary>
		/// True
		/// </summary>
		True,

		/// <summary>
		/// Forzatura su informazione locale
		/// </summary>
		Local,

		/// <summary>
		/// Owner agent
		/// </summary>
		Agent
	}

	/// <summary>
	/// Modi da avviare Metron:
	/// - Nessuna: parametro non valorizzato
	/// - Da finestra di modifica (utilizzato quando si è in fase di inserimento di una nota nella finestra di modifica (non è più in uso)
	/// - Da finestra di principale (azione predefinita)
	/// - Da finestra principale modificando solo il preventivo (da "Data cambiata da preventivo ordine" il flag ScadenzaDallaData è vero)
	/// </summary>
	public enum MetronLaunchMode
	{
		/// <summary>
		/// Non settato
		/// </summary>
		Nessuna = 0,

		/// <summary>
		/// Chiamata da Note nella finestra di modifica
		/// </summary>
		FinestraModifica,

		/// <summary>
		/// Chiamata dal grid dell'attività (senza data nota)
		/// </summary>
		FinestraPrincipale,

		/// <summary>
		/// Chiamata dal grid dell'attività nel singolo preventivo (con data nota)
		/// </summary>
		FinestraPrincipaleSingoloPrev
	}

	/// <summary>
	/// Stato della licenza
	/// </summary>
	public enum StatoLicenza
	{
		/// <summary>
		/// Da verificare (default)
		/// </summary>
		DaVerificare = 0,

		/// <summary>
		/// Valida
		/// </summary>
		Valida,

		/// <summary>
		/// Non valida
		/// </summary>
		NonValida,

		/// <summary>
		/// Scaduta
		/// </summary>
		Scaduta,

		/// <summary>
		/// Errore di validazione
		/// </summary>
		Errore
	}

	/// <summary>
	/// Enumerazione per the allineamento
	/// </summary>
	public enum TipoRichiestaAllineamento
	{
		/// <summary>
		/// Svecchiamento del database
		/// </summary>
		Svecchiamento = 1,

		/// <summary>
		/// Scarica tutti gli ordini di un cliente
		/// </summary>
		DownloadOrdiniCliente = 2
	}

	/// <summary>
	/// TipoOperazioneAllineamento enum.
	/// </summary>
	public enum TipoOperazioneAllineamento
	{
		/// <summary>
		/// Nessuna operazione
		/// </summary>
		Nessuna = 1,

		/// <summary>
		/// Cancella gli oggetti faceenti parte del processo di svecchiamento
		/// </summary>
		CancellaOggetti = 2,

		/// <summary>
		/// Cancella tutti gli oggetti del datasource principale
		/// </summary>
		CancellaTutto = 3,

		/// <summary>
		/// Errore durante il processo
		/// </summary>
		Errore = 4
	}

	/// <summary>
	/// Possibilità di invio della notifica di ordine annullato da cliente
	/// </summary>
	public enum TipoNotificaAnnulloOrdine
	{
		/// <summary>
		/// Non è possibile inviare la notifica di annullo ordine
		/// </summary>
		Nessuna = 1,

		/// <summary>
		/// E' obbligatorio inviare la notifica di annullo ordine
		/// </summary>
		Obbligatoria = 2,

		/// <summary>
		/// Invio facoltativo della notifica
		/// </summary>
		SoloNotifica = 3
	}

	/// <summary>
	/// TipoCalcoloLeadTime enum.
	/// </summary>
	public enum TipoCalcoloLeadTime
	{
		/// <summary>
		/// Lead time false
		/// </summary>
		Nessuno = 1,

		/// <summary>
		/// Lead time remoto
		/// </summary>
		Remoto = 2,

		/// <summary>
		/// Lead time locale
		/// </summary>
		LocaleTGeO = 3,

		/// <summary>
		/// Lead time locale da tabella generale di TGeO
		/// </summary>
		LocaleTGeOGenerale = 4
	}

	/// <summary>
	/// METRON - ACTION enum.
	/// </summary>
	public enum MetronAction
	{
		/// <summary>
		/// Parametro non valorizzato
		/// </summary>
		Nessuna = 0,

		/// <summary>
		/// Imposta il preventivo come nuovo
		/// </summary>
		Nuovo,

		/// <summary>
		/// Imposta il preventivo come modificabile
		/// </summary>
		Modifica,

		/// <summary>
		/// Imposta il preventivo come una copia
		/// </summary>
		Copia,

		/// <summary>
		/// Forza il preventivo come readonly
		/// </summary>
		ReadOnly
	}

	/// <summary>
	/// Nomi delle applicazioni che chiamano TPrint
	/// </summary>
	public enum TPrintAppName
	{
		/// <summary>
		/// TPrint
		/// </summary>
		TPRINT,

		/// <summary>
		/// TRend
		/// </summary>
		TREND,

		/// <summary>
		/// TWalk
		/// </summary>
		TWALK,

		/// <summary>
		/// Virtuo
		/// </summary>
		VIRTUO
	}

	/// <summary>
	/// TipoInoltroOrdine enum.
	/// </summary>
	public enum TipoInoltroOrdine
	{
		/// <summary>
		/// Libreria custom
		/// </summary>
		Libreria_Custom = 1,

		/// <summary>
		/// Mapping Tabella, Clienti, Agenti
		/// </summary>
		Mapping_Tabella_Clienti_Agenti = 2
	}

	/// <summary>
	/// TPRINT - ACTION enum.
	/// </summary>
	public enum TPrintAction
	{
		/// <summary>
		/// Parametro non valorizzato
		/// </summary>
		Nessuna = 0,

		/// <summary>
		/// Apre una singola riga di impostazione dei parametri di batch
		/// </summary>
		Nuovo,

		/// <summary>
		/// Apre una singola riga di impostazione dei parametri di batch in modifica
		/// </summary>
		Modifica,

		/// <summary>
		/// Copia una singola riga di impostazione dei parametri di batch
		/// </summary>
		/// <remarks>
		/// Non è più utilizzata
		/// </remarks>
		Copia,

		/// <summary>
		/// Apre una singola riga di impostazione dei parametri di batch di sola lettura
		/// </summary>
		ReadOnly,

		/// <summary>
		/// Apre la maschera relativa alla richiesta e al controllo della licenza
		/// </summary>
		CheckLicense
	}

	/// <summary>
	/// Impostazione sul tipo di svecchiamento
	/// </summary>
	public enum TipoSvecchiamento
	{
		/// <summary>
		/// Non svecchiare
		/// </summary>
		Nessuno = 1,

		/// <summary>
		/// Svecchia tutti gli ordini
		/// </summary>
		Tutti,

		/// <summary>
		/// Svecchia solo gli ordini senza preventivo (o se lo ha perchè è scaduto o perchè è un agente)
		/// </summary>
		ConOrdine,

		/// <summary>
		/// Svecchia solo i preventivi ordine, e relativi ordini se non inviati
		/// </summary>
		Inviati
	}
}
