using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics.Contracts;
using System.Drawing.Imaging;

#pragma warning disable CA2211 // I campi non costanti non devono essere visibili
namespace RallaTec.TGeo.Objects
{
        /// <summary>
        /// Stored quote file. NomeCampoDB marks the database column for each property, and unmarked
        /// properties are not stored.
        /// </summary>
        public class Oggetto
        {
                /// <summary>
                /// Stato libero
                /// </summary>
                public const int Libero = 0;
                /// <summary>
                /// forza l'elemento all'internvallo da inviare
                /// </summary>
                public const int Invia = 1;
                /// <summary>
                /// forza l'elemento all'internvallo da non inviare
                /// </summary>
                public const int NonInvia = 2;
                public System.Boolean bNoError { get; set; } = true;
                public Oggetto()
                {
                        // Libero is 0, so a new instance starts with Id 0, meaning no database
                        // identity has been assigned yet.
                        this.iId = Libero;
                }                
                
                /// <summary>
                /// Auto-increment key, so the database assigns its value.
                /// </summary>
                [NomeCampoDB("oggetto_id", IsAutoInc = true, Key = true)]
                public int iId { get; set; }
                [NomeCampoDB("preventivo_id")]
                public String sPreventivoId { get; set; }
                [NomeCampoDB("postazione_id")]
                public String sPostazioneId { get; set; }
                [NomeCampoDB("nome")]
                public System.String sFileNome { get; set; }
                /// <summary>
                /// rappresenta in caso in cui il file venga modificato in teso locale, il nuovo nome del file, al fine di venir inviato
                /// </summary>
                /// <remarks>bisogna inviarlo a metron dopo che il prevetnivo sarà riscaricato</remarks>
                [NomeCampoDB("nome_invio")]
                public System.String sFileNomeInvio { get; set; }
                [NomeCampoDB("descrizione")]
                public System.String sFileDescrizione { get; set; }
                [NomeCampoDB("tipo")]
                public System.String sFileTipo { get; set; }
                /// <summary>
                /// Whether these bytes are compressed is shown by bFileCompresso.
                /// </summary>
                [NomeCampoDB("blob")]
                public System.Byte[] bFileByte { get; set; }
                [NomeCampoDB("compresso")]
                public System.Boolean bFileCompresso { get; set; }
                [NomeCampoDB("anteprima")]
                public System.Boolean bAnteprima { get; set; }
                public System.Boolean bInvia { get; set; }
                /// <summary>
                /// Indica se il record è stato creato da metron e quindi poi verrà inserito
                /// infatti è settato da "dove_sei"
                /// metron
                /// metronLocale
                /// applicativiExt
                /// </summary>
                [NomeCampoDB("da_metron")]
                public bool bDaMetron { get; set; }

                /// <summary>
                /// Se il record è stato creato da metron, rappresenta la volontà dell’invio
                /// 
                /// SE NE OCCUPA METRON
                /// </summary>
                [NomeCampoDB("forza_invio")]
                public int iForzaInvio { get; set; }
                /// <summary>
                /// non deve venir mostrato nell'esterno
                /// </summary>
                [NomeCampoDB("nascosto")]
                public bool bNascosto { get; set; }
                public bool bCancella { get; set; }
                #region sul client non loda creazine

                [NomeCampoDB("checksum")]
                public Guid CheckSum { get; set; }
                #endregion

                /// <summary>
                /// The version of the drawing an online store's project gave this object (0 when
                /// none did).
                /// </summary>
                [NomeCampoDB("versione")]
                public int Versione { get; set; }

                #region no db

                public Boolean DelProgetto { get; set; }
                public Boolean DiGestionaleRiv { get; set; }
                public Boolean PerRighe { get; set; }
                public long BlobSize { get; set; }
                public int? IdDatabaseAux { get; set; }


                /// <summary>
                /// Read-only, even though it carries a column name: it gives the description, or
                /// the file name when the description is empty.
                /// </summary>
                [NomeCampoDB("descrizione_nome")]
                public string DescrizioneNome
                {
                        get
                        {
                                if (!String.IsNullOrEmpty(this.sFileDescrizione))
                                { return sFileDescrizione; }
                                else
                                { return sFileNome; }
                        }
                }
                #endregion
                [XmlIgnore]
                public PreventivoKey prevKey
                {
                        // Builds a new key on every read from the quote id and the workstation id.
                        get { return new PreventivoKey(this.sPreventivoId, this.sPostazioneId); }
                }

                public Boolean IsTipo(string tipo)
                {
                        // Case-insensitive comparison; two nulls count as equal.
                        return String.Equals(tipo, sFileTipo, StringComparison.InvariantCultureIgnoreCase);
                }
        }
        /// <summary>
        /// Attributo che contiene i riferimenti per le colonne dei database e parametri in generali
        /// </summary>
        /// <remarks>
        /// attributo usato in Oggetto.cs
        /// </remarks>
        public class NomeCampoDB : Attribute
        {
                /// <summary>
                /// reimendo del campo nella Table del database
                /// </summary>
                public string TabellaDB { get; set; }
                /// <summary>
                /// Nome della proprietà che rappresenta il noem del campo del DB
                /// </summary>
                public string CampoDB { get; set; }
                /// <summary>
                /// informzaioni se render autoincrement
                /// </summary>
                public bool IsAutoInc { get; set; }
                /// <summary>
                /// informazione che verifica se il campo rappresenta la key del database
                /// </summary>
                public bool Key { get; set; }
                /// <summary>
                /// Defaults to true, so a column is assumed present in the data row unless it is
                /// set to false.
                /// </summary>
                public bool InDataRow { get; set; } = true;
                public NomeCampoDB(string campoDB)
                {
                        CampoDB = campoDB;
                }
        }
}
#pragma warning restore CA2211 // I campi non costanti non devono essere visibili
