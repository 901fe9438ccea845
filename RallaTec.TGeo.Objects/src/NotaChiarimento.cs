using System;
namespace RallaTec.TGeo.Objects
{
        /// <summary>
        /// A clarification note on a quote. Its state is one of the single-letter codes below.
        /// </summary>
        public class NotaChiarimento
        {
                /// <summary>
                /// Default state of a new note, before it is saved.
                /// </summary>
                public const string StatoNotaChiarimento_In_Creazione = "B";
                /// <summary>
                /// Sono note appena inserite da metron o only e ancora visibili
                /// </summary>
                public const string StatoNotaChiarimento_Inserita = "I";
                /// <summary>
                /// Note che sono state scaricate da TGeo o Only e non verranno più scaricate una seconda volta
                /// </summary>
                public const string StatoNotaChiarimento_Scaricata = "S";
                /// <summary>
                /// Note inserite da TGeo o Only, che prevedono la risposta, o che devono tornare a metron
                /// </summary>
                public const string StatoNotaChiarimento_DaRitornare = "R";
                /// <summary>
                /// Nota di metron è stata creduata dalla azienda, rispondendo, viene marcata dall'azienda in attesa di validazione, e genera una nota con stato : RispostaDaValidare
                /// </summary>
                public const string StatoNotaChiarimento_InAttesaValidazione = "C";
                /// <summary>
                /// Nota passa alla fase di validazione, genera una nota RispostaValidate
                /// </summary>
                public const string StatoNotaChiarimento_Validata = "V";
                /// <summary>
                /// Nota annullata da uno qualsiasi dei lati
                /// </summary>
                public const string StatoNotaChiarimento_Annullata = "A";
                /// <summary>
                /// Nota cancellata da uno qsialsi dei lati
                /// </summary>
                public const string StatoNotaChiarimento_Cancellata = "D";
                public PreventivoKey Preventivo { get; set; }
                public string StatoNota { get; set; }
                public Guid Id { get; set; }
                /// <summary>
                /// Guid.Empty means the note has no parent.
                /// </summary>
                public Guid IdNotaPadre { get; set; }
                public int ProgressivoNota { get; set; }
                public string UtenteCreatore { get; set; }
                public string UtenteRisposta { get; set; }
                public string RifMetron { get; set; }
                public DateTime DataCreazione { get; set; }
                public bool RichiedeTraduzione { get; set; }
                public string Descrizione { get; set; }
                public string DescrizioneLingua { get; set; }
                /// <summary>
                /// Shows the translated text when there is one, and the original text otherwise.
                /// </summary>
                public string DescrizioneCliente { get { if (!string.IsNullOrEmpty(DescrizioneLingua)) { return DescrizioneLingua; } else { return Descrizione; } } }
                public string RispostaTradotta { get { if (!string.IsNullOrEmpty(RispostaLingua)) { return RispostaLingua; } else { return Risposta; } } }
                public string Risposta { get; set; }
                public string RispostaLingua { get; set; }
                public NotaChiarimento()
                {
                        this.Preventivo = null;
                        Id = Guid.Empty;
                        IdNotaPadre = Guid.Empty;
                        RifMetron = string.Empty;
                        StatoNota = StatoNotaChiarimento_In_Creazione;
                        RichiedeTraduzione = false;
                        ProgressivoNota = 0;
                        this.DataCreazione = DateTime.Now;
                }
                /// <summary>
                /// Questo metodo rappresenta chiamato dal cliente, per aggiornare le note di chiarimento che non ho (del preventivo attuale)
                /// </summary>
                /// <param name="nuovaNota">Nota di chiarimento Scarica da tavolo dialogo, se null ritorna sempre immediatamente</param>
                public static void mergeAziendaNoNote(NotaChiarimento nuovaNota)
                {
                        if (null == nuovaNota) return;
                        // Cancelled, deleted and validated notes are final and keep their state.
                        if (nuovaNota.StatoNota == StatoNotaChiarimento_Annullata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Cancellata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Validata
                                ) return;
                        nuovaNota.StatoNota = StatoNotaChiarimento_InAttesaValidazione;
                }
                /// <summary>
                /// merge per anzienda
                /// </summary>
                /// <param name="nuovaNota">nota in merge</param>
                /// <param name="notaCorrente">nota corrente</param>
                public static void mergeAzienda(NotaChiarimento nuovaNota, NotaChiarimento notaCorrente)
                {
                        if (null == notaCorrente || null == nuovaNota) return;
                        //se ha risposta
                        if (false == string.IsNullOrEmpty(notaCorrente.Risposta))
                        { nuovaNota.Risposta = notaCorrente.Risposta; }
                        if (false == string.IsNullOrEmpty(notaCorrente.UtenteRisposta))
                        { nuovaNota.UtenteRisposta = notaCorrente.UtenteRisposta; }
                        if (nuovaNota.StatoNota == StatoNotaChiarimento_Annullata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Cancellata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Validata) return;
                        // Keeps the current note's "downloaded" or "awaiting validation" state, so
                        // an incoming inserted or draft copy can't move it back.
                        if ((nuovaNota.StatoNota == StatoNotaChiarimento_Inserita || nuovaNota.StatoNota == StatoNotaChiarimento_In_Creazione))
                        {
                                if ((notaCorrente.StatoNota == StatoNotaChiarimento_Scaricata || notaCorrente.StatoNota == StatoNotaChiarimento_InAttesaValidazione))
                                {
                                        nuovaNota.StatoNota = notaCorrente.StatoNota;
                                }
                        }

                }
                /// <summary>
                /// merge per cliente
                /// </summary>
                /// <param name="nuovaNota"></param>
                /// <param name="notaCorrente"></param>
                public static void mergeCliente(NotaChiarimento nuovaNota, NotaChiarimento notaCorrente)
                {
                        if (null == notaCorrente || null == nuovaNota) return;
                        //se ha risposta
                        if (false == string.IsNullOrEmpty(notaCorrente.Risposta))
                        { nuovaNota.Risposta = notaCorrente.Risposta; }
                        if (false == string.IsNullOrEmpty(notaCorrente.UtenteRisposta))
                        { nuovaNota.UtenteRisposta = notaCorrente.UtenteRisposta; }
                        if (nuovaNota.StatoNota == StatoNotaChiarimento_Annullata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Cancellata ||
                                nuovaNota.StatoNota == StatoNotaChiarimento_Validata) return;
                }
        }
}
