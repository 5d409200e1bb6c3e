// Stand-in for SharpDevelop's workbench (ICSharpCode.SharpDevelop.Gui), as the NetView workstation has it.
using System.Windows.Forms;

namespace ICSharpCode.SharpDevelop.Gui
{
    public static class WorkbenchSingleton
    {
        private static Form m_MainForm;

        /// <summary>
        /// The workstation's main window.
        /// </summary>
        public static Form MainForm
        {
            get { return m_MainForm; }
            set { m_MainForm = value; }
        }
    }
}
