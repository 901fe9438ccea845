/*
 * Radio-style check editor that keeps itself checked once changed and unchecks each other
 * OptionEditExt in the same parent, setting their InChecked so that their own handlers skip the
 * change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace  JaldaTor.TGeo.Righe
{
    internal class OptionEditExt : CheckEdit
    {
        public OptionEditExt()
        {
            Properties.CheckStyle = CheckStyles.Radio;
            CheckedChanged += (s, e) =>
            {
                if (InChecked) return;
                // Unchecking by the user is undone.
                if(!Checked) Checked = true;

                foreach (Control ce in Parent.Controls)
                {
                    if (ce.GetType() != typeof(OptionEditExt) || ce == this) continue;
                    (ce as OptionEditExt).InChecked = true;
                    (ce as OptionEditExt).Checked = false;
                    (ce as OptionEditExt).InChecked = false;
                }
            };
        }

        public bool InChecked { get; set; }
    }
}
