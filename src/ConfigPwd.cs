/*
 * Command that shows the ModifyPwd dialog modally, then disposes it.
 */
using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Controls;
using TORTAVIA.NetView.UI;
using ICSharpCode.SharpDevelop.Gui;
using System.Windows.Forms;
using ICSharpCode.Core;

namespace EncoderConfiguration
{
    public class ConfigPwd : CatchedExceptionCommand
    {
        protected override void InternalRun()
        {     
            ModifyPwd modifyPwd = new ModifyPwd();
            modifyPwd.ShowDialog();
            // A form shown by ShowDialog is not disposed when closed, so this frees it.
            modifyPwd.Dispose();
        }

    }
}
