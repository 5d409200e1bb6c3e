/*
 * Runs each property bag's get or set through PropertyBagOperation against the server's record of
 * encoders 1001 and 1002. Run fetches the bag from the device, lets the test set channel keys or
 * values, and starts the operation. It then pumps the message loop until Finished is raised and
 * asserts success. The tests check the values each bag reads and round trips through a selected
 * channel. They also cover alarm outputs without alarm records, the upgrade time-out, a failing
 * unknown channel, and the clamping of out-of-range values.
 */
using System;
using System.Xml.Linq;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Server;
using Xunit;

namespace EncoderConfiguration.Tests
{
    public class PropertyBagTests
    {
        public PropertyBagTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// The bag is the device's own instance from PropertyBags, so values set by prepare, such
        /// as channel selectors, decide which channel StartGet reads or StartSet writes. The same
        /// instance is returned once filled, and ErrorInfo becomes the assertion message if the
        /// operation fails.
        /// </summary>
        private static T Run<T>(EncoderDevice encoder, bool set, Action<T> prepare) where T : AsyncPropertyBag, new()
        {
            PropertyBagOperation<T> operation = new PropertyBagOperation<T>();
            operation.Device = encoder;
            operation.AsyncPropertyBag = encoder.PropertyBags.GetPropertyBag<T>();
            if (prepare != null)
            {
                prepare(operation.AsyncPropertyBag);
            }
            bool finished = false;
            operation.Finished += delegate { finished = true; };
            if (set)
            {
                operation.StartSet();
            }
            else
            {
                operation.StartGet();
            }
            Ui.Pump(() => finished);
            Assert.True(operation.IsOperateSucceeded, operation.ErrorInfo);
            return operation.AsyncPropertyBag;
        }

        private static T Get<T>(EncoderDevice encoder) where T : AsyncPropertyBag, new()
        {
            return Run<T>(encoder, false, null);
        }

        [Fact]
        public void StartGetFillsEachBagFromTheEncoder()
        {
            // A fresh EncoderDevice has bags of its own, so values left by other tests in the
            // devices that Ui.Encoder returns do not leak in.
            EncoderDevice encoder = new EncoderDevice("1001", "a device of its own, with bags of its own");
            BasicInfoPropertyBag basic = Get<BasicInfoPropertyBag>(encoder);
            Assert.Equal(new[] { "1001", "Gate encoder", "gate1001" }, new[] { basic.EncoderID, basic.EncoderName, basic.EncoderPassword });
            IpInfoPropertyBag ip = Get<IpInfoPropertyBag>(encoder);
            Assert.Equal("192.168.1.101", ip.IpAddress);
            Assert.Equal(5061, ip.SipPort);
            NetPropertyBag net = Get<NetPropertyBag>(encoder);
            Assert.Equal(8001, net.RegiaterServerPort);
            Assert.Equal(1, net.EnableHeartBeat);
            SerialPortPropertyBag serial = Get<SerialPortPropertyBag>(encoder);
            // Compared in order: serial port, video id, baud rate, decoder type, decoder address.
            Assert.Equal(new object[] { 1, 1, 9600, "PELCO-D", 1 }, new object[] { serial.SerialPort, serial.VideoId, serial.BaudRate, serial.DecoderType, serial.DecoderAddress });
            AlarmPropertyBag alarm = Get<AlarmPropertyBag>(encoder);
            Assert.Equal(90, alarm.DiskFullHighThreshold);
            Assert.Equal(4, alarm.AlarmRecord.Count);
            Assert.Equal(30, alarm.AlarmRecord[2].AlarmRecordTime);
            Assert.Equal("0800-1800", alarm.AlarmOutputActivatedTimes[1].ActivatedTimes);
            // Output index 2 of 1001 reads -1, which MainForm shows as CloseManually.
            Assert.Equal(-1, alarm.AlarmOutputActivatedTimes[2].AlarmOutputTime);
            InOutPropertyBag inOut = Get<InOutPropertyBag>(encoder);
            Assert.Equal(4, inOut.Input.Count);
            Assert.Equal(4, inOut.Output.Count);
            GpinAlarmPropertyBag gpin = Get<GpinAlarmPropertyBag>(encoder);
            Assert.Equal(1, gpin.GpinId);
            Assert.Equal("true", gpin.GpinAlarmEnabled);
            Assert.Equal(1, gpin.GpinAlarmOutput[0]);
            Assert.Equal(new[] { 0 }, gpin.GpinAlarmRecord);
            VideoLosePropertyBag videoLose = Get<VideoLosePropertyBag>(encoder);
            Assert.Equal(1, videoLose.VideoId);
            Assert.True(videoLose.VideoLoseAlarmOutput.ContainsKey(3));
            // The update bag is only checked to read without error.
            Get<UpdatePropertyBag>(encoder);
        }

