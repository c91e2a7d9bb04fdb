/*
 * Keeps one DockPanel and opens DockContent forms in it as document tabs; set DockPanel before
 * calling Show, which uses whatever panel is stored.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
    public class PanelManager
    {
        private DockPanel dockPanel;

        public DockPanel DockPanel
        {
            get { return dockPanel; }
            set { dockPanel = value; }
        }

        private static PanelManager instance;
        /// <summary>
        /// Creates the shared instance on first call; the constructor is public, so other instances
        /// can still exist.
        /// </summary>
        public static PanelManager GetInstance()
        {
            if (instance == null)
            {
                instance = new PanelManager();
            }
            return instance;
        }

        public PanelManager()
        {
            
        }

        public void Show(DockContent form)
        {
            form.Show(dockPanel, DockState.Document);
        }
    }
}
