/*
 * Confirms an uploaded quote or project on the server, using the shared _context held by
 * WebServiceUploadBase. doConfirmUpload first sends the linked cospedizione record when that
 * feature is enabled, then confirms the quote on the main server. When a different headquarters
 * server manager exists, it repeats the confirmation there. Each confirmation raises the proxy
 * timeout to 120000 ms and restores it afterwards. It chooses the authenticated or plain call from
 * that server manager's EnableAuthMethods flag.
 */
using System;
using System.ComponentModel;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient
{
    public class WebServiceTransferUpload : WebServiceUploadBase
    {
        #region WebServiceTransferUpload constructors
        public WebServiceTransferUpload()
        {
        }

        public WebServiceTransferUpload(System.ComponentModel.IContainer container)
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Only the main-server steps can make this method fail; the headquarters confirmation runs
        /// last and its errors are swallowed.
        /// </summary>
        public override void doConfirmUpload()
        {
            if (_context == null) throw new Exception("Null context WebService Transfer Upload");
            if (_context.ServerManager == null) throw new Exception("Null ServerManager WebService Transfer Upload");
            if (_context.Library == null) throw new Exception("Null Library WebService Transfer Upload");
            if (_context.Versione == null) throw new Exception("Null ver WebService Transfer Upload");
            if (!_context.ServerManager.SuccessConnect)
                throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));

            // Saved before the cospedizione step, which sits outside the try and so runs with the
            // proxy's existing timeout; a failure there stops the method before any confirmation.
            int timeout = _context.ServerManager.WebService.Timeout;

            //---------------------------------
            //----- Cospedizione --------------
            //---------------------------------
            if (_context.ServerManager.EnableCospedizione)
            {
                // The key is built from the quote id and its workstation id; a null search result
                // means no cospedizione is linked, and nothing is sent for it.
                PreventivoKey key = new PreventivoKey(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId);
                Cospedizione cosped = _context.Library.TGeoDA.SearchCospedizionePreventivo(key, _context.Transaction);

                if (cosped != null)
                {
                    // Totals are recounted into cosped, passed by ref with no transaction, before
                    // it is sent, so the server receives the recounted figures.
                    _context.Library.TGeoDA.CountTotaliCospedizione(key, ref cosped, null);
                    _context.ServerManager.WebService.SaveCospedizione(cosped, _context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId);
                }
            }
            //---------------------------------
            //---------------------------------
            //---------------------------------

            try
            {
                _context.ServerManager.WebService.Timeout = 120000;
                // With auth methods enabled the call needs user credentials, so null Credentials
                // throws before the server is contacted; the finally still restores the timeout.
                if (_context.ServerManager.EnableAuthMethods)
                {
                    if (_context.Credentials == null)
                        throw new Exception("Null context credentials");
                    else
                        _context.ServerManager.WebService.SavePreventivoConfirmUserIdAuthRepl(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManager.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
                }
                else
                    _context.ServerManager.WebService.SavePreventivoConfirmUserIdRepl(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManager.IDPostazione, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
            }
            finally
            {
                _context.ServerManager.WebService.Timeout = timeout;
            }

            // This is a reference comparison: the headquarters step runs only for a distinct
            // manager object, so a context pointing both at the same one confirms once.
            if (_context.ServerManagerSede != null &&
                _context.ServerManager != _context.ServerManagerSede)
            {

                // The timeout variable is reused to save and restore the headquarters proxy's own
                // value.
                timeout = _context.ServerManagerSede.WebService.Timeout;
                try
                {
                    _context.ServerManagerSede.WebService.Timeout = 120000;
                    if (_context.ServerManagerSede.EnableAuthMethods)
                    {
                        if (_context.Credentials == null)
                            throw new Exception("Null context credentials");
                        else
                            _context.ServerManagerSede.WebService.SavePreventivoConfirmUserIdAuthRepl(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManagerSede.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
                    }
                    else
                        _context.ServerManagerSede.WebService.SavePreventivoConfirmUserIdRepl(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManagerSede.IDPostazione, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
                }
                catch { /* Senza effetti sul aggiornamento ordine centro produzione */ }
                finally
                {
                    _context.ServerManagerSede.WebService.Timeout = timeout;
                }
            }
        }

        /// <summary>
        /// Same confirmation pattern for a project: main server only, no cospedizione step, and the
        /// timeout is restored on both success and failure.
        /// </summary>
        public override void doConfirmUploadProgetto()
        {
            if (_context == null) throw new Exception("Null context WebService Transfer Upload");
            if (_context.ServerManager == null) throw new Exception("Null ServerManager WebService Transfer Upload");
            if (_context.Library == null) throw new Exception("Null Library WebService Transfer Upload");
            if (_context.Versione == null) throw new Exception("Null ver WebService Transfer Upload");
            if (!_context.ServerManager.SuccessConnect)
                throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));

            int timeout = _context.ServerManager.WebService.Timeout;
            try
            {
                _context.ServerManager.WebService.Timeout = 120000;
                if (_context.ServerManager.EnableAuthMethods)
                {
                    if (_context.Credentials == null)
                        throw new Exception("Null context credentials");
                    else
                        _context.ServerManager.WebService.SaveProgettoConfirmAuth(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManager.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
                }
                else
                    _context.ServerManager.WebService.SaveProgettoConfirm(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManager.IDPostazione, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
            }
            finally
            {
                _context.ServerManager.WebService.Timeout = timeout;
            }
        }
        #endregion
    }
}
