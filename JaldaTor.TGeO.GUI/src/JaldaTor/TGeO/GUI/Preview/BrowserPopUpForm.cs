/*
 * Shows a window, centred on screen, whose whole client area is one IxteriaWebControl, kept in a
 * public field so callers can drive it. The constructor builds the controls through
 * InitializeComponent and only then sets CloseParentForm to true. Because that assignment comes
 * later, it replaces the false value the designer code writes.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace JaldaTor.TGeO.GUI.Preview
{
    public class BrowserPopUpForm : Form
    {
        #region Local Declarations

        #region Private

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #endregion

        #region Public
        public IxteriaWebControl ixteriaWebControl1;
        #endregion

        #endregion

        #region Public and Internal Methods

        public BrowserPopUpForm()
        {
            this.InitializeComponent();
            this.ixteriaWebControl1.CloseParentForm = true;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not from a
            // finalizer, while base.Dispose runs in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated code

        #region Private

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ixteriaWebControl1 = new IxteriaWebControl();
            this.SuspendLayout();
            // 
            // ixteriaWebControl1
            // 
            this.ixteriaWebControl1.CloseParentForm = false;
            this.ixteriaWebControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixteriaWebControl1.Location = new System.Drawing.Point(0, 0);
            this.ixteriaWebControl1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ixteriaWebControl1.Name = "ixteriaWebControl1";
            this.ixteriaWebControl1.RegisterAsBrowser = true;
            this.ixteriaWebControl1.ScriptErrorsSuppressed = true;
            this.ixteriaWebControl1.Size = new System.Drawing.Size(1008, 729);
            this.ixteriaWebControl1.TabIndex = 0;
            // 
            // BrowserPopUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.ixteriaWebControl1);
            this.Name = "BrowserPopUpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pop Up";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
