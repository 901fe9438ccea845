/*
 * Keeps a single shared registry of slot providers, the link items and summary infos they publish,
 * and the security profiles accepted for them, with every entry tagged with the Ambiente it
 * arrived in. Callers register providers first, then items, summaries and profiles. Lookups from
 * an item or summary back to its provider go through the two indexers, which need both a matching
 * provider InstanceID and the same environment. Two environments count as the same when both are
 * null, or when both are non-null and have equal NomeVisibile. getDestinationURL and FilterMatch
 * turn a registered link into a query string or a yes/no test. They resolve parameter values from
 * the link, the provider attributes, application variables, rows built from context.prev and
 * context.cli, and caller-supplied extras.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.DataLibrary.Utils;
using DataAccess = RallaTec.TGeo.DataLibrary.DataAccess;
using System.Windows.Forms;


/**
 * Questo modulo si occupa di memorizzare e fornire i link di supporto per l'utente.
 * I link, possono essere di tipo "trasparente", ovvero così come sono
 * oppure "inizializzato", cioè che usano le informazioni disponibili (del preventivo, del cliente, ecc.)
 * già caricate dalle applicazioni che espongono questo servizio
 *
 */
namespace JaldaTor.TGeo.NetClient
{
    public class TGeOSlotManager
    {
        /// <summary>
        /// Event argument that carries the environment whose items or summaries changed. Logout
        /// passes the environment being removed, which may be null.
        /// </summary>
        public class TGeOSlotManagerEvent : EventArgs
        {
            public Ambiente ambiente { get; set; }
        }

        public delegate void TGeOSlotManagerEventHandler(object source, TGeOSlotManagerEvent e);

        /// <summary>
        /// Raised after RegisterSlotItems adds at least one item, and after every Logout, including
        /// a Logout that removed nothing.
        /// </summary>
        public event TGeOSlotManagerEventHandler OnSlotItemsUpdated;
        /// <summary>
        /// Raised only by RegisterSummaryInfos, once per call that adds at least one summary.
        /// Logout does not raise it, even though it clears summaries.
        /// </summary>
        public event TGeOSlotManagerEventHandler OnSlotSummaryItemsUpdated;

        /// <summary>
        /// One registered provider: the environment it registered in, its descriptor, and the
        /// profile RegisterSecurityProfiles accepted for it, which stays null until one arrives.
        /// </summary>
        protected class SlotProviderEntry
        {
            public Ambiente ambiente { get; set; }
            public TGeOSlotDescriptor slotDescriptor { get; set; }
            public TGeoSlotSecurityProfile acceptedProfile { get; set; }
        }

        protected class SlotItemEntry
        {
            public Ambiente ambiente { get; set; }
            public TGeOSlotItemDescriptor slotItemDescriptor { get; set; }
        }

        protected class SlotSummaryItemEntry
        {
            public Ambiente ambiente { get; set; }
            public TGeoSlotSummaryInfo slotSummaryInfo { get; set; }
            /// <summary>
            /// Set when the entry is created, so re-registering a summary restarts its expiry clock
            /// in getExpiredSummaryInfos.
            /// </summary>
            public DateTime lastRefresh { get; set; }

            public SlotSummaryItemEntry()
            {
                lastRefresh = DateTime.Now;
            }
        }

        /// <summary>
        /// Entries stay in insertion order. A re-registration removes the old entry and appends the
        /// new one at the end.
        /// </summary>
        protected List<SlotProviderEntry> descriptors = new List<SlotProviderEntry>();
        protected List<SlotItemEntry> slotItems = new List<SlotItemEntry>();
        protected List<SlotSummaryItemEntry> slotSummary = new List<SlotSummaryItemEntry>();

        protected TGeOSlotManager()
        {
        }
        /// <summary>
        /// Created at type initialization. The protected constructor keeps outside code from
        /// creating further managers, though subclasses still can.
        /// </summary>
        protected static TGeOSlotManager theManager = new TGeOSlotManager();
        public static TGeOSlotManager Manager
        {
            get
            {
                return TGeOSlotManager.theManager;
            }
        }

