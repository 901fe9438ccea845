using System;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Classe di metadati di estensione di cartelle
    /// </summary>
    public class CartellaPreventiviExt
    {
        /// <summary>
        /// Ottiene o imposta il valore del codice cartella.
        /// </summary>
        public Int32 CartellaId { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore del codice cartella precedente.
        /// </summary>
        public Int32? CartellaIdPrec { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore dello stato precedente.
        /// </summary>
        public String StatoPrec { get; set; }
    }
}
