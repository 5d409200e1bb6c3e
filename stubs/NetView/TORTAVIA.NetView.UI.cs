// Stand-in for the NetView workstation's own change-password dialog (TORTAVIA.NetView.UI.ModifyPwd):
// a plain window; the workstation's password rules are not rebuilt.
using System.Windows.Forms;

namespace TORTAVIA.NetView.UI
{
    public class ModifyPwd : Form
    {
        public ModifyPwd()
        {
            Text = "Modify password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 120);
        }
    }
}
