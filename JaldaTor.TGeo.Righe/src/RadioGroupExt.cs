/*
 * Two-choice control: EditValue true selects the option captioned Righe (ofalse), and false the
 * one captioned Totale (otrue).
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace JaldaTor.TGeo.Righe
{
    public partial class RadioGroupExt : XtraUserControl
    {
        public RadioGroupExt()
        {
            InitializeComponent();
        }

        public bool EditValue
        {
            set
            {
                ofalse.Checked = value;
                otrue.Checked = !value;
            }
            get => ofalse.Checked;
        }

    }
}
