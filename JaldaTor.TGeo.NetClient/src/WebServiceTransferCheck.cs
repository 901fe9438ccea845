/*
 * Asks the web service to validate the quote and client stored in the shared context before they
 * are sent, and returns its check messages as a list. The context, server manager and library must
 * be set and the server connected, or it throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace JaldaTor.TGeo.NetClient
{
	public class WebServiceTransferCheck : WebServiceUploadBase
	{
		public WebServiceTransferCheck()
		{
		}

		public WebServiceTransferCheck(System.ComponentModel.IContainer container)
		{
		}

		public List < CheckMessage > doCheck()
		{
            if (_context == null)
                throw new Exception("Null context WebService Transfer Upload");

            if (_context.ServerManager == null)
				throw new Exception("Null ServerManager WebService Transfer Upload");

			if (_context.Library == null)
				throw new Exception("Null Library WebService Transfer Upload");

			if (!_context.ServerManager.SuccessConnect)
			{
				throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));
			}
            // The proxy timeout is raised to 120000 ms (two minutes) for this call only. The
            // finally block restores the previous value even when the call fails.
            int timeout = _context.ServerManager.WebService.Timeout;
            try
            {
                _context.ServerManager.WebService.Timeout = 120000;
                CheckMessage[] chks = _context.ServerManager.WebService.CheckInvioOrdine(_context.Language, _context.PreventivoInvio, _context.ClienteInvio);
                // A null reply from the service becomes an empty list, so callers can always
                // iterate the result.
                if (chks == null)
                {
                    return new List<CheckMessage>();
                }
                return new List<CheckMessage>(chks);
            }
            finally
            {
                _context.ServerManager.WebService.Timeout = timeout;
            }
        }
	}
}
