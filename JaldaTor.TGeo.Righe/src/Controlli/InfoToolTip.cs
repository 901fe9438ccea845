using System.Windows.Forms;

namespace JaldaTor.TGeo.Righe.Controlli
{
    /// <summary>
    /// The small info icon of the options page; its text is the super tip that the page's tool tip
    /// controller sets on it.
    /// </summary>
    public class InfoToolTip : UserControl
    {
    }
}
