using hoops_panel;

namespace hoops
{
    /// <summary>
    /// The panel of the 3D preview: an HNPanel with the project's own model, view and selection.
    /// </summary>
    public class SimpleHNPanel : HNPanel
    {
        public SimpleHNPanel(int id, string metronDir)
        {
            MetronDir = metronDir;
            m_pHModel = new HSimpleModel();
            m_pHModel.Init();
            m_pHView = new HSimpleView(m_pHModel, "?Picture" + id, "opengl", "", Handle);
            m_pHView.Init();
            m_pHView.SetSelection(new HSimpleSelectionSet(m_pHView));
        }

        /// <summary>
        /// The Metron working folder, where the textures of the models stand.
        /// </summary>
        public string MetronDir { get; private set; }
    }
}
