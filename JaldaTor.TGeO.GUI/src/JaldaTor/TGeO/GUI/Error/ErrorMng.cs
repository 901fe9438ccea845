/*
 * Shows errors to the user and writes them to the log, moving each call onto the owner form's UI
 * thread first when it arrives from another thread. ShowError writes a trace line, then sends an
 * exception whose exact type is SoapException to ShowSoapError, which opens FormErroreSoap. Any
 * other exception goes to DialogBox.Display, with the inner exception's message and the stack
 * trace as details, and is then logged. ShowHoopsError does the same for a message and a stack
 * given as plain strings.
 */
using System;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeO.GUI.Error
{
    public static class ErrorMng
    {
        public delegate void ShowErrorDelegate(string titoloForm, Form parentForm, Exception ex);
        
        public static void ShowError(string titoloForm, Form parentForm, Exception ex)
        {
            // This runs before the thread check, so a call made off the UI thread writes the line
            // twice: once here and again when the marshalled call comes back in.
            Trace.WriteLine(titoloForm + " - " + ex.Message);
            // Invoke blocks until the call on the form's thread has finished. A null parentForm
            // skips marshalling and shows the dialog on the calling thread.
            if (parentForm != null && parentForm.InvokeRequired)
            {
                ShowErrorDelegate d = new ShowErrorDelegate(ShowError);
                parentForm.Invoke(d, new object[] { titoloForm, parentForm, ex });
            }
            else
            {
                // The test is exact type equality, so subclasses of SoapException take the generic
                // branch below.
                if (ex.GetType() == typeof(SoapException))
                {
                    ShowSoapError(ex as SoapException, parentForm);
                }
                else
                {
                    // The details become, for example, "Timeout\r\n   at ...": the inner message
                    // on its own line, then the stack trace.
                    string innerMsg = ex.InnerException != null ? ex.InnerException.Message + "\r\n" : string.Empty;

                    // Display is modal, so the log entry below is written only after the user
                    // dismisses the dialog.
                    DialogBox.Display(parentForm, ex.Message, innerMsg + ex.StackTrace, TranslateManager.Traduci(titoloForm), DialogBox.Icon.Error);
                    RallaTec.TGeo.DataLibrary.Logger.Error(ex.Message + "\r\n" + ex.GetType().ToString() + "\r\n" + innerMsg + ex.StackTrace + "\r\n");
                }
            }
        }

        internal static void ShowHoopsError(string titoloForm, Form parentForm, string msg, string stack)
        {
            if (parentForm != null && parentForm.InvokeRequired)
            {
                // Off the UI thread, msg is wrapped in an exception and sent through ShowError on
                // the form's thread.
                ApplicationException ex = new ApplicationException(msg);
                ShowErrorDelegate d = new ShowErrorDelegate(ShowError);
                parentForm.Invoke(d, new object[] { titoloForm, parentForm, ex });
            }
            else
            {
                DialogBox.Display(parentForm, msg, stack, TranslateManager.Traduci(titoloForm), DialogBox.Icon.Error);
                RallaTec.TGeo.DataLibrary.Logger.Error(msg + "\r\nHoops Error\r\n" + stack + "\r\n");
            }
        }
        
        public delegate void ShowSoapErrorDelegate(SoapException ex, Form parentForm);
        
        public static void ShowSoapError(SoapException ex, Form parentForm)
        {
            // This uses the same marshalling as ShowError, so FormErroreSoap is always created on
            // the thread that owns parentForm.
            if (parentForm != null && parentForm.InvokeRequired)
            {
                ShowSoapErrorDelegate d = new ShowSoapErrorDelegate(ShowSoapError);
                parentForm.Invoke(d, new object[] { ex, parentForm });
            }
            else
            {
                FormErroreSoap.ShowDialog(ex, parentForm);
            }
        }
    }
}
