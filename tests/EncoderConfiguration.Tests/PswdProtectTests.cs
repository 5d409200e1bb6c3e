/*
 * Checks PswdProtect, which reads and saves the login-attempt limit and lock time of the user set
 * in ModuleManager's context. It also checks the PswdProtectForm dialog that PswdProtectCommand
 * opens. The server keeps these values per user, and a user it does not know is refused with its
 * own message.
 */
using System.Windows.Forms;
using TORTAVIA.NetView.Module;
using Xunit;

namespace EncoderConfiguration.Tests
{
    public class PswdProtectTests
    {
        public PswdProtectTests()
        {
            Ui.Init();
        }

        [Fact]
        public void ReadsAndSavesTheLoggedInUsersLock()
        {
            // The context user must be set before Retrieve, which reads that user's values.
            ModuleManager.Instance.Context.User = new User("operator");
            PswdProtect protect = new PswdProtect();
            protect.Retrieve();
            Assert.Equal(3, protect.MaxPswdInputCount);
            Assert.Equal(12, protect.LockTime);

            protect.MaxPswdInputCount = 7;
            protect.LockTime = 48;
            Assert.True(protect.Update());

            // A new instance shows the values came back from the server and were not kept in the
            // first object.
            PswdProtect again = new PswdProtect();
            again.Retrieve();
            Assert.Equal(7, again.MaxPswdInputCount);
            Assert.Equal(48, again.LockTime);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void FailedSaveKeepsTheDialogOpenAndClosingReleasesIt()
        {
            ModuleManager.Instance.Context.User = new User("operator");
            PswdProtectForm shown = null;
            DialogResult afterOk = DialogResult.None;
            Ui.RunAndUse<PswdProtectForm>(new PswdProtectCommand(), delegate(PswdProtectForm form)
            {
                shown = form;
                // the server no longer knows the user when OK is pressed
                ModuleManager.Instance.Context.User = new User("nobody");
                Ui.Get<Button>(form, "btnOk").PerformClick();
                afterOk = form.DialogResult;
            });
            Assert.Equal(DialogResult.None, afterOk);
            Assert.Equal(new[] { "Unknown user" }, Ui.Messages);
            Assert.True(Ui.Released(shown));
        }

        [Fact]
        public void UnknownUserIsRefusedWithTheServersMessage()
        {
            ModuleManager.Instance.Context.User = new User("nobody");
            PswdProtect protect = new PswdProtect();
            protect.Retrieve();
            // Retrieve for an unknown user shows a generic no-result message, while Update returns
            // false with the server's own text.
            Assert.Equal(new[] { "The server returned no result." }, Ui.Messages);

            // Cleared so only the message from Update remains.
            Ui.Messages.Clear();
            Assert.False(protect.Update());
            Assert.Equal(new[] { "Unknown user" }, Ui.Messages);
        }
    }
}
