/*
 * Support types for the Metron flow: two event argument classes and a queue of objects to add and
 * delete. PreVariableSendEvent carries the environment, a stream writer, the Metron state, two
 * quote keys, a variable map and an app name, exactly as given to its constructor. MetronEvent
 * wraps a helper together with a state, an exception and a detail message. ElencoOggetti collects
 * objects to add, deduplicated by file name, and objects to delete, and exposes the deletions as
 * ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JaldaTor.TGeO.GUI;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Properties;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Data;
using System.Linq;
using RallaTec.TGeo.DataLibrary.Utils;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo
{
    using RallaTec.TGeo.DataLibrary.Cloud;

    public class PreVariableSendEvent : EventArgs
    {
        /// <summary>
        /// The references are stored as given. A handler that writes through StreamW or edits
        /// VarList therefore affects the caller's writer and dictionary, and every property can
        /// also be reassigned.
        /// </summary>
        public PreVariableSendEvent(Ambiente amb, StreamWriter sw, StatoMetron sm, string psp, PreventivoKey pdg, PreventivoKey ps, Dictionary<string, string> varList, string tpan)
        {
            Amb = amb;
            StreamW = sw;
            StatoMetron = sm;
            PreventivoStatoPrecedente = psp; 
            PreventivoDaGraficare = pdg; 
            PreventivoSorgente=ps;
            VarList = varList;
            TPrintApp = tpan;
        }

        public String TPrintApp { get; set; }
        public PreventivoKey PreventivoDaGraficare { get; set; }
        public PreventivoKey PreventivoSorgente { get; set; }
        public StatoMetron StatoMetron { get; set; }
        public Ambiente Amb { get; set; }
        public StreamWriter StreamW { get; set; }
        public string PreventivoStatoPrecedente { get; set; }
        public Dictionary<string, string> VarList { get; set; }
    }

    public class MetronEvent : EventArgs
    {
        private MetronHelper _helper;

        public MetronEvent(MetronHelper mh)
        {
            // Helper is fixed at construction, while the other properties are set afterwards.
            _helper = mh;
        }
        public MetronHelper Helper { get { return _helper; } }
        public Exception Exception { get; set; }
        public StatoMetron StatoMetron { get; set; }
        public string DetailMessage { get; set; }
    }

    class ElencoOggetti
    {
        private List<Oggetto> _oggettiadd = new List<Oggetto>();
        private List<Oggetto> _oggetticanc = new List<Oggetto>();
        

        public void Reset()
        {
            _oggettiadd.Clear();
            _oggetticanc.Clear();
        }
        /// <summary>
        /// Skips an object whose sFileNome matches one already queued, ignoring case under the
        /// invariant culture. For example, "A.DWG" after "a.dwg" is dropped. Each call scans the
        /// whole list.
        /// </summary>
        public void Aggiungi(Oggetto oggetto)
        {
            if (_oggettiadd.Any(
                    o=> string.Equals(o.sFileNome, oggetto.sFileNome, StringComparison.InvariantCultureIgnoreCase))) return;
            _oggettiadd.Add(oggetto);
        }

        /// <summary>
        /// Deletions are not deduplicated, so the same object can be queued twice.
        /// </summary>
        public void Cancella(Oggetto oggetto)
        {
            _oggetticanc.Add(oggetto);
        }
        
        public IEnumerable<Oggetto> ListaOggettiDaAggiungere
        {
            get
            {
                foreach (Oggetto ogg in _oggettiadd)
                {
                    yield return ogg;
                }
            }
        }
        /// <summary>
        /// Yields only the iId of each queued deletion, lazily; Reset empties both lists.
        /// </summary>
        public IEnumerable<int> ListaOggettiDaCancellare
        {
            get
            {
                foreach (Oggetto ogg in _oggetticanc)
                {
                    yield return ogg.iId;
                }
            }
        }
    }
}
