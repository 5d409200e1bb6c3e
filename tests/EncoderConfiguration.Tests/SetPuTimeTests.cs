/*
 * Runs the SetPuTime command for an encoder selected in a device list. A known encoder gets its
 * clock attribute set with no message box. An encoder the server does not know leaves the waiting
 * window completed in its error state, with the failing step listed last.
 */
using System.Windows.Forms;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Server;
using Xunit;

namespace EncoderConfiguration.Tests
{
    public class SetPuTimeTests
    {
        public SetPuTimeTests()
        {
            Ui.Init();
        }

        [Fact]
        public void SetsTheSelectedEncodersClock()
        {
            // Setting the attribute to null removes it, so finding it afterwards shows this run
            // set the clock.
            NetViewServer.Instance.GetEncoder("1002").SetAttributeValue("clock", null);
            SetPuTime command = new SetPuTime();
            command.Owner = Ui.DeviceList(Ui.Encoder("1002"));
            command.Run();
            Assert.NotNull(NetViewServer.Instance.GetEncoder("1002").Attribute("clock"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void UnknownEncoderEndsInItsErrorStep()
        {
            string lastStep = null;
            SetPuTime command = new SetPuTime();
            // Ui.Encoder builds a device for an ID it cannot find on the server.
            command.Owner = Ui.DeviceList(Ui.Encoder("9999"));
            Ui.RunAndUse<WaitingForm>(command, delegate(WaitingForm form)
            {
                // Waits up to 10 seconds for the window to complete with the ErrorInProcess title.
                Ui.Pump(() => form.Completed && form.Text == Translation.ErrorInProcess);
                ListView steps = (ListView)form.Controls[0];
                // Column 2 of the last step row holds that step's message.
                lastStep = steps.Items[steps.Items.Count - 1].SubItems[2].Text;
            });
            Assert.StartsWith("Unknown encoder", lastStep);
        }
    }
}
