using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.Metron.Win32;

namespace JaldaTor.TGeO.GUI.Error
{
    /// <summary>
    /// Provides methods to display message boxes.
    /// </summary>
    public static class DialogBox
    {
        /// <summary>
        /// Represents the possible style of icons displayed in the message boxes.
        /// </summary>
        public enum Icon
        {
            Error,
            Information,
            Warning,
            Question
        }

        /// <summary>
        /// Uses the standard message boxes instead of the custom dialog.
        /// </summary>
        public static bool UseStandardDialogs = false;

        /// <summary>
        /// Displays a message box.
        /// </summary>
        /// <param name="owner">The <see cref="IWin32Window"/> instance representing the owner window.</param>
        /// <param name="message">The main message text.</param>
        /// <param name="moreDetails">A more detailed, or advanced description of the main text.</param>
        /// <param name="caption">The caption of the message box window.</param>
        /// <param name="icon">The icon to be displayed in the message box.</param>
        /// <param name="buttons">The buttons to be displayed in the message box.</param>
        /// <returns>One of the <c>DialogResult</c> values explaining the button pressed by the user in order to dismiss the message box.</returns>
        public static DialogResult Display(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption,
            DialogBox.Icon icon,
            MessageBoxButtons buttons)
        {
            // Stays None only if neither branch assigns it, which cannot happen once the call
            // returns normally.
            DialogResult result = DialogResult.None;
            // A Control owner created on another thread forces the dialog onto that thread; Invoke
            // blocks until the user closes it, so result is set before it is returned. A
            // non-Control owner or a null owner shows the dialog on the calling thread.
            if (owner != null && owner is Control && (owner as Control).InvokeRequired)
                ((Control)owner).Invoke(new MethodInvoker(() => result = DisplayDialog(owner, message, moreDetails, caption, icon, buttons)));
            else
                result = DisplayDialog(owner, message, moreDetails, caption, icon, buttons);
            return result;
        }

        /// <summary>
        /// Does the actual display on the current thread; callers reach it through Display so the
        /// thread switch has already happened.
        /// </summary>
        private static DialogResult DisplayDialog(IWin32Window owner, string message, string moreDetails, string caption, DialogBox.Icon icon, MessageBoxButtons buttons)
        {
            DialogResult dialogResult;
            if (!DialogBox.UseStandardDialogs)
            {
                using (DialogBoxForm dialogBoxForm = new DialogBoxForm())
                {
                    // The owner is not passed to the custom form; TopMost and ShowInTaskbar keep
                    // it visible and reachable without one.
                    dialogBoxForm.Text = caption;
                    dialogBoxForm.Message = message;
                    dialogBoxForm.MoreDetails = moreDetails;
                    // Identical message and details would show the same text twice, so the
                    // expanded section starts collapsed.
                    if (message == moreDetails)
                        dialogBoxForm.MoreShown = false;
                    dialogBoxForm.SetImage(icon);
                    dialogBoxForm.SetButtons(buttons);
                    // Without TopMost an ownerless modal form can open behind the active window
                    // and look like a hang.
                    dialogBoxForm.TopMost = true;
                    dialogBoxForm.ShowInTaskbar = true;
                    dialogResult = dialogBoxForm.ShowDialog();
                }
            }
            else
            {
                // Details are appended only when they add something; null, empty or duplicate
                // details leave the message unchanged.
                if (moreDetails != message && !string.IsNullOrEmpty(moreDetails))
                    message = message + "\r\n\r\nMore Details:\r\n" + moreDetails;
                // A handle that no longer names a live window would make MessageBox fail to
                // parent, so a destroyed owner falls back to the ownerless overload.
                if (owner != null && Methods.IsWindow(owner.Handle))
                    return MessageBox.Show(owner, message, caption, buttons, DialogBox.GetIcon(icon));
                return MessageBox.Show(message, caption, buttons, DialogBox.GetIcon(icon));
            }
            return dialogResult;
        }

