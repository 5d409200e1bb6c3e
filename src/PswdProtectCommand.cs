/*
 * Registers the assembly's string resources once, before the command first runs; each run shows
 * PswdProtectForm as a modal dialog and disposes it after it closes.
 */
using ICSharpCode.Core;
using TORTAVIA.NetView.AddIn;

namespace EncoderConfiguration
{
    public class PswdProtectCommand : CatchedExceptionCommand
    {
        static PswdProtectCommand()
        {
            ResourceService.RegisterStrings("EncoderConfiguration.StringResources", typeof(PswdProtectCommand).Assembly);
        }

        protected override void InternalRun()
        {
            PswdProtectForm pswdProtectForm = new PswdProtectForm();
            if (pswdProtectForm != null)
            {
                pswdProtectForm.ShowDialog();
                pswdProtectForm.Dispose();
            }
        }
    }
}
