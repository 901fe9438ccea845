/*
 * Gathers order types and send types from a server manager for the client UI. Order types come
 * from ServerManagerSede when it is set, else from ServerManager, and only in WebService send
 * mode. Send types are read from the server manager the caller passes, with problems reported
 * through the optional dialog interface and the trace. Both methods return a new list, which is
 * empty rather than null when nothing is available.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using JaldaTor.TGeo.NetClient.TGeoService;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient.WebLibrary
{
    public class WebPreventivoHelper
    {
        /// <summary>
        /// context must be non-null and carry an "EstimateSendMode" setting. When connected, the
        /// order types are reloaded with GetTipiOrdine(false) before being copied. When not
        /// connected, the cached TipiOrdine list is copied as it is, so the result may be out of
        /// date. If the feature is disabled or another send mode is set, the result is an empty
        /// list.
        /// </summary>
        public List<TipoOrdine> getTipiOrdine(TransferManagerContext context)
        {
            List<TipoOrdine> reportList = new List<TipoOrdine>();

            ServerManager serverManager;
            if (context.ServerManagerSede != null)
            {
                serverManager = context.ServerManagerSede;
            }
            else
            {
                serverManager = context.ServerManager;
            }

            if (context.Settings["EstimateSendMode"].ToString() == "WebService")
            {
                if (serverManager != null)
                {   
                    if (serverManager.SuccessConnect)
                    {
                        if (serverManager.EnableTipoOrdine)
                        {
                            serverManager.GetTipiOrdine(false);
                            if (serverManager.TipiOrdine != null && serverManager.TipiOrdine.Count > 0)
                            {
                                reportList.AddRange(serverManager.TipiOrdine.ToArray());
                            }
                        }
                    }
                    else
                    {
                        if (serverManager.EnableTipoOrdine && serverManager.TipiOrdine != null)
                        {
                            reportList.AddRange(serverManager.TipiOrdine.ToArray());
                        }
                    }
                }
            }

            return reportList;
        }


        /// <summary>
        /// Never throws: any exception is shown through parentForm when one is given, traced, and
        /// the list is returned. A null sm or disabled send types give an empty list with no
        /// message. An unreachable server or a null TipiInvio list shows an error when parentForm
        /// is given.
        /// </summary>
        public List<TipoInvio> GetTipiInvio(ServerManager sm, ItfDialogs parentForm)
        {
            List<TipoInvio> list = new List<TipoInvio>();
            try
            {
                if (sm != null)
                {
                    if (sm.SuccessConnect)
                    {
                        if (sm.EnableTipiInvio)
                        {
                            List<TipoInvio> listTemp = sm.TipiInvio;
                            if (listTemp != null)
                            {
                                list.AddRange(listTemp.ToArray());
                            }
                            else if (parentForm != null)
                            {
                                parentForm.showError(
                                    TranslateManager.Traduci("Errore download tipi invio"),
                                    TranslateManager.Traduci("Attenzione!"),
                                    "Tipi invio null"
                                );
                            }
                        }
                    }
                    else
                    {
                        if (parentForm != null)
                        {
                            parentForm.showError(
                                TranslateManager.Traduci("Il server non risulta contattabile."),
                                TranslateManager.Traduci("Attenzione!"),
                                string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (parentForm != null)
                {
                    parentForm.showError(
                        TranslateManager.Traduci("Errore download tipi invio:\r\n") + ex.Message,
                        TranslateManager.Traduci("Attenzione!"),
                        ex.StackTrace
                    );
                }
                Trace.TraceError(
                    TranslateManager.Traduci("Errore download tipi invio:\r\n") + ex.Message);
                Trace.TraceInformation(ex.StackTrace);
            }

            return list;
        }



        public enum InvioResult { Retry, Success, Failed};

        const string BlockSendModeDefault = "default";
        const string BlockSendModeNonRestrictive = "nonrestrictive";
        const string BlockSendModeRestrictive = "restrictive";

    }
}
