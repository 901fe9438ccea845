/*
 * Holds the version record of one preventivo: its key, the ReplicaVersion of its creation and last
 * update, and a flag for whether it is to be downloaded. The full constructor rejects null inputs
 * and builds its own key and version objects from the given values.
 */
using System;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class PreventivoVersion
    {
        private PreventivoKey m_prev_key;
        private ReplicaVersion m_creation_version;
        private ReplicaVersion m_update_version;
        private bool m_to_download;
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

        public PreventivoKey PrevKey
        {
            get { return m_prev_key; }
            set { m_prev_key = value; }
        }

        public bool ToDownlad
        {
            get { return m_to_download; }
            set { m_to_download = value; }
        }

        public PreventivoVersion()
        {
        }

        public PreventivoVersion(PreventivoKey pKey, ReplicaVersion creationVer, ReplicaVersion updateVer, bool toDownload)
        {
            // All three references are checked before any copy is made, since each of them is
            // dereferenced below.
            if (pKey == null)
            {
                throw new ArgumentNullException("Prev key NULL");
            }
            if (creationVer == null)
            {
                throw new ArgumentNullException("Create ver NULL");
            }
            if (updateVer == null)
            {
                throw new ArgumentNullException("Update ver NULL");
            }
            // PreventivoId and PostazioneId are copied into a new key, so this instance does not
            // share the caller's PreventivoKey object.
            m_prev_key = new PreventivoKey(pKey.PreventivoId, pKey.PostazioneId);
            m_creation_version = new ReplicaVersion(creationVer.VersionGuid, creationVer.VersionTick);
            m_update_version = new ReplicaVersion(updateVer.VersionGuid, updateVer.VersionTick);
            m_to_download = toDownload;
        }
    }
}
