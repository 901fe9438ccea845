/*
 * Shows a SoapException in a modal dialog: a large read-only message with an OK button, plus a
 * bottom detail panel with the exception type and the stack trace, toggled by the Details
 * checkbox. The constructor builds and translates the layout, hides the details, then reads the
 * fault's Detail children. If a value is missing or empty, it falls back to the exception's own
 * type name, message or stack trace. The Load handler copies these fields into the text boxes. The
 * static ShowDialog creates the form, shows it over parentForm and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.ComponentModel;
using System.Drawing;

namespace JaldaTor.TGeO.GUI.Error
{
    public class FormErroreSoap : Form
    {
        private IContainer components;
        private Label labelExceptionType;
        private Label labelExceptionStackTrace;
        private Button buttonOK;
        private TextBox textBoxErrorMessage;
        private TextBox textBoxExceptionType;
        private TextBox textBoxExceptionStackTrace;
        private Panel panel1;
        private Panel panelMain;
        private Panel panelDetail;
        private CheckBox CBDetails;

        /// <summary>
        /// These are set in the constructor and read only in the Load handler, so they are final
        /// before the form is shown.
        /// </summary>
        string _excType = string.Empty;
        string _excMessage = string.Empty;
        string _excStackTrace = string.Empty;

        public FormErroreSoap(SoapException except)
        {
            InitializeComponent();
            TraduciForm();
            // The panel starts hidden to match CBDetails, which begins unchecked.
            this.panelDetail.Visible = false;
            if (except.Detail != null)
            {
                // Only direct children are matched, by element name, and other names are ignored.
                // If a name appears twice, the later node overwrites the earlier one.
                foreach (XmlNode node in except.Detail.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "ExceptionType":
                            _excType = node.InnerText;
                            break;
                        case "ExceptionMessage":
                            _excMessage = node.InnerText;
                            break;
                        case "ExceptionTrace":
                            _excStackTrace = node.InnerText;
                            break;
                        default:
                            break;
                    }
                }
            }
            // For example, a Detail with no ExceptionType node makes the type box show
            // "SoapException".
            if(string.IsNullOrEmpty(_excType))
                _excType = except.GetType().Name;
            if (string.IsNullOrEmpty(_excMessage))
                _excMessage = except.Message;
            if (string.IsNullOrEmpty(_excStackTrace))
                _excStackTrace = except.StackTrace;
        }

        private void TraduciForm()
        {
            // This runs after InitializeComponent, so the designer's texts already exist when
            // translation replaces them.
            RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(this, "Errore");
        }

        public static DialogResult ShowDialog(SoapException except, Form parentForm)
        {
            using (FormErroreSoap frm = new FormErroreSoap(except))
            {
                // When Enter, Esc or OK closes the form, this returns OK, because that is
                // buttonOK's DialogResult. The using block then disposes the form.
                return frm.ShowDialog(parentForm);
            }
        }

        private void CBDetails_CheckedChanged(object sender, EventArgs e)
        {
            // panelMain is docked Fill, so it takes up the space of the hidden bottom panel. The
            // form's own size stays the same.
            this.panelDetail.Visible = CBDetails.Checked;
        }

        private void FormErroreSoap_Load(object sender, EventArgs e)
        {
            // This replaces the designer's placeholder text in the message box.
            this.textBoxErrorMessage.Text = _excMessage;
            this.textBoxExceptionType.Text = _excType;
            this.textBoxExceptionStackTrace.Text = _excStackTrace;
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonOK is both AcceptButton and CancelButton, so Enter and Esc each close the form
        /// with OK. ControlBox is false, which leaves no title-bar close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelExceptionType = new System.Windows.Forms.Label();
            this.labelExceptionStackTrace = new System.Windows.Forms.Label();
            this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
            this.textBoxExceptionType = new System.Windows.Forms.TextBox();
            this.textBoxExceptionStackTrace = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CBDetails = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelExceptionType
            // 
            this.labelExceptionType.AutoSize = true;
            this.labelExceptionType.Location = new System.Drawing.Point(3, 8);
            this.labelExceptionType.Name = "labelExceptionType";
            this.labelExceptionType.Size = new System.Drawing.Size(83, 13);
            this.labelExceptionType.TabIndex = 1;
            this.labelExceptionType.Text = "Tipo eccezione:";
            // 
            // labelExceptionStackTrace
            // 
            this.labelExceptionStackTrace.AutoSize = true;
            this.labelExceptionStackTrace.Location = new System.Drawing.Point(3, 73);
            this.labelExceptionStackTrace.Name = "labelExceptionStackTrace";
            this.labelExceptionStackTrace.Size = new System.Drawing.Size(65, 13);
            this.labelExceptionStackTrace.TabIndex = 3;
            this.labelExceptionStackTrace.Text = "Stack trace:";
            // 
            // textBoxErrorMessage
            // 
            this.textBoxErrorMessage.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxErrorMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxErrorMessage.Location = new System.Drawing.Point(0, 0);
            this.textBoxErrorMessage.Multiline = true;
            this.textBoxErrorMessage.Name = "textBoxErrorMessage";
            this.textBoxErrorMessage.ReadOnly = true;
            this.textBoxErrorMessage.Size = new System.Drawing.Size(489, 147);
            this.textBoxErrorMessage.TabIndex = 0;
            this.textBoxErrorMessage.TabStop = false;
            this.textBoxErrorMessage.Text = "AAAAAA";
            this.textBoxErrorMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxExceptionType
            // 
            this.textBoxExceptionType.Location = new System.Drawing.Point(4, 24);
            this.textBoxExceptionType.Multiline = true;
            this.textBoxExceptionType.Name = "textBoxExceptionType";
            this.textBoxExceptionType.ReadOnly = true;
            this.textBoxExceptionType.Size = new System.Drawing.Size(469, 46);
            this.textBoxExceptionType.TabIndex = 8;
            // 
            // textBoxExceptionStackTrace
            // 
            this.textBoxExceptionStackTrace.Location = new System.Drawing.Point(3, 89);
            this.textBoxExceptionStackTrace.Multiline = true;
            this.textBoxExceptionStackTrace.Name = "textBoxExceptionStackTrace";
            this.textBoxExceptionStackTrace.ReadOnly = true;
            this.textBoxExceptionStackTrace.Size = new System.Drawing.Size(469, 51);
            this.textBoxExceptionStackTrace.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CBDetails);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 31);
            this.panel1.TabIndex = 10;
            // 
            // CBDetails
            // 
            this.CBDetails.AutoSize = true;
            this.CBDetails.Location = new System.Drawing.Point(370, 8);
            this.CBDetails.Name = "CBDetails";
            this.CBDetails.Size = new System.Drawing.Size(58, 17);
            this.CBDetails.TabIndex = 2;
            this.CBDetails.Text = "Details";
            this.CBDetails.UseVisualStyleBackColor = true;
            this.CBDetails.CheckedChanged += new System.EventHandler(this.CBDetails_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxErrorMessage);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(489, 178);
            this.panelMain.TabIndex = 7;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.labelExceptionStackTrace);
            this.panelDetail.Controls.Add(this.textBoxExceptionStackTrace);
            this.panelDetail.Controls.Add(this.labelExceptionType);
            this.panelDetail.Controls.Add(this.textBoxExceptionType);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetail.Location = new System.Drawing.Point(0, 178);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(489, 147);
            this.panelDetail.TabIndex = 11;
            // 
            // FormErroreSoap
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(489, 325);
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormErroreSoap";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TGEO SERVER ERROR";
            this.Load += new System.EventHandler(this.FormErroreSoap_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