        [Fact]
        public void SetThenGetGivesTheNewValuesOfThatChannel()
        {
            EncoderDevice encoder = new EncoderDevice("1002", "a device of its own, with bags of its own");
            // A get on serial port 2, video 2 first loads that channel into the bag; the set that
            // follows then writes to that same channel.
            Run<SerialPortPropertyBag>(encoder, false, bag => { bag.SerialPort = 2; bag.VideoId = 2; });
            Run<SerialPortPropertyBag>(encoder, true, bag => { bag.BaudRate = 57600; bag.Mode = "RS485"; });
            Run<GpinAlarmPropertyBag>(encoder, false, bag => bag.GpinId = 2);
            Run<GpinAlarmPropertyBag>(encoder, true, bag =>
            {
                // Each list is cleared before it is filled, so the set sends exactly records 0 and
                // 1, no shoots, and output 1 alone.
                bag.GpinAlarmRecord.Clear();
                bag.GpinAlarmRecord.Add(0);
                bag.GpinAlarmRecord.Add(1);
                bag.GpinAlarmShoot.Clear();
                bag.GpinAlarmOutput.Clear();
                bag.GpinAlarmOutput.Add(1, 0);
            });

            SerialPortPropertyBag serial = Run<SerialPortPropertyBag>(encoder, false, bag => { bag.SerialPort = 2; bag.VideoId = 2; });
            Assert.Equal(57600, serial.BaudRate);
            Assert.Equal("RS485", serial.Mode);
            // Video 1 on the same port still reads 2400, so the set changed only the selected
            // channel.
            SerialPortPropertyBag other = Run<SerialPortPropertyBag>(encoder, false, bag => { bag.SerialPort = 2; bag.VideoId = 1; });
            Assert.Equal(2400, other.BaudRate);
            GpinAlarmPropertyBag gpin = Run<GpinAlarmPropertyBag>(encoder, false, bag => bag.GpinId = 2);
            Assert.Equal(new[] { 0, 1 }, gpin.GpinAlarmRecord);
            Assert.Empty(gpin.GpinAlarmShoot);
            Assert.Equal(new[] { 1 }, gpin.GpinAlarmOutput.Keys);
        }

        [Fact]
        public void AlarmOutputsAreReadWhenTheEncoderHasNoAlarmRecords()
        {
            EncoderDevice encoder = new EncoderDevice("1002", "a device of its own, with bags of its own");
            Assert.NotEmpty(Get<AlarmPropertyBag>(encoder).AlarmRecord);
            XElement parameters = NetViewServer.Instance.GetEncoder("1002").Element("AlarmBasic").Element("parameters");
            // A copy of the parameters is put back in finally, so later tests see the original
            // alarm records.
            XElement saved = new XElement(parameters);
            try
            {
                // the encoder now answers its alarm outputs but no alarm records
                parameters.Elements("alarmRecord").Remove();
                // Only the first output's time is changed, to check that it is read even with no
                // records present.
                parameters.Element("alarmOutputActivatedTimes").SetElementValue("alarmOutputTime", 60);
                AlarmPropertyBag alarm = Get<AlarmPropertyBag>(encoder);
                Assert.Empty(alarm.AlarmRecord);
                Assert.Equal(60, alarm.AlarmOutputActivatedTimes[0].AlarmOutputTime);
            }
            finally
            {
                parameters.ReplaceWith(saved);
            }
        }

