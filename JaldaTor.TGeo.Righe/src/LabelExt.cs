/*
 * A DevExpress user control that shows a caption on the left and a value on the right, with an
 * optional edit button and an optional hyperlink. Clicking the button raises ButtonClick, and
 * clicking the link raises LinkClick. The value is kept in val and shown either as plain text
 * through ValueString or as a number formatted with Format through ValueDecimal. The caption width
 * follows fixed fractions of the control width until CaptionPerc is set. After that, the chosen
 * percentage is kept. Text setters use BeginInvoke when called off the UI thread, and OnPaint
 * draws a one-pixel border in BorderColor.
 */
using JaldaTor.TGeo.Righe.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeo.Righe
{
  [DefaultEvent("ButtonClick")]
  public partial class LabelExt : DevExpress.XtraEditors.XtraUserControl
  {
    public enum eTipo
    {
      Stringa,
      Numero,
    }
    private bool extra = false;
    private bool bottone = true;

    private object val;
    private Font textFont;

    /// <summary>
    /// cperc is the caption's share of the width in percent. cperb becomes true once CaptionPerc is
    /// set, and from then on the value setters stop resizing the caption.
    /// </summary>
    private int cperc = 25;
    private bool cperb;

    private eTipo tipo;

    public event EventHandler ButtonClick;
    public event EventHandler LinkClick;

    [Category("Ixteria")]
    [DefaultValue(eTipo.Stringa)]
    public eTipo Tipo
    {
      get { return this.tipo; }
      set { this.tipo = value; }
    }

    [Category("Ixteria")]
    public System.Drawing.Color BorderColor { get; set; } = System.Drawing.Color.FromArgb(230, 230, 230);

    [Category("Ixteria")]
    [DefaultValue("#,###,##0.00")]
    public string Format { get; set; } = "#,###,##0.00";

    public LabelExt()
    {
      this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
      this.InitializeComponent();

      // Nothing has assigned textFont before this point, so it always gets Tahoma 10. This matches
      // the DefaultValue on TextFont and the font the designer gives the value item.
      if(this.textFont == null)
      {
        this.textFont = new System.Drawing.Font("Tahoma", 10);
      }
    }

    [Category("Ixteria")]
    [DefaultValue("Caption")]
    public string Caption
    {
      get { return this.caption.Text; }
      set
      {
        try
        {
          // From another thread the text is set later through BeginInvoke, so reading Caption
          // right afterwards can still return the old text. If the check or BeginInvoke throws,
          // the catch sets the text directly.
          if(this.InvokeRequired)
          {
            this.BeginInvoke((Action)delegate
            {
              this.caption.Text = value;
            });
          }
          else
          {
            this.caption.Text = value;
          }
        }
        catch
        {
          this.caption.Text = value;
        }
      }
    }

    [Category("Ixteria")]
    [DefaultValue("")]
    public string ValueString
    {
      get
      {
        if(this.val == null)
        {
          return "";
        }
        else
        {
          return this.val.ToString();
        }
      }
      set
      {
        // An empty string is stored as a single space, so the getter then returns " " instead of
        // "".
        if(value == "")
          value = " ";
        this.val = value;
        try
        {
          // Until CaptionPerc is set, a text value gives the caption a quarter of the width, for
          // example 125 of 500 pixels.
          if(!this.cperb)
            this.caption.Width = this.Width / 4;
          if(this.InvokeRequired)
          {
            this.BeginInvoke((Action)delegate
            {
              this.Value.Text = value;
            });
          }
          else
          {
            this.Value.Text = value;
          }
        }
        catch
        {
          try
          {
            this.Value.Text = value;
          }
          catch
          { }
        }
      }
    }

    [Category("Ixteria")]
    public decimal ValueDecimal
    {
      get
      {
        try
        {
          // The default passed here is 0, and any exception also yields 0.
          return Utility.ToDecimal(this.val, 0);
        }
        catch
        {
          return 0;
        }
      }
      set
      {
        this.val = value;
        try
        {
          // val is always stored, but the shown text changes only when Tipo is Numero. With
          // Stringa, the getter returns the new number while the display keeps the old text. A
          // numeric value gives the caption half the width, for example 250 of 500 pixels.
          if(this.tipo == eTipo.Numero)
          {
            if(!this.cperb)
            {
              this.caption.Width = this.Width / 2;
            }

            if(this.InvokeRequired)
            {
              this.BeginInvoke((Action)delegate
              {
                this.Value.Text = value.ToString(this.Format);
              });
            }
            else
            {
              this.Value.Text = value.ToString(this.Format);
            }
          }
        }
        catch
        {
          this.Value.Text = value.ToString(this.Format);
        }
      }
    }
    [Category("Ixteria")]
    [DefaultValue(25)]
    public int CaptionPerc
    {
      get { return this.cperc; }
      set
      {
        // The value is clamped to 20–70, so 90 becomes 70 and, at a width of 500, the caption gets
        // 350 pixels. The width is computed from the current Width only.
        if(value < 20)
          this.cperc = 20;
        else if(value > 70)
          this.cperc = 70;
        else
          this.cperc = value;

        this.cperb = true;
        this.caption.Width = (int)(this.Width * ((float)cperc / 100));
      }
    }
    [DefaultValue(typeof(System.Drawing.Font), "Tahoma, 10pt")]
    [Category("Ixteria")]
    public Font TextFont
    {
      get { return this.textFont; }
      set
      {
        this.textFont = value;
        this.Value.AppearanceItemCaption.Font = value;
      }
    }
    [DefaultValue(false)]
    [Category("Ixteria")]
    public bool ExtraLabelVisible
    {
      get { return this.extra; }
      set
      {
        this.extra = value;
        this.hlExtra.Visible = value;
      }
    }
    [Category("Ixteria")]
    public string ExtraLabelText
    {
      get { return this.hlExtra.Text; }
      set { this.hlExtra.Text = value; }
    }
    [DefaultValue(true)]
    [Category("Ixteria")]
    public bool Bottone
    {
      get { return this.bottone; }
      set
      {
        this.bottone = value;
        // The button and the empty spacer are both 36 pixels wide and exactly one of them is
        // shown, so the value column keeps its position either way.
        this.lcEmpty.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        this.lcButton.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      }
    }

    protected override void OnLostFocus(System.EventArgs e)
    {
      base.OnLostFocus(e);
      this.Refresh();
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
      base.OnPaint(e);

      // The rectangle is shrunk by 2 so the right and bottom border lines fall inside the client
      // area.
      System.Drawing.Rectangle r = base.ClientRectangle;
      r.Width -= 2;
      r.Height -= 2;
      e.Graphics.DrawRectangle(new System.Drawing.Pen(new System.Drawing.SolidBrush(this.BorderColor), 1), r);
    }

    private void btMod_MouseEnter(object sender, System.EventArgs e)
    {
      this.btMod.ContentImage = Properties.Resources.ModificaGray_24;
    }

    private void btMod_MouseLeave(object sender, System.EventArgs e)
    {
      this.btMod.ContentImage = Properties.Resources.ModificaWhite_24;
    }

    /// <summary>
    /// ButtonClick fires on mouse-up of any mouse button, and the button is left with the hover
    /// image.
    /// </summary>
    private void btMod_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      this.btMod.ContentImage = Properties.Resources.ModificaGray_24;
      this.ButtonClick?.Invoke(this, new System.EventArgs());
      this.Refresh();
    }

    private void btMod_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      this.btMod.ContentImage = Properties.Resources.ModificaGrayDark_24;
    }

    private void hlExtra_Click(object sender, System.EventArgs e)
    {
      this.LinkClick?.Invoke(this, new System.EventArgs());
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && this.components != null)
      {
        if(this.textFont != null)
          this.textFont.Dispose();
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
