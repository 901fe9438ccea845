using System;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Classe di metadati di cartelle
    /// </summary>      
    public class Cartella
    {
        //Cartelle di Sistema
        public const Int32 Custom = 0;
        /// <summary>
        /// Ids of the system folders. Custom is 0.
        /// </summary>
        public const Int32 Home = 1;
        public const Int32 Preventivi = 2;
        public const Int32 Ordini = 3;
        public const Int32 Consegnati = 4;
        public const Int32 Cestino = 5;
        public const Int32 Bozze = 6;
        public const Int32 Confermati = 7;

        #region Properties

        /// <summary>
        /// Ottiene o imposta il valore dell'Id della cartella.
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Ottiene o imposta il valore dell'Id del padre.
        /// </summary>
        public Int32 IdPadre { get; set; }

        /// <summary>
        /// Ottiene o imposta il valore della descrizione della Cartella.
        /// </summary>
        public String Descrizione { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore del nome della Cartella.
        /// </summary>
        public String Nome { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore che indica se la cartella è una cartella di sistema.
        /// </summary>
        public Boolean IsSistema { get; set; }
        #region CartellaSpeciali
        /// <summary>
        /// Only system folders can match, and the name comparison ignores case.
        /// </summary>
        public Boolean Is(String nome)
        {
            return IsSistema && Nome.Equals(nome, StringComparison.InvariantCultureIgnoreCase);
        }
        /// <summary>
        /// Matched against Nome with exact, case-sensitive text. Any other name gives NonDefinita.
        /// </summary>
        public CartelleSpeciali TipoCartellaSpeciale
        {
            get
            {
                if (Nome == "Statistiche")
                {
                    return CartelleSpeciali.Statistiche;
                }
                if (Nome == "Scadenzario per invio ordine")
                {
                    return CartelleSpeciali.ScandeziarioInvio;
                }
                if (Nome == "Clienti da richiamare")
                {
                    return CartelleSpeciali.ClientiDaRichiamare;
                }
                if (Nome == "Preventivi con note aperte")
                {
                    return CartelleSpeciali.PreventiviNoteAperte;
                }
                if (Nome == "Attività")
                {
                    return CartelleSpeciali.Attivita;
                }
                return CartelleSpeciali.NonDefinita;
            }
        }
        #endregion

        #endregion
    }
}