        [Fact]
        public void UpgradeSentAgainKeepsItsTimeOutInSeconds()
        {
            EncoderDevice encoder = new EncoderDevice("1002", "a device of its own, with bags of its own");
            // A TimeOut of 30 seconds is stored as 30000 (30 × 1000); sending the same bag again
            // leaves the bag at 30 and the stored value at 30000.
            UpdatePropertyBag update = Run<UpdatePropertyBag>(encoder, true, bag => { bag.FileUrl = "user:pass@127.0.0.1:21/pu_1.bin"; bag.TimeOut = 30; });
            Run<UpdatePropertyBag>(encoder, true, null);
            Assert.Equal(30, update.TimeOut);
            Assert.Equal("30000", NetViewServer.Instance.GetEncoder("1002").Element("upgrade").Element("timeOut").Value);
        }

        [Fact]
        public void UnknownChannelFailsTheOperation()
        {
            PropertyBagOperation<VideoLosePropertyBag> operation = new PropertyBagOperation<VideoLosePropertyBag>();
            operation.Device = new EncoderDevice("1002", "a device of its own, with bags of its own");
            operation.AsyncPropertyBag = operation.Device.PropertyBags.GetPropertyBag<VideoLosePropertyBag>();
            // Video channel 9 makes the get fail; Finished is still raised, and ErrorInfo starts
            // with "Unknown channel".
            operation.AsyncPropertyBag.VideoId = 9;
            bool finished = false;
            operation.Finished += delegate { finished = true; };
            operation.StartGet();
            Ui.Pump(() => finished);
            Assert.False(operation.IsOperateSucceeded);
            Assert.StartsWith("Unknown channel", operation.ErrorInfo);
        }

        [Fact]
        public void RetrieveInfoClampsOutOfRangeValues()
        {
            EncoderDevice encoder = new EncoderDevice("1002", "a device of its own, with bags of its own");
            // an encoder that answers values out of range
            NetViewServer.Instance.GetEncoder("1002").Element("IpInfo").Element("parameters").ReplaceWith(
                XElement.Parse("<parameters><netId>500</netId><controlPort>-3</controlPort><sipPort>70000</sipPort></parameters>"));
            // Out-of-range answers are clamped on read: netId 500 becomes 100, controlPort -3
            // becomes 0 and sipPort 70000 becomes 65535.
            IpInfoPropertyBag ip = Get<IpInfoPropertyBag>(encoder);
            Assert.Equal(new[] { 100, 0, 65535 }, new[] { ip.NetId, ip.ControlPort, ip.SipPort });

            // The bag is read first so that the set below sends the encoder's other alarm values
            // unchanged.
            Run<AlarmPropertyBag>(encoder, false, null);
            Run<AlarmPropertyBag>(encoder, true, bag => { bag.DiskFullHighThreshold = 150; bag.PhotoResolution = -7; bag.ShootTimes = 40; });
            AlarmPropertyBag alarm = Get<AlarmPropertyBag>(encoder);
            // Read back, threshold 150 becomes 100, resolution -7 becomes -1 and shoot count 40
            // becomes 16; -1 for the shoot count is kept as it is.
            Assert.Equal(new[] { 100, -1, 16 }, new[] { alarm.DiskFullHighThreshold, alarm.PhotoResolution, alarm.ShootTimes });
            Run<AlarmPropertyBag>(encoder, true, bag => bag.ShootTimes = -1);
            Assert.Equal(-1, Get<AlarmPropertyBag>(encoder).ShootTimes);

            // On serial port 1, video 2, baud 10 reads back as 50 and data bit 9 as 8.
            Run<SerialPortPropertyBag>(encoder, true, bag => { bag.SerialPort = 1; bag.VideoId = 2; bag.BaudRate = 10; bag.DataBit = 9; });
            SerialPortPropertyBag serial = Run<SerialPortPropertyBag>(encoder, false, bag => { bag.SerialPort = 1; bag.VideoId = 2; });
            Assert.Equal(new[] { 50, 8 }, new[] { serial.BaudRate, serial.DataBit });
        }
    }
}
