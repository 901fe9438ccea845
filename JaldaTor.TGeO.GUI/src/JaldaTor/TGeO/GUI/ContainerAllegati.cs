/*
 * Holds the data for one attachment-related row: a Tipo value says which kind of entry it is, and
 * the constructor fills every property at once, with the AllegatoNota and Oggetto references
 * holding the attached objects.
 */
using System;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeO.GUI
{
    public class ContainerAllegati
    {
        #region --enum--
        public enum Tipo
        {
            Nota,
            AllegatoNota,
            AllegatoPreventivo,
            Allegato3D,
            Empty
        }
        #endregion

        #region --public properties--
        /// <summary>
        /// Only the constructor can set this value, while every other property stays writable
        /// afterwards.
        /// </summary>
        public string RifMetron { get; private set; }
        public AllegatoNota AllegatoNotaChiarimento { get; set; }
        public Oggetto AllegatoPreventivo { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without a linked note id.
        /// </summary>
        public Guid? NotaChiarimentoID { get; set; }
        public string Risposta { get; set; }
        public string Descrizione { get; set; }
        public string Stato { get; set; }
        public Tipo TipoOggetto { get; set; }
        #endregion

        public ContainerAllegati(Tipo tipo, AllegatoNota allegatoNotaChiarimento, Oggetto allegatoPreventivo, string rifMetron, Guid? notaChiarimentoID, string risposta, string descrizione, string stato)
        {
            TipoOggetto = tipo;
            NotaChiarimentoID = notaChiarimentoID;
            AllegatoNotaChiarimento = allegatoNotaChiarimento;
            AllegatoPreventivo = allegatoPreventivo;
            RifMetron = rifMetron;
            Risposta = risposta;
            Stato = stato;
            Descrizione = descrizione;
        }
    }
}
