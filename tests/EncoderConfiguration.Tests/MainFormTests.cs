/*
 * Drives the MainForm configuration dialog, opened by ConfigurationCommand, against the server's
 * XML record of encoders 1001 and 1002. Each test opens the dialog through Configure, which calls
 * Ui.RunAndUse. It then reads or changes the dialog's private controls by field name, fetched
 * through reflection. Afterwards it checks what the server stored, through Stored. The tests cover
 * values loaded onto every tab, write-back on OK, Apply after a failed OK, rereading a channel
 * when another one is chosen, the validation messages, and reboot and restart. Tests on 1002
 * change the shared server record, and the assembly turns off test parallelization, so they run
 * one at a time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Server;
using Xunit;

namespace EncoderConfiguration.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the message list is cleared before each
        /// one.
        /// </summary>
        public MainFormTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// Selects the encoder in a device list used as the command's owner, then runs the command
        /// and applies the action to the dialog it opens.
        /// </summary>
        private static void Configure(string encoderId, Action<MainForm> action)
        {
            ConfigurationCommand command = new ConfigurationCommand();
            command.Owner = Ui.DeviceList(Ui.Encoder(encoderId));
            Ui.RunAndUse<MainForm>(command, action);
        }

        /// <summary>
        /// Reads encoder → configuration element → parameters → named element; a missing element
        /// along that path ends in a NullReferenceException rather than a failed assertion.
        /// </summary>
        private static string Stored(string encoderId, string configuration, string name)
        {
            return NetViewServer.Instance.GetEncoder(encoderId).Element(configuration).Element("parameters").Element(name).Value;
        }

        [Fact]
        public void OpensWithTheValuesReadOnEveryTab()
        {
            // The form is kept so that, after RunAndUse closes it, Released can check it was
            // disposed and dropped its language-change handler.
            MainForm shown = null;
            Configure("1001", delegate(MainForm form)
            {
                shown = form;
                Assert.Equal("Gate encoder", Ui.Get<TextBox>(form, "tbPUName").Text);
                Assert.Equal("192.168.1.101", Ui.Get<TextBox>(form, "tbIpAddress").Text);
                Assert.Equal(8002m, Ui.Get<NumericUpDown>(form, "nudHeartBeatServerPort").Value);
                Assert.Equal("9600", Ui.Get<ComboBox>(form, "cbBaudRate").Text);
                Assert.Equal("PELCO-D", Ui.Get<ComboBox>(form, "cbDecoderType").Text);
                Assert.Equal(90m, Ui.Get<NumericUpDown>(form, "nudDiskFullHighThreshold").Value);
                DataGridView records = Ui.Get<DataGridView>(form, "dgvAlarmRecord");
                Assert.Equal(4, records.Rows.Count);
                // Alarm record rows show their number and name joined by ": " in column 0, and a
                // translated time in column 1.
                Assert.Equal("3: Garage", records.Rows[2].Cells[0].Value);
                Assert.Equal(Translation.Seconds15, records.Rows[2].Cells[1].Value);
                Assert.Equal(8, Ui.Get<ComboBox>(form, "cbAlarmPreRecordTime").Items.Count);
                DataGridView outputs = Ui.Get<DataGridView>(form, "dgvAlarmOutputActivatedTimes");
                // In PropertyBagTests the bag holds -1 for this same output of 1001, and the grid
                // shows that value as CloseManually.
                Assert.Equal(Translation.CloseManually, outputs.Rows[2].Cells[2].Value);
                Assert.Equal(4, Ui.Get<ComboBox>(form, "cbGpinId").Items.Count);
                Assert.Equal("1: Door", Ui.Get<ComboBox>(form, "cbGpinId").Text);
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxGpinAlarmDO1").Checked);
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxVideoLoseDO4").Checked);
                // The fourth record checkbox is labelled with its number followed by NoConfig.
                Assert.Equal("4" + Translation.NoConfig, Ui.Get<CheckBox>(form, "checkBoxGpinAlarmRecord4").Text);
            });
            Assert.True(Ui.Released(shown));
        }

        [Fact]
        public void OkWritesEveryTabBackAndCloses()
        {
            DialogResult result = DialogResult.None;
            Configure("1002", delegate(MainForm form)
            {
                Ui.Get<TextBox>(form, "tbPUName").Text = "Lobby west";
                Ui.Get<NumericUpDown>(form, "nudHeartBeatPeriod").Value = 45;
                // Index 13 of the baud list is stored as 115200.
                Ui.Get<ComboBox>(form, "cbBaudRate").SelectedIndex = 13;
                Ui.Get<NumericUpDown>(form, "nudShootTimes").Value = 7;
                // Row 1, column 1 is written back as the second alarmOutputActivatedTimes
                // element's activatedTimes.
                Ui.Get<DataGridView>(form, "dgvAlarmOutputActivatedTimes").Rows[1].Cells[1].Value = "0700-1900";
                Ui.Get<CheckBox>(form, "checkBoxGpinAlarmDO2").Checked = true;
                Ui.Get<TextBox>(form, "tbGateway").Text = "10.0.0.1";
                // DialogResult is read inside the action because RunAndUse sets Cancel on the form
                // once the action returns.
                Ui.Get<Button>(form, "btnOk").PerformClick();
                result = form.DialogResult;
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(Ui.Messages);
            Assert.Equal("Lobby west", Stored("1002", "BasicInfo", "puName"));
            Assert.Equal("45", Stored("1002", "NetManageServer", "heartBeatPeriod"));
            Assert.Equal("115200", Stored("1002", "SerialPort", "baudRate"));
            XElement alarm = NetViewServer.Instance.GetEncoder("1002").Element("AlarmBasic").Element("parameters");
            Assert.Equal("7", alarm.Element("shootTimes").Value);
            Assert.Equal("0700-1900", alarm.Elements("alarmOutputActivatedTimes").ElementAt(1).Element("activatedTimes").Value);
            // Checking DO2 on the GPIN tab stores an alarmOutput element whose value is 2.
            Assert.Contains(NetViewServer.Instance.GetEncoder("1002").Element("GpinAlarm").Descendants("alarmOutput"), e => e.Value == "2");
            Assert.Equal("10.0.0.1", Stored("1002", "IpInfo", "gateway"));
        }

        [Fact]
        public void ApplyAfterAFailedOkKeepsTheWindowOpen()
        {
            // A reference to the element is kept so that renaming it hides IpInfo from GetEncoder
            // lookups, and renaming it back restores it.
            XElement ipInfo = NetViewServer.Instance.GetEncoder("1002").Element("IpInfo");
            DialogResult result = DialogResult.None;
            // The waiting window stays up after a run; this timer clicks its second control once
            // it is visible and completed, letting the failed OK return.
            Timer closeFailedRun = new Timer();
            closeFailedRun.Interval = 50;
            closeFailedRun.Tick += delegate
            {
                if (WaitingForm.Instance.Visible && WaitingForm.Instance.Completed)
                {
                    ((Button)WaitingForm.Instance.Controls[1]).PerformClick();
                }
            };
            Configure("1002", delegate(MainForm form)
            {
                // the encoder refuses OK's last step, then takes the next Apply
                ipInfo.Name = "Refused";
                closeFailedRun.Start();
                Ui.Get<Button>(form, "btnOk").PerformClick();
                closeFailedRun.Stop();
                // IpInfo is restored before Apply, so Apply can complete where OK could not.
                ipInfo.Name = "IpInfo";
                Ui.Get<TextBox>(form, "tbPUName").Text = "Lobby east";
                Ui.Get<Button>(form, "btnApply").PerformClick();
                result = form.DialogResult;
            });
            closeFailedRun.Dispose();
            // Neither the failed OK nor Apply sets a dialog result, so the window stays open;
            // Apply still stored the new name.
            Assert.Equal(DialogResult.None, result);
            Assert.Equal("Lobby east", Stored("1002", "BasicInfo", "puName"));
        }

        [Fact]
        public void ChoosingAnotherChannelRereadsIt()
        {
            Configure("1001", delegate(MainForm form)
            {
                // Picking serial port index 1 rereads that channel: its baud rate 2400 replaces
                // 9600, and the decoder type box becomes disabled.
                Ui.Get<ComboBox>(form, "cbSerialPort").SelectedIndex = 1;
                Assert.Equal("2400", Ui.Get<ComboBox>(form, "cbBaudRate").Text);
                Assert.False(Ui.Get<ComboBox>(form, "cbDecoderType").Enabled);

                // GPIN index 2 loads that input's outputs: DO3 is checked and DO1 is cleared.
                Ui.Get<ComboBox>(form, "cbGpinId").SelectedIndex = 2;
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxGpinAlarmDO3").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "checkBoxGpinAlarmDO1").Checked);

                Ui.Get<RadioButton>(form, "rbVideoLose").Checked = true;
                Ui.Get<ComboBox>(form, "cbVideoLoseVideoId").SelectedIndex = 1;
                Assert.False(Ui.Get<CheckBox>(form, "checkBoxVideoLoseAlarmEnabled").Checked);

                // the encoder's bags keep the channel last read: back to the first ones
                Ui.Get<ComboBox>(form, "cbSerialPort").SelectedIndex = 0;
                // All three selectors are set back to index 0 so that later reads start from the
                // first channels.
                Ui.Get<ComboBox>(form, "cbGpinId").SelectedIndex = 0;
                Ui.Get<ComboBox>(form, "cbVideoLoseVideoId").SelectedIndex = 0;
                Assert.Equal("9600", Ui.Get<ComboBox>(form, "cbBaudRate").Text);
            });
        }

        [Fact]
        public void BadIpAddressRecordTimeAndDeployTimeAreRefusedWithTheirMessage()
        {
            Configure("1001", delegate(MainForm form)
            {
                TextBox ip = Ui.Get<TextBox>(form, "tbIpAddress");
                ErrorProvider errors = Ui.Get<ErrorProvider>(form, "errorProvider");
                foreach (string[] bad in new[] { new[] { "1.2.3", Translation.ErrorInIPLength }, new[] { "1.2.3.4.5", Translation.ErrorInIPConstructor }, new[] { "10.0.300.1", Translation.ErrorInIPIntRange }, new[] { "10-0-0-100", Translation.ErrorInIPSeparator }, new[] { "10.0.0.+", Translation.ErrorInIPConstructor } })
                {
                    ip.Text = bad[0];
                    form.ValidateChildren();
                    Assert.Equal(bad[1], errors.GetError(ip));
                }
                ip.Text = "10.0.0.100";
                form.ValidateChildren();
                // A valid address clears the error to an empty string rather than leaving the last
                // one.
                Assert.Equal(string.Empty, errors.GetError(ip));

                DataGridView grid = Ui.Get<DataGridView>(form, "dgvAlarmOutputActivatedTimes");
                foreach (string[] deploy in new[] { new[] { "0800-18000", Translation.ErrorInDeployTimeLength }, new[] { "0800+1800", Translation.ErrorInDeployTimeSeparator }, new[] { "1800-0800", Translation.ErrorInDeployTimePeriod }, new[] { "08x0-1800", Translation.ErrorInDeployTimeBeginMin }, new[] { "0800-1860", Translation.ErrorInDeployTimePeriod }, new[] { "0800-1830", string.Empty } })
                {
                    // The event-args constructor is not public, so it is built through reflection
                    // with column 1, row 0 and the typed text.
                    DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { 1, 0, deploy[0] }, null);
                    Ui.Call(form, "dgvAlarmOutputActivatedTimes_CellValidating", grid, e);
                    // The error goes to row 0's ErrorText, and Cancel is set exactly when it is
                    // non-empty. "1800-0800" ends before it begins, and "0800-1860" has minute 60;
                    // both give ErrorInDeployTimePeriod, while "0800-1830" clears the error.
                    Assert.Equal(deploy[1], grid.Rows[0].ErrorText);
                    Assert.Equal(deploy[1] != string.Empty, e.Cancel);
                }

                DataGridView records = Ui.Get<DataGridView>(form, "dgvAlarmRecord");
                // Column 2 of row 1 is a record time; "-5" is refused with IntBiggerThanZero.
                DataGridViewCellValidatingEventArgs negative = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { 2, 1, "-5" }, null);
                Ui.Call(form, "dgvAlarmRecord_CellValidating", records, negative);
                Assert.Equal(Translation.IntBiggerThanZero, records.Rows[1].ErrorText);
            });
        }

        [Fact]
        public void RebootAndRestartAskThenRestartTheEncoder()
        {
            XElement encoder = NetViewServer.Instance.GetEncoder("1002");
            // The restarts attribute may be absent before the first restart, so the count starts
            // from 0.
            int before = (int?)encoder.Attribute("restarts") ?? 0;
            Configure("1002", delegate(MainForm form)
            {
                Ui.Get<Button>(form, "btnReboot").PerformClick();
                Ui.Get<TabControl>(form, "tcConfiguration").SelectedIndex = 3;
                // The button on the tab at index 3 asks the same AskReboot question as the reboot
                // button. Both are answered Yes, so the counter rises by exactly two.
                Ui.Get<Button>(form, "btnRestart").PerformClick();
            });
            Assert.Equal(new[] { Translation.AskReboot, Translation.AskReboot }, Ui.Messages);
            Assert.Equal(before + 2, (int)encoder.Attribute("restarts"));
        }
    }
}
