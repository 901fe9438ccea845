/*
 * A tab control that, outside the designer, answers one window message itself with result 1
 * instead of the base handling, and swallows Ctrl+Tab so the keyboard cannot switch pages.
 */
using System;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.CustomControls
{
    public class WizardPages : TabControl
    {
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = (IntPtr)1;
            else
                base.WndProc(ref m);
        }
        protected override void OnKeyDown(KeyEventArgs ke)
        {
            if (ke.Control && ke.KeyCode == Keys.Tab)
                return;
            base.OnKeyDown(ke);
        }
    }
}
