/*
 * Sends a preventivo back to the web service through the upload base class and confirms the
 * send-back with the server. WorkInThread runs the inherited OnDoWork synchronously on the calling
 * thread and turns a cancelled run into an exception. doConfirmUpload checks the shared context
 * and then calls one of two confirmation methods, depending on whether the server enables
 * authenticated methods, passing the creation and update versions.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ComponentModel;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Data;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Classe per inviare un preventivo al web service
    /// </summary>
    public class WebServiceTransferSendBack : WebServiceUploadBase
    {
        public WebServiceTransferSendBack()
            : base()
        {

        }
        public WebServiceTransferSendBack(System.ComponentModel.IContainer container)
            : base()
        {
        }

        /// <summary>
        /// A fresh DoWorkEventArgs carries the argument in and the result out. A cancelled run
        /// throws instead of returning, so callers only ever receive a completed result.
        /// </summary>
        public object WorkInThread(object argument)
        {
            DoWorkEventArgs doWorkEventArgs = new DoWorkEventArgs(argument);
            this.OnDoWork(doWorkEventArgs);

            if (doWorkEventArgs.Cancel)
                throw new Exception(TranslateManager.Traduci("Operazione interrotta") + " WorkInThread");

            return doWorkEventArgs.Result;
        }


        #region IFileUploadWorker Members
        /// <summary>
        /// Needs a context with a version already set, since both creation and update versions go
        /// to the server. The connection flag is checked before any call is made.
        /// </summary>
        public override void doConfirmUpload()
        {
            if (_context == null)
            {
                throw new Exception("Null context WebService Transfer Upload");
            }
            if (_context.ServerManager == null)
            {
                throw new Exception("Null ServerManager WebService Transfer Upload");
            }
            if (_context.Library == null)
            {
                throw new Exception("Null Library WebService Transfer Upload");
            }
            if (_context.Versione == null)
            {
                throw new Exception("Null ver WebService Transfer Upload");
            }
            if (!_context.ServerManager.SuccessConnect)
            {
                throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));
            }

            try
            {
                if (_context.ServerManager.EnableAuthMethods)
                {
                    // Credentials are required only on the authenticated path; the other path
                    // identifies the sender by workstation id alone.
                    if (_context.Credentials == null)
                        throw new Exception("Null context credentials");

                    _context.ServerManager.WebService.PreventivoSendBackConfirmUserIdAuthRepl(_context.PreventivoInvio.sId,
                                                                               _context.PreventivoInvio.sPostazioneId,
                                                                               _context.ServerManager.IDPostazione,
                                                                               _context.Credentials.UserName,
                                                                               _context.Credentials.Password,
                                                                               _context.Versione.CreationVersion,
                                                                               _context.Versione.UpdateVersion);
                }
                else
                {
                    _context.ServerManager.WebService.PreventivoSendBackConfirmUserIdRepl(_context.PreventivoInvio.sId,
                                                                               _context.PreventivoInvio.sPostazioneId,
                                                                               _context.ServerManager.IDPostazione,
                                                                               _context.Versione.CreationVersion,
                                                                               _context.Versione.UpdateVersion);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
