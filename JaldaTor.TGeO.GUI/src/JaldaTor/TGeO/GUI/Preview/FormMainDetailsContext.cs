/*
 * Carries the settings shared by the details view: the library, the parent form, the current
 * directory, the selected folder ID, and flags for attachments, notes, collections and projects.
 * It also maps folder IDs to special folder kinds. AddCartellaSpeciale creates that map on first
 * use, ClearCartelleSpeciali empties it, and getCartellaSpeciale reads it, falling back to
 * NonDefinita.
 */
namespace JaldaTor.TGeO.GUI.Preview
{
    public class FormMainDetailsContext
    {
        public enum CartelleSpeciali
        {
            NonDefinita=0,
            Radice=1,
            Statistiche=2,
            ScandeziarioInvio=3,
            ClientiDaRichiamare=4,
            PreventiviNoteAperte=5,
            Attivita=6
        }

        public RallaTec.TGeo.DataLibrary.Library Library { get; set; }
        public System.Windows.Forms.Form ParentForm { get; set; }

        public string CurrentDirectory { get; set; }

        public int IDCartellaSelezionata { get; set; }

        public string MetronWorkingDirectory { get; set; }

        public string PwdsCollezioni { get; set; }

        public bool EnableAttachFiles { get; set; }
        public bool EnableCollezioni { get; set; }

        public bool ShowHiddenAttachments { get; set; }

        public bool EnableButtonCreateNote { get; set; }

        public bool EnableButtonAnswerNote { get; set; }
        public bool EnableProjectsMode { get; set; }

        /// <summary>
        /// Which ways of sending the attachments the details panel offers.
        /// </summary>
        public enum TipoInvioAllegatiEn
        {
            SoloMail
        }

        public TipoInvioAllegatiEn TipoInvioAllegati { get; set; }

        /// <summary>
        /// Keyed by folder ID. It stays null until the first AddCartellaSpeciale call.
        /// </summary>
        protected System.Collections.Generic.Dictionary<int, CartelleSpeciali> mapCartelle;

        /// <summary>
        /// Keeps the same dictionary instance, and does nothing while the map is still null.
        /// </summary>
        public void ClearCartelleSpeciali()
        {
            if (mapCartelle != null)
            {
                mapCartelle.Clear();
            }
        }
        public void AddCartellaSpeciale(CartelleSpeciali cs,int id_cartella)
        {
            if (mapCartelle == null)
            {
                mapCartelle = new System.Collections.Generic.Dictionary<int, CartelleSpeciali>();
            }
            // The indexer overwrites existing entries: registering ID 7 as Statistiche and then as
            // Attivita leaves 7 mapped to Attivita.
            mapCartelle[id_cartella] = cs;
        }

        /// <summary>
        /// An unknown ID and a never-filled map both return NonDefinita, so callers cannot tell
        /// them apart from an ID registered as NonDefinita.
        /// </summary>
        public CartelleSpeciali getCartellaSpeciale(int id_cartella)
        {
            if (mapCartelle == null)
            {
                return CartelleSpeciali.NonDefinita;
            }
            if (mapCartelle.ContainsKey(id_cartella))
            {
                return mapCartelle[id_cartella];
            }
            return CartelleSpeciali.NonDefinita;
        }
    }
}
