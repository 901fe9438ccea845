/*
 * Shows a horizontal strip of ButtonExt buttons inside panel pB and scrolls it one button at a
 * time with bL and bR, whose panel pS appears only when the strip is wider than the control.
 * RefreshButtons lays the buttons out and fills the left offset table. set turns the index pos
 * into pB.Left and greys the arrows at either end. Attivo follows the last clicked button, and
 * MoveLeft, MoveRight and EnsureVisible step it and scroll it into view.
 */
#region namespace
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldaTor.TGeo.Righe {
  #endregion

  public partial class Sliders : DevExpress.XtraEditors.XtraUserControl {
    /// <summary>
    /// Index into left of the button shown first at the strip's left edge.
    /// </summary>
    int pos = 0;

    List<ButtonExt> Buttons { get; } = new List<ButtonExt>();

    /// <summary>
    /// Maps a button index to the scroll offset that brings that button, with its 6-pixel gap, to
    /// the left edge.
    /// </summary>
    Dictionary<int, int> left = new Dictionary<int, int>();

    public Sliders() {
      InitializeComponent();
    }

    public ButtonExt Attivo { get; set; }

    public void ButtonClear() {
      foreach (ButtonExt b in Buttons)
        b.Dispose();
      Buttons.Clear();
    }

    public void PerformClick(int num) {
      if (num >= Buttons.Count || num < 0)
        return;

      Buttons[num].PerformClick();
    }

    public void ButtonAdd(ButtonExt b) {
      Buttons.Add(b);
      // The button is not placed in pB until RefreshButtons runs.
      b.Click += (s, e) => { Attivo = b; };
    }

    public void RefreshButtons() {
      int last = 6;
      left.Clear();
      int i = 0;
      pos = 0;
      pB.Controls.Clear();
      foreach (ButtonExt b in Buttons) {
        pB.Controls.Add(b);
        b.Top = 0;
        b.Left = last;
        // With 100-pixel buttons the lefts are 6 and 112, and left holds 0 and 106.
        left[i] = last - 6;
        i++;
        last = b.Right + 6;
      }
      pB.Width = last;
      pB.Left = 0;
      Slidercs_Resize(null, null);
    }

    private void Slidercs_Resize(object sender, EventArgs e) {
      pB.Top = 0;
      pB.Height = Height;
      pS.Visible = pB.Width > Width;
      set();
    }

    private void bR_Click(object sender, EventArgs e) {
      if (pos < Buttons.Count())
        pos++;
      set();
    }

    private void bL_Click(object sender, EventArgs e) {
      if (pos > 0)
        pos--;
      set();
    }

    public void MoveLeft() {
      for (int i = 0; i < Buttons.Count; i++) {
        if (Buttons[i] == Attivo && i > 0) {
          Attivo = Buttons[i - 1];
          Attivo.PerformClick();
          EnsureVisible();
          return;
        }
      }
    }

    public void MoveRight() {
      for (int i = 0; i < Buttons.Count; i++) {
        if (Buttons[i] == Attivo && i < Buttons.Count - 1) {
          Attivo = Buttons[i + 1];
          Attivo.PerformClick();
          EnsureVisible();
          return;
        }
      }
    }

    public void EnsureVisible() {
      // Steps pos and recurses until Attivo lies inside the visible width.
      if (-Attivo.Left > pB.Left) {
        pos--;
        set();
        EnsureVisible();
      }
      if (Attivo.Right + pB.Left > Width) {
        pos++;
        set();
        EnsureVisible();
      }
    }

    private void set() {
      try {
        if (left.Count == 0)
          return;

        pB.Left = -left[pos];
        bL.Enabled = true;
        bR.Enabled = true;
        bL.ImageOptions.Image = Properties.Resources.PagePreviewWhite_24;
        bR.ImageOptions.Image = Properties.Resources.PageNextWhite_24;

        // Pulls the strip right so its end stays against the arrow panel instead of leaving a gap.
        if (pB.Right < Width - pS.Width)
          pB.Left += Width - pS.Width - pB.Right;

        if (pB.Right <= Width - pS.Width) {
          bR.Enabled = false;
          bR.ImageOptions.Image = Properties.Resources.PageNextGrigio_24;
        }

        if (pB.Left > 0)
          pB.Left = 0;

        if (pB.Left >= 0) {
          bL.Enabled = false;
          bL.ImageOptions.Image = Properties.Resources.PagePreviewGrigio_24;
        }

      } catch (Exception) {

      }
    }
  }
}
