/*
 * Holds one replicated change to an aux_data record: either the key of a row to delete or the row
 * values to write, never both, plus the creation and update ReplicaVersion of that change. The
 * property setters enforce the either-or rule on every assignment. The full constructor builds its
 * own key, record and version objects from the arguments' values.
 */
using System;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class AuxDataVersion
    {
        /// <summary>
        /// At most one of _auxDataKeyToDelete and _auxData is non-null, because each setter checks
        /// the other field before assigning.
        /// </summary>
        private AuxDataKey _auxDataKeyToDelete;
        private AuxData _auxData; 
        private ReplicaVersion m_creation_version;
        private ReplicaVersion m_update_version;

        public ReplicaVersion CreationVersion
        {
            get { return m_creation_version; }
            set { m_creation_version = value; }
        }

        public ReplicaVersion UpdateVersion
        {
            get { return m_update_version; }
            set { m_update_version = value; }
        }

        /// <summary>
        /// Chiave del record da cancellare
        /// </summary>
        public AuxDataKey AuxDKeyToDelete {
            get { return _auxDataKeyToDelete; }
            set
            {
                // Null may always be assigned, so clearing RecordData first lets a key be set
                // afterwards.
                if (_auxData != null && value != null)
                {
                    //errore
                    throw new Exception("Solo una proprietà può essere valorizzata");
                }
                _auxDataKeyToDelete = value;
            }
        }

        /// <summary>
        /// Record aux_data da scrivere
        /// </summary>
        public AuxData RecordData
        {
            get { return _auxData; }
            set
            {
                if (value != null && _auxDataKeyToDelete != null)
                {
                    //errore
                    throw new Exception("Solo una proprietà può essere valorizzata");
                }
                _auxData = value;
            }
        }        


        public AuxDataVersion()
        {
        }

        public AuxDataVersion(AuxDataKey adKeyToDelete, AuxData recordData, ReplicaVersion creationVer, ReplicaVersion updateVer)
        {          

            // The key is set first, so passing both a key and a record makes the RecordData
            // assignment below throw.
            if (adKeyToDelete != null)
            {
                AuxDKeyToDelete = new AuxDataKey(adKeyToDelete.Azienda, adKeyToDelete.Tabella, adKeyToDelete.RigaID);
            }
            if (recordData != null)
            {
                // The record is assigned while still empty, so the either-or check runs on the new
                // AuxData; the three key fields and the ten Campo values are then copied across
                // one by one.
                RecordData = new AuxData();
                RecordData.Azienda = recordData.Azienda;
                RecordData.RigaID = recordData.RigaID;
                RecordData.Tabella = recordData.Tabella;

                RecordData.Campo01 = recordData.Campo01;
                RecordData.Campo02 = recordData.Campo02;
                RecordData.Campo03 = recordData.Campo03;
                RecordData.Campo04 = recordData.Campo04;
                RecordData.Campo05 = recordData.Campo05;
                RecordData.Campo06 = recordData.Campo06;
                RecordData.Campo07 = recordData.Campo07;
                RecordData.Campo08 = recordData.Campo08;
                RecordData.Campo09 = recordData.Campo09;
                RecordData.Campo10 = recordData.Campo10;
            }

            // Both versions are rebuilt from VersionGuid and VersionTick instead of keeping the
            // caller's objects.
            m_creation_version = new ReplicaVersion(creationVer.VersionGuid, creationVer.VersionTick);
            m_update_version = new ReplicaVersion(updateVer.VersionGuid, updateVer.VersionTick);
        }
    }
}