        /// <summary>
        /// Replaces any provider in the same environment with the same InstanceID, so each
        /// environment/InstanceID pair has at most one entry. The new entry starts with no accepted
        /// profile, so a profile accepted for the replaced entry is dropped and must be registered
        /// again. A null descriptor is ignored, and no event is raised.
        /// </summary>
        public void RegisterSlotProvider(Ambiente amb, TGeOSlotDescriptor descriptor)
        {
            if (descriptor == null)
                return;
            // Matches are collected first and removed afterwards, because removing from
            // descriptors inside its own foreach would throw.
            List<SlotProviderEntry> elemRemove = new List<SlotProviderEntry>();
            foreach (SlotProviderEntry D in this.descriptors)
            {
                if ((amb == null && D.ambiente == null) || (amb != null && D.ambiente != null && string.Equals(amb.NomeVisibile, D.ambiente.NomeVisibile)))
                {
                    if (descriptor.InstanceID == D.slotDescriptor.InstanceID)
                    {
                        elemRemove.Add(D);
                    }
                }
            }

            foreach (SlotProviderEntry D in elemRemove)
            {
                this.descriptors.Remove(D);
            }

            SlotProviderEntry newEntry = new SlotProviderEntry();
            newEntry.ambiente = amb;
            newEntry.slotDescriptor = descriptor;
            this.descriptors.Add(newEntry);
        }

