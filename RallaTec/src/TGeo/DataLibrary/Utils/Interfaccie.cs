/*
 * Declares managed service contracts: folder creation and lookup by lists of path segments,
 * matching customer data to integer ids, and a message-box abstraction built on WinForms types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    /// <summary>
    /// Both data interfaces also extend IDisposable, so callers should dispose instances when done.
    /// </summary>
    public interface ICartelleManager : RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter, IDisposable
    {
        int CreateCartella(System.Collections.Generic.List<string> path, string descrizione);
        int FindCartella(System.Collections.Generic.List<string> path);
        System.Collections.Generic.List<string> GetPath(int idCartella);
    }
    public interface IClientiMatch : RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter, IDisposable
    {
        int FindId(RallaTec.TGeo.DataLibrary.dsPreventivi.clientiRow cli);
        int FindId(RallaTec.TGeo.Objects.Cliente cli);
        int FindId(RallaTec.TGeo.Objects.Ambiente amb,RallaTec.TGeo.Objects.Cliente cli);
    }

    public interface ItfDialogs
    {
        void show(string message, string title, MessageBoxButtons buttons);
        DialogResult ask(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon);
        /// <summary>
        /// detailedError is optional and defaults to null, so callers may pass only message and
        /// title.
        /// </summary>
        void showError(string message, string title, string detailedError = null);
    }
}
