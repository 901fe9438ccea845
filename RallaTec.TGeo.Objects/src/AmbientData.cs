/*
 * Describes one configured environment: name, workstation, web service URL, credentials, download
 * limits, paths and replica state. A UI can watch its IsSupposedToShow flag through
 * PropertyChanged. ADComp compares two environments by name, workstation and web service URL only,
 * so any collection using it treats entries that differ only in the other fields as duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace RallaTec.TGeo.Objects
{
        public class AmbientData
        {
                private bool m_IsSupposedToShow;
                public string NomeAmbiente { get; set; }
                public string Postazione { get; set; }
                public String WSUrl { get; set; }
                public string IISAuthUser { get; set; }
                public string IISAuthPwd { get; set; }
                public int NPrevToDownload { get; set; }
                public int NPrevToUpdate { get; set; }
                public int NNotesToDownload { get; set; }
                public string DBConnectionString { get; set; }
                public int TickCount { get; set; }
                public DateTime DataAggClienti { get; set; }
                public String TGeoPath { get; set; }
                public ReplicaKnowledge ReplicaKnowledge { get; set; }
                public bool IsSupposedToShow
                {
                        get
                        {
                                return m_IsSupposedToShow;
                        }
                        set
                        {
                                // Returning on an unchanged value keeps PropertyChanged from
                                // firing when nothing changed, so setting true twice raises the
                                // event once.
                                if (m_IsSupposedToShow == value)
                                { return; }
                                m_IsSupposedToShow = value;
                                if (PropertyChanged != null)
                                {
                                        // The event is raised only when at least one handler is
                                        // attached.
                                        PropertyChanged(this, new PropertyChangedEventArgs("IsSupposedToShow"));
                                }
                        }
                }
                public event PropertyChangedEventHandler PropertyChanged;
        }
        public class ADComp : System.Collections.Generic.IEqualityComparer<AmbientData>
        {
                public bool Equals(AmbientData x, AmbientData y)
                {
                        // Uses ordinal string equality on the three identity fields; two nulls in
                        // the same field count as equal.
                        return x.NomeAmbiente == y.NomeAmbiente && x.Postazione == y.Postazione && x.WSUrl == y.WSUrl;
                }
                public int GetHashCode(AmbientData codeh)
                {
                        unchecked
                        {
                                // Combines the same three fields as Equals with the 17/31 scheme,
                                // using 0 for a null field, so equal entries hash alike; unchecked
                                // lets the multiplication wrap instead of throwing.
                                int hash = 17;
                                hash = hash * 31 + (codeh.NomeAmbiente == null ? 0 : codeh.NomeAmbiente.GetHashCode());
                                hash = hash * 31 + (codeh.Postazione == null ? 0 : codeh.Postazione.GetHashCode());
                                hash = hash * 31 + (codeh.WSUrl == null ? 0 : codeh.WSUrl.GetHashCode());
                                return hash;
                        }
                }
        }
}
