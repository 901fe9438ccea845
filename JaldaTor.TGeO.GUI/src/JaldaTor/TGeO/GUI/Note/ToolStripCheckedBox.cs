/*
 * Lets a CheckBox be placed on a ToolStrip or StatusStrip by hosting it as a strip item.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
namespace JaldaTor.TGeO.GUI.Note
{
    [ToolStripItemDesignerAvailability(
         ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripCheckedBox : ToolStripControlHost
    {
        public ToolStripCheckedBox()
            : base(new CheckBox())
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBox MyCheckBox
        {
            get
            {
                // Casts the hosted control, created in the constructor, back to CheckBox.
                return (CheckBox)Control;
            }
        }      

    }
}