        /// <summary>
        /// Maps the custom icon to the standard message box icon; Hand, Asterisk and Exclamation
        /// are the Error, Information and Warning glyphs under their older names.
        /// </summary>
        private static MessageBoxIcon GetIcon(DialogBox.Icon icon)
        {
            switch (icon)
            {
                case DialogBox.Icon.Error:
                    return MessageBoxIcon.Hand;
                case DialogBox.Icon.Information:
                    return MessageBoxIcon.Asterisk;
                case DialogBox.Icon.Question:
                    return MessageBoxIcon.Question;
                case DialogBox.Icon.Warning:
                    return MessageBoxIcon.Exclamation;
                // Any value outside the four defined members shows no icon rather than throwing.
                default:
                    return MessageBoxIcon.None;
            }
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult Display(
            string message,
            string moreDetails,
            string caption,
            DialogBox.Icon icon,
            MessageBoxButtons buttons)
        {
            // The null owner means the dialog runs on the calling thread, so these overloads must
            // be called from a UI thread.
            return DialogBox.Display((IWin32Window)null, message, moreDetails, caption, icon, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult Display(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption,
            DialogBox.Icon icon)
        {
            // Overloads without buttons always show a single OK button.
            return DialogBox.Display(owner, message, moreDetails, caption, icon, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult Display(
            string message,
            string moreDetails,
            string caption,
            DialogBox.Icon icon)
        {
            return DialogBox.Display(message, moreDetails, caption, icon, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(owner, message, moreDetails, caption, DialogBox.Icon.Error, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(message, moreDetails, caption, DialogBox.Icon.Error, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption)
        {
            return DialogBox.DisplayError(owner, message, moreDetails, caption, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(string message, string moreDetails, string caption)
        {
            return DialogBox.DisplayError(message, moreDetails, caption, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(IWin32Window owner, string message, string moreDetails)
        {
            // Error overloads without a caption use the fixed caption "Error"; it is not passed
            // through translation here.
            return DialogBox.DisplayError(owner, message, moreDetails, "Error");
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayError(string message, string moreDetails)
        {
            return DialogBox.DisplayError(message, moreDetails, "Error");
        }

        /// <param name="ex">The <see cref="Exception"/> instance representing the error.</param>
        /// <inheritdoc cref="DisplayError(IWin32Window, string, string, string)"/>
        public static DialogResult DisplayError(IWin32Window owner, Exception ex, string caption)
        {
            // The stack trace becomes the expandable details; inner exceptions are not shown by
            // this path.
            return DialogBox.DisplayError(owner, ex.Message, ex.StackTrace, caption);
        }

        /// <inheritdoc cref="DisplayError(IWin32Window, Exception, string)"/>
        public static DialogResult DisplayError(Exception ex, string caption)
        {
            return DialogBox.DisplayError((IWin32Window)null, ex, caption);
        }

        /// <inheritdoc cref="DisplayError(IWin32Window, Exception, string)"/>
        public static DialogResult DisplayError(IWin32Window owner, Exception ex)
        {
            return DialogBox.DisplayError(owner, ex, "Error");
        }

        /// <inheritdoc cref="DisplayError(IWin32Window, Exception, string)"/>
        public static DialogResult DisplayError(Exception ex)
        {
            return DialogBox.DisplayError((IWin32Window)null, ex);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(owner, message, moreDetails, caption, DialogBox.Icon.Information, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(message, moreDetails, caption, DialogBox.Icon.Information, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption)
        {
            return DialogBox.DisplayInformation(owner, message, moreDetails, caption, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(string message, string moreDetails, string caption)
        {
            return DialogBox.DisplayInformation(message, moreDetails, caption, MessageBoxButtons.OK);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(IWin32Window owner, string message, string moreDetails)
        {
            // Information overloads without a caption use "Information".
            return DialogBox.DisplayInformation(owner, message, moreDetails, "Information");
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayInformation(string message, string moreDetails)
        {
            return DialogBox.DisplayInformation(message, moreDetails, "Information");
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(owner, message, moreDetails, caption, DialogBox.Icon.Question, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(
            string message,
            string moreDetails,
            string caption,
            MessageBoxButtons buttons)
        {
            return DialogBox.Display(message, moreDetails, caption, DialogBox.Icon.Question, buttons);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(
            IWin32Window owner,
            string message,
            string moreDetails,
            string caption)
        {
            // Questions default to Yes and No, so callers must test for DialogResult.Yes or No,
            // never OK.
            return DialogBox.DisplayQuestion(owner, message, moreDetails, caption, MessageBoxButtons.YesNo);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(string message, string moreDetails, string caption)
        {
            return DialogBox.DisplayQuestion(message, moreDetails, caption, MessageBoxButtons.YesNo);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(IWin32Window owner, string message, string moreDetails)
        {
            // An empty caption is passed deliberately; the question overloads have no default
            // title.
            return DialogBox.DisplayQuestion(owner, message, moreDetails, "");
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplayQuestion(string message, string moreDetails)
        {
            return DialogBox.DisplayQuestion(message, moreDetails, "");
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplaySave(IWin32Window owner, string moreDetails)
        {
            // Yes means save, No means exit without saving, Cancel means stay; the caller must
            // handle all three.
            return DialogBox.Display(owner, "Save changes before exiting?", moreDetails, "Save Changes", DialogBox.Icon.Question, MessageBoxButtons.YesNoCancel);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplaySave(string moreDetails)
        {
            return DialogBox.DisplaySave((IWin32Window)null, moreDetails);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplaySave(IWin32Window owner)
        {
            // Null details leave only the fixed prompt; in standard mode the details block is
            // skipped because the string is null.
            return DialogBox.DisplaySave(owner, (string)null);
        }

        /// <inheritdoc cref="Display(IWin32Window, string, string, string, DialogBox.Icon, MessageBoxButtons)"/>
        public static DialogResult DisplaySave()
        {
            return DialogBox.DisplaySave((IWin32Window)null, (string)null);
        }
    }
}
