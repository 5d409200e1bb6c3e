/*
 * Runs ConfigPwd with a device list as its Owner, as the workstation does, captures the ModifyPwd
 * form handed to the callback, and asserts on that form.
 */
using TORTAVIA.NetView.UI;
using Xunit;

namespace EncoderConfiguration.Tests
{
    public class ConfigPwdTests
    {
        public ConfigPwdTests()
        {
            Ui.Init();
        }

        [Fact]
        public void ShowsTheWorkstationsModifyPasswordDialog()
        {
            ModifyPwd shown = null;
            ConfigPwd command = new ConfigPwd();
            command.Owner = Ui.DeviceList(Ui.Encoder("1001"));
            Ui.RunAndUse<ModifyPwd>(command, delegate(ModifyPwd form) { shown = form; });
            Assert.True(Ui.Released(shown));
        }
    }
}