        /// <summary>
        /// Rimozione provider e dati delle componenti che hanno trasmesso informazioni nel contesto di uno specifico ambiente
        /// </summary>
        /// <param name="amb"></param>
        public void Logout(Ambiente amb)
        {
            // With amb null, only entries that were registered with a null environment are
            // removed.
            this.slotItems.RemoveAll(delegate(SlotItemEntry e)
                {
                    return (e.ambiente == null && amb == null) || (e.ambiente != null && amb != null && string.Equals(e.ambiente.NomeVisibile, amb.NomeVisibile));
                });
            this.slotSummary.RemoveAll(delegate(SlotSummaryItemEntry e)
            {
                return (e.ambiente == null && amb == null) || (e.ambiente != null && amb != null && string.Equals(e.ambiente.NomeVisibile, amb.NomeVisibile));
            });
            this.descriptors.RemoveAll(delegate(SlotProviderEntry e)
            {
                return (e.ambiente == null && amb == null) || (e.ambiente != null && amb != null && string.Equals(e.ambiente.NomeVisibile, amb.NomeVisibile));
            });
            // The handler is copied to a local before the null test, so the check and the call see
            // the same delegate. An exception from a handler is swallowed, which also stops the
            // remaining handlers of the multicast list from running.
            TGeOSlotManagerEventHandler H = OnSlotItemsUpdated;
            if (H != null)
            {
                try
                {
                    TGeOSlotManagerEvent evt = new TGeOSlotManagerEvent();
                    evt.ambiente = amb;
                    H.Invoke(this, evt);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The item must be found among slotItems with ==. Then the first provider whose InstanceID
        /// equals item.SlotInstanceID and whose environment matches the item entry's environment is
        /// returned. An item never passed to RegisterSlotItems, or one whose provider is missing,
        /// gives null.
        /// </summary>
        public TGeOSlotDescriptor this[TGeOSlotItemDescriptor item]
        {
            get
            {
                if (item == null)
                    return null;
                foreach (SlotItemEntry E in this.slotItems)
                {
                    if (E.slotItemDescriptor == item)
                    {
                        foreach (SlotProviderEntry D in this.descriptors)
                        {
                            if (item.SlotInstanceID == D.slotDescriptor.InstanceID)
                            {
                                if ((E.ambiente == null && D.ambiente == null) || (E.ambiente != null && D.ambiente != null && string.Equals(E.ambiente.NomeVisibile, D.ambiente.NomeVisibile)))
                                    return D.slotDescriptor;
                            }
                        }
                    }

                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup for summary infos, searching slotSummary instead. RegisterSummaryInfos uses
        /// it to decide which old entries to replace.
        /// </summary>
        public TGeOSlotDescriptor this[TGeoSlotSummaryInfo item]
        {
            get
            {
                if (item == null)
                    return null;
                foreach (SlotSummaryItemEntry E in this.slotSummary)
                {
                    if (E.slotSummaryInfo == item)
                    {
                        foreach (SlotProviderEntry D in this.descriptors)
                        {
                            if (item.SlotInstanceID == D.slotDescriptor.InstanceID)
                            {
                                if ((E.ambiente == null && D.ambiente == null) || (E.ambiente != null && D.ambiente != null && string.Equals(E.ambiente.NomeVisibile, D.ambiente.NomeVisibile)))
                                    return D.slotDescriptor;
                            }
                        }
                    }

                }
                return null;
            }
        }

        /// <summary>
        /// Stores each non-null summary under amb. Before adding, it removes older entries in the
        /// same environment that resolve to a provider with the item's SlotInstanceID and have the
        /// same SlotItemID. An old entry whose provider is no longer registered resolves to null
        /// and so stays next to the new one. Example: registering summary (instance 5, item "a")
        /// twice in one environment leaves one entry, the second, with a fresh lastRefresh. A null
        /// sequence, or one holding only nulls, changes nothing and raises no event.
        /// </summary>
        public void RegisterSummaryInfos(Ambiente amb, IEnumerable<TGeoSlotSummaryInfo> items)
        {
            if (items == null)
                return;
            bool sendEvent = false;
            foreach (TGeoSlotSummaryInfo item in items)
            {
                if (item != null)
                {
                    List<SlotSummaryItemEntry> elemRemove = new List<SlotSummaryItemEntry>();
                    foreach (SlotSummaryItemEntry entry in this.slotSummary)
                    {
                        if ((amb == null && entry.ambiente == null) || (amb != null && entry.ambiente != null && string.Equals(amb.NomeVisibile, entry.ambiente.NomeVisibile)))
                        {
                            // Resolution goes through the indexer, which walks slotSummary and
                            // descriptors, so each incoming item costs a nested scan of both
                            // lists.
                            TGeOSlotDescriptor desc = this[entry.slotSummaryInfo];
                            if (desc != null && desc.InstanceID == item.SlotInstanceID)
                            {
                                if (entry.slotSummaryInfo.SlotItemID == item.SlotItemID)
                                {
                                    elemRemove.Add(entry);
                                }
                            }
                        }
                    }
                    foreach (SlotSummaryItemEntry item2 in elemRemove)
                    {
                        this.slotSummary.Remove(item2);
                    }
                    SlotSummaryItemEntry newEntry = new SlotSummaryItemEntry();
                    newEntry.ambiente = amb;
                    newEntry.slotSummaryInfo = item;
                    slotSummary.Add(newEntry);
                    sendEvent = true;
                }
            }

            // Fires once per call, carrying amb, not once per item.
            if (sendEvent)
            {
                TGeOSlotManagerEventHandler H = OnSlotSummaryItemsUpdated;
                if (H != null)
                {
                    try
                    {
                        TGeOSlotManagerEvent evt = new TGeOSlotManagerEvent();
                        evt.ambiente = amb;
                        H.Invoke(this, evt);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Attaches profiles to the providers of amb whose InstanceID equals the profile's
        /// SlotInternalId. A null environment or sequence does nothing, and no event is raised.
        /// </summary>
        public void RegisterSecurityProfiles(Ambiente amb, IEnumerable<TGeoSlotSecurityProfile> items)
        {
            if (amb == null || items == null)
                return;
            foreach (TGeoSlotSecurityProfile item in items)
            {
                if (item != null)
                {
                    foreach (SlotProviderEntry entry in this.getSlotProviderEntries(amb))
                    {
                        if (entry != null && item.SlotInternalId == entry.slotDescriptor.InstanceID)
                        {
                            // A profile is taken when the provider has none, or when the held one
                            // failed and the new one succeeded, so a successful profile is never
                            // replaced. Example: failed P1, then successful P2, then successful P3
                            // leaves P2.
                            if ((entry.acceptedProfile == null) || (!entry.acceptedProfile.AuthSuccess && item.AuthSuccess))
                                entry.acceptedProfile = item;
                        }
                    }

                }
            }

        }
        /// <summary>
        /// Scans every provider regardless of environment and returns the accepted profile of the
        /// first one whose InstanceID equals descr.SlotInstanceID. So when one instance is
        /// registered in several environments, the earliest registered entry wins. Returns null
        /// when nothing matches or no profile was accepted.
        /// </summary>
        public TGeoSlotSecurityProfile findAcceptedProfile(TGeOSlotItemDescriptor descr)
        {
            for (int k = 0; k < this.descriptors.Count; k++)
            {
                if (descriptors[k].slotDescriptor.InstanceID == descr.SlotInstanceID)
                    return descriptors[k].acceptedProfile;
            }
            return null;
        }

        /// <summary>
        /// Finds the item in the summary's own environment with the same SlotInstanceID and
        /// SlotItemID, compared ordinally. getExpiredSummaryInfos uses it to read the refresh
        /// interval.
        /// </summary>
        protected TGeOSlotItemDescriptor findSlotItem(SlotSummaryItemEntry summary)
        {
            if (summary == null || summary.slotSummaryInfo == null)
                return null;
            foreach (SlotItemEntry item in getSlotItemsEntries(summary.ambiente))
            {
                if (item.slotItemDescriptor != null && item.slotItemDescriptor.SlotInstanceID == summary.slotSummaryInfo.SlotInstanceID && string.Equals(item.slotItemDescriptor.SlotItemID, summary.slotSummaryInfo.SlotItemID))
                {
                    return item.slotItemDescriptor;
                }
            }
            return null;
        }

        /// <summary>
        /// Applies the same replace-then-append logic as RegisterSummaryInfos to slotItems. An old
        /// item is replaced only when its provider still resolves through the indexer.
        /// OnSlotItemsUpdated fires once if any item was added.
        /// </summary>
        public void RegisterSlotItems(Ambiente amb, IEnumerable<TGeOSlotItemDescriptor> items)
        {
            if (items == null )
                return;
            bool sendEvent = false;
            foreach (TGeOSlotItemDescriptor item in items)
            {
                if (item != null)
                {
                    List<SlotItemEntry> elemRemove = new List<SlotItemEntry>();
                    foreach (SlotItemEntry entry in this.slotItems)
                    {
                        if ((amb == null && entry.ambiente == null) || (amb != null && entry.ambiente != null && string.Equals(amb.NomeVisibile, entry.ambiente.NomeVisibile)))
                        {
                            TGeOSlotDescriptor desc = this[entry.slotItemDescriptor];
                            if (desc != null && desc.InstanceID == item.SlotInstanceID)
                            {
                                if (entry.slotItemDescriptor.SlotItemID == item.SlotItemID)
                                {
                                    elemRemove.Add(entry);
                                }
                            }
                        }
                    }
                    foreach (SlotItemEntry item2 in elemRemove)
                    {
                        this.slotItems.Remove(item2);
                    }
                    SlotItemEntry newEntry = new SlotItemEntry();
                    newEntry.ambiente = amb;
                    newEntry.slotItemDescriptor = item;
                    slotItems.Add(newEntry);
                    sendEvent = true;
                }
            }
            if (sendEvent)
            {
                TGeOSlotManagerEventHandler H = OnSlotItemsUpdated;
                if (H != null)
                {
                    try
                    {
                        TGeOSlotManagerEvent evt = new TGeOSlotManagerEvent();
                        evt.ambiente = amb;
                        H.Invoke(this, evt);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// These get* enumerators use yield, so the lists are read only when the caller iterates.
        /// Registering or logging out while a caller is still iterating modifies the underlying
        /// List and makes the enumeration throw InvalidOperationException.
        /// </summary>
        protected IEnumerable<SlotProviderEntry> getSlotProviderEntries(Ambiente amb)
        {
            foreach (SlotProviderEntry entry in this.descriptors)
            {
                if ((amb == null && entry.ambiente == null) || (amb != null && entry.ambiente != null && string.Equals(amb.NomeVisibile, entry.ambiente.NomeVisibile)))
                {
                    yield return entry;
                }
            }

        }

        protected IEnumerable<SlotSummaryItemEntry> getSlotSummaryEntries(Ambiente amb)
        {
            foreach (SlotSummaryItemEntry entry in this.slotSummary)
            {
                if ((amb == null && entry.ambiente == null) || (amb != null && entry.ambiente != null && string.Equals(amb.NomeVisibile, entry.ambiente.NomeVisibile)))
                {
                    yield return entry;
                }
            }

        }

        protected IEnumerable<SlotItemEntry> getSlotItemsEntries(Ambiente amb)
        {
            foreach (SlotItemEntry entry in this.slotItems)
            {
                if ((amb == null && entry.ambiente == null) || (amb != null && entry.ambiente != null && string.Equals(amb.NomeVisibile, entry.ambiente.NomeVisibile)))
                {
                    yield return entry;
                }
            }

        }

        /// <summary>
        /// Yields every accepted profile of amb, whether that profile succeeded or failed.
        /// </summary>
        public IEnumerable<TGeoSlotSecurityProfile> getSecurityProfiles(Ambiente amb)
        {
            foreach (SlotProviderEntry slotProvider in getSlotProviderEntries(amb))
            {
                if (slotProvider.acceptedProfile != null)
                    yield return slotProvider.acceptedProfile;
            }
        }

        /// <summary>
        /// RegisterSlotItems never stores null descriptors, so every yielded value is non-null.
        /// </summary>
        public IEnumerable<TGeOSlotItemDescriptor> getSlotItems(Ambiente amb)
        {
            foreach (SlotItemEntry item in getSlotItemsEntries(amb))
            {
                yield return item.slotItemDescriptor;
            }
        }

        public IEnumerable<TGeoSlotSummaryInfo> getSummaryInfos(Ambiente amb)
        {
            foreach (SlotSummaryItemEntry item in getSlotSummaryEntries(amb))
            {
                if (item.slotSummaryInfo != null)
                    yield return item.slotSummaryInfo;
            }
        }

        /// <summary>
        /// The entry's slot item is found with findSlotItem. An entry is expired when lastRefresh
        /// plus SummaryRefreshSeconds is earlier than the reference time. Example: lastRefresh
        /// 10:00:00 with 300 seconds expires once the reference time passes 10:05:00. An interval
        /// of 0, or a summary with no matching item, never expires.
        /// </summary>
        public IEnumerable<TGeoSlotSummaryInfo> getExpiredSummaryInfos(Ambiente amb)
        {
            // Captured when enumeration begins, so every entry is compared against the same
            // instant.
            DateTime dataRif = DateTime.Now;
            foreach (SlotSummaryItemEntry item in getSlotSummaryEntries(amb))
            {
                TGeOSlotItemDescriptor itemDescr = this.findSlotItem(item);
                if (itemDescr != null && itemDescr.SummaryRefreshSeconds != 0)
                {
                    if (item.lastRefresh.AddSeconds(itemDescr.SummaryRefreshSeconds) < dataRif)
                    {
                        yield return item.slotSummaryInfo;
                    }
                }
            }
        }

        /// <summary>
        /// Yields each distinct environment in provider registration order, including null if a
        /// provider was registered without one. Duplicates are judged by List.Contains, that is by
        /// Ambiente's own equality, not by the NomeVisibile comparison used elsewhere.
        /// </summary>
        public IEnumerable<Ambiente> AmbientiSlot
        {
            get
            {
                List<Ambiente> passati = new List<Ambiente>();
                foreach (SlotProviderEntry elem in descriptors)
                {
                    if (!passati.Contains(elem.ambiente))
                    {
                        passati.Add(elem.ambiente);
                        yield return elem.ambiente;
                    }
                }
            }
        }
        /// <summary>
        /// Il metodo controlla se c'è almeno un contesto supportato (es. Cliente, Preventivo) in cui i link siano di tipo autenticato
        /// </summary>
        /// <returns></returns>
        public bool AuthSupported(Ambiente amb)
        {
            foreach (SlotProviderEntry item in descriptors)
            {
                if ((amb == null && item.ambiente == null) || (amb != null && item.ambiente != null && string.Equals(amb.NomeVisibile, item.ambiente.NomeVisibile)))
                {
                    // True as soon as any provider of amb has haAuth, whether or not a profile was
                    // accepted for it.
                    if (item.slotDescriptor.haAuth)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Il metodo controlla se c'è almeno un contesto supportato (es. Cliente, Preventivo) in cui i link siano di tipo autenticato
        /// senza il profilo possono essere visibili, ma non cliccabili! 
        /// </summary>
        /// <returns></returns>
        public bool AuthRequired(Ambiente amb)
        {
            foreach (SlotProviderEntry item in descriptors)
            {
                if ((amb == null && item.ambiente == null) || (amb != null && item.ambiente != null && string.Equals(amb.NomeVisibile, item.ambiente.NomeVisibile)))
                {
                    if (item.slotDescriptor.haAuth)
                    {
                        // Unlike AuthSupported, an authenticated provider counts only while it
                        // lacks a successful accepted profile, so a failed profile still requires
                        // authentication.
                        if (item.acceptedProfile == null || !item.acceptedProfile.AuthSuccess)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Restituisce il link da utilizzare per il link inizializzato o trasparente
        /// </summary>
        /// <param name="link"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public string getDestinationURL(TGeOSlotItemDescriptor link, TGeOSlotContext context, SerializableDictionary<string, string> auxInfo)
        {
            // Returned when link is null or its provider cannot be resolved through the indexer.
            string res = "about:blank";
            if (link == null)
                return res;
            TGeOSlotDescriptor slotProv = this[link];
            if (slotProv == null)
                return res;
            // The query is appended to SlotURL. If SlotURL already contains '?', the first
            // parameter is joined with '&' instead.
            StringBuilder builder = new StringBuilder(link.SlotURL);
            char requestSeparator = '?';
            if (link.SlotURL.Contains("?"))
                requestSeparator = '&';

            // Parameter names come from the provider attributes first and then from the link's
            // RequestedURLParam, skipping nulls and repeats. A name present in both appears once,
            // at the provider's position.
            List<string> paramsNames = new List<string>();
            if (slotProv.Attributes != null)
            {
                foreach (string key in slotProv.Attributes.Keys)
                {
                    if (key != null && !paramsNames.Contains(key))
                        paramsNames.Add(key);
                }
            }
            if (link.RequestedURLParam != null)
            {
                foreach (string key in link.RequestedURLParam.Keys)
                {
                    if (key != null && !paramsNames.Contains(key))
                        paramsNames.Add(key);
                }
            }


            // AppData and the two rows are built lazily, at most once per call, and only when a
            // '$' value needs them.
            Dictionary<string, string> AppData = null;
            DataRow preventivo = null;
            DataRow cliente = null;

            foreach (string paramName in paramsNames)
            {
                if (!string.IsNullOrEmpty(paramName))
                {
                    string value = String.Empty;
                    // The link's own value takes precedence. The provider attribute of the same
                    // name is used only when the link has none, or an empty one.
                    if (link.RequestedURLParam != null && link.RequestedURLParam.ContainsKey(paramName))
                    {
                        value = link.RequestedURLParam[paramName];
                    }
                    if (string.IsNullOrEmpty(value) && slotProv.Attributes != null && slotProv.Attributes.ContainsKey(paramName))
                    {
                        value = slotProv.Attributes[paramName];
                    }
                    // il caso $ è volutamente posizionato dopo la verifica precedente per far si che
                    // nell'XML di configurazione posso definire il valore target con "$var*" mentre nell'url il parametro può avere dicitura diversa come "client_num"
                    if (value.StartsWith("$"))
                    {
                        if (AppData == null)
                            AppData = AppHelper.CreateAppVarSection(false);
                        // The text after '$' names the variable. Example: value "$cod" looks up
                        // "cod" in AppData; if it maps to "clienti.X", column X of the row built
                        // from context.cli is used.
                        string varName = value.Substring(1);
                        value = String.Empty;
                        // When the name exists in AppData, its value must be a path starting with
                        // "preventivi." or "clienti.". Any other prefix, or a null context.prev or
                        // context.cli, leaves the value empty, and in that case the built-in names
                        // below are not consulted.
                        if (AppData.ContainsKey(varName))
                        {
                            string varValue = AppData[varName];
                            DataRow elem = null;
                            if (varValue.StartsWith("preventivi.") && context.prev != null)
                            {
                                varValue = varValue.Substring("preventivi.".Length);
                                if (preventivo == null)
                                {
                                    dsPreventivi.preventiviDataTable tab = new dsPreventivi.preventiviDataTable();
                                    preventivo = DataAccess.DBConversion.CreatePreventivoRowFromPreventivo(context.prev, tab, -1);
                                }
                                elem = preventivo;
                            }
                            else if (varValue.StartsWith("clienti.") && context.cli != null)
                            {
                                varValue = varValue.Substring("clienti.".Length);
                                if (cliente == null)
                                {
                                    dsPreventivi.clientiDataTable tab = new dsPreventivi.clientiDataTable();
                                    cliente = Library.CreateClienteRowFromCliente(context.cli, tab);
                                }
                                elem = cliente;
                            }

                            if (elem != null && !String.IsNullOrEmpty(varValue))
                            {

                                // A column name absent from the row makes the indexer throw. The
                                // exception is swallowed and the parameter is sent empty.
                                try
                                {
                                    if (!elem.IsNull(varValue))
                                    {
                                        if (elem[varValue] is DateTime)
                                        {
                                            // Dates not later than 1901-01-01 are left empty.
                                            // Later ones are written as dd/MM/yyyy with the
                                            // invariant culture.
                                            if ((DateTime)elem[varValue] > new DateTime(1901, 1, 1))
                                                value = ((DateTime)elem[varValue]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                        }
                                        else
                                        {
                                            value = elem[varValue].ToString();
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (varName.Equals("lingua"))
                        {
                            // Reached only when the name is not an AppData variable. lingua,
                            // postazione_id and ticket map to context fields; then auxInfo is
                            // searched by the bare name and finally with a '$' prefix.
                            value = context.linguaClient;
                        }
                        else if (varName.Equals("postazione_id"))
                        {
                            value = context.postazioneId;
                        }
                        else if (varName.Equals("ticket") && context.securityProfile != null)
                        {
                            value = context.securityProfile.ticketId;
                        }
                        else if (auxInfo != null && auxInfo.ContainsKey(varName))
                        {
                            value = auxInfo[varName];
                        }
                        else if (auxInfo != null && auxInfo.ContainsKey("$" + varName)) // nel caso sia stato definito con $
                        {
                            value = auxInfo["$" + varName];
                        }
                    }

                    if (value == null)
                        value = String.Empty;

                    // An unresolved parameter is still appended, with an empty value. Values are
                    // escaped with Uri.EscapeDataString, but names are appended as they are.
                    builder.Append(requestSeparator);
                    builder.Append(paramName).Append("=").Append(Uri.EscapeDataString(value));
                    requestSeparator = '&';
                }
            }
            // The ticket is appended after all other parameters, under the profile's
            // webTicketParameter, only for links marked Authenticated.
            if (context.securityProfile != null && !String.IsNullOrEmpty(context.securityProfile.webTicketParameter) && link.Authenticated)
            {
                builder.Append(requestSeparator);
                builder.Append(context.securityProfile.webTicketParameter).Append("=").Append(Uri.EscapeDataString(context.securityProfile.ticketId));
            }

            return builder.ToString();
        }

        // restituisce true se i parametri del context e (in caso mancanza) da slot soddisfano i filtri di contesto definiti per il link
        public bool FilterMatch(TGeOSlotItemDescriptor link, TGeOSlotContext context, SerializableDictionary<string, string> auxInfo)
        {
            // False when the link or its provider cannot be resolved. True when the link has no
            // filter entries.
            if (link == null)
                return false;
            TGeOSlotDescriptor slotProv = this[link];
            if (slotProv == null)
                return false;
            if (link.ContextFilter == null)
                return true;
            if (link.ContextFilter.Count == 0)
                return true;

            Dictionary<string, string> AppData = null;
            DataRow preventivo = null;
            DataRow cliente = null;

            // Every filter key must match. The first mismatch is logged and ends the test with
            // false.
            foreach (string paramName in link.ContextFilter.Keys)
            {
                if (!string.IsNullOrEmpty(paramName))
                {
                    string filtro_val = link.ContextFilter[paramName];
                    if (filtro_val == null)
                        filtro_val = String.Empty;
                    string value = String.Empty;
                    // For keys without '$', the compared value is the link's parameter of the same
                    // name, or else the provider attribute.
                    if (link.RequestedURLParam != null && link.RequestedURLParam.ContainsKey(paramName))
                    {
                        value = link.RequestedURLParam[paramName];
                    }
                    if (string.IsNullOrEmpty(value) && slotProv.Attributes != null && slotProv.Attributes.ContainsKey(paramName))
                    {
                        value = slotProv.Attributes[paramName];
                    }
                    // Here the key itself, not the looked-up value, is tested for '$', and the
                    // value is reset, so link and provider values are ignored for such keys.
                    // Example: filter "$lingua" = "it" passes only when context.linguaClient is
                    // "it", provided AppData has no variable named lingua.
                    if (paramName.StartsWith("$"))
                    {
                        if (AppData == null)
                            AppData = AppHelper.CreateAppVarSection(false);
                        string varName = paramName.Substring(1);
                        value = String.Empty;
                        if (AppData.ContainsKey(varName))
                        {
                            string varValue = AppData[varName];
                            DataRow elem = null;
                            if (varValue.StartsWith("preventivi.") && context.prev != null)
                            {
                                varValue = varValue.Substring("preventivi.".Length);
                                if (preventivo == null)
                                {
                                    dsPreventivi.preventiviDataTable tab = new dsPreventivi.preventiviDataTable();
                                    preventivo = DataAccess.DBConversion.CreatePreventivoRowFromPreventivo(context.prev, tab, -1);
                                }
                                elem = preventivo;
                            }
                            else if (varValue.StartsWith("clienti.") && context.cli != null)
                            {
                                varValue = varValue.Substring("clienti.".Length);
                                if (cliente == null)
                                {
                                    dsPreventivi.clientiDataTable tab = new dsPreventivi.clientiDataTable();
                                    cliente = Library.CreateClienteRowFromCliente(context.cli, tab);
                                }
                                elem = cliente;
                            }

                            if (elem != null && !String.IsNullOrEmpty(varValue))
                            {

                                try
                                {
                                    if (!elem.IsNull(varValue))
                                    {
                                        if (elem[varValue] is DateTime)
                                        {
                                            if ((DateTime)elem[varValue] > new DateTime(1901, 1, 1))
                                                value = ((DateTime)elem[varValue]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                        }
                                        else
                                        {
                                            value = elem[varValue].ToString();
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (varName.Equals("lingua"))
                        {
                            value = context.linguaClient;
                        }
                        else if (varName.Equals("postazione_id"))
                        {
                            value = context.postazioneId;
                        }
                        else if (varName.Equals("ticket") && context.securityProfile != null)
                        {
                            value = context.securityProfile.ticketId;
                        }
                        else if (auxInfo != null && auxInfo.ContainsKey(varName))
                        {
                            value = auxInfo[varName];
                        }
                        else if (auxInfo != null && auxInfo.ContainsKey("$" + varName)) // nel caso sia stato definito con $
                        {
                            value = auxInfo["$" + varName];
                        }
                    }

                    if (value == null)
                        value = String.Empty;
                    // Comparison is ordinal and case-sensitive. Null on either side counts as
                    // empty, so a filter whose expected value is empty or null matches an
                    // unresolved parameter.
                    if (!string.Equals(value,filtro_val))
                    {
                        Logger.Info(String.Format("Condizione di filtro link testata NON soddisfatta: {0} -  filtro {1} <> {2}", paramName,filtro_val,value));
                        return false;
                    }

                }
            }
            return true;
        }
    }
}
