/*
 * Handles the video-loss alarm for one video channel: an enable flag and a map from output pin to
 * alarm state. BuildRetrieveProtocol asks for channel m_VideoId, or channel 1 while it is still 0.
 * RetrieveInfo reads the "videoLose" and "videoLoseAlarmOutput" tables, clamps the channel to
 * 1..16 and stores pins zero-based. BuildUpdateProtocol sends the channel, the flag and each pin
 * turned back to one-based. Setting VideoId before retrieval chooses which channel is fetched.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ICSharpCode.Core;

using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    public class VideoLosePropertyBag : AsyncPropertyBag
    {
        /// <summary>
        /// 0 means no channel chosen yet. The retrieve request replaces it with 1, but the update
        /// request sends it unchanged.
        /// </summary>
        private int m_VideoId = 0;
        private string m_VideoLoseAlarmEnabled;
        /// <summary>
        /// Keys are zero-based pin indexes (the pin number in the reply minus 1), and values are
        /// the alarm state numbers.
        /// </summary>
        private IDictionary<int, int> m_VideoLoseAlarmOutput = new Dictionary<int, int>();

        protected override void InternalInitialize()
        {
            base.InternalInitialize();

            if (Owner is EncoderDevice)
            {
                EncoderDevice device = Owner as EncoderDevice;
                if (device != null)
                {
                    this.m_ID = device.ID;
                }
            }
            this.m_Sender = this;
        }

        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("GetPuVideoLose");
            ProtocolNode node = builder.CreateNode("parameters");
            ProtocolNode videoLoseNode = node.CreateNode("videoLose");
            ProtocolNode nodeConfiguration = videoLoseNode.CreateNode("videoId");
            // Example: a VideoId of 0 asks for channel "1", and a VideoId of 3 asks for "3".
            if (m_VideoId == 0)
                nodeConfiguration.Value = "1";
            else
                nodeConfiguration.Value = m_VideoId.ToString();
            return builder.GetXML();
        }

        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("SetPuVideoLose");
            ProtocolNode node = builder.CreateNode("parameters");
            ProtocolNode videoLoseNode = node.CreateNode("videoLose");
            ProtocolNode nodeConfiguration = videoLoseNode.CreateNode("videoId");
            nodeConfiguration.Value = m_VideoId.ToString();
            nodeConfiguration = videoLoseNode.CreateNode("videoLoseAlarmEnabled");
            nodeConfiguration.Value = m_VideoLoseAlarmEnabled;
            foreach (KeyValuePair<int, int> kvp in m_VideoLoseAlarmOutput)
            {
                ProtocolNode output = videoLoseNode.CreateNode("videoLoseAlarmOutput");
                ProtocolNode outputChild = output.CreateNode("alarmOutput");
                // Turns the stored zero-based key back into the device's pin number: key 0 is sent
                // as alarmOutput "1".
                int pinNo = kvp.Key + 1;
                outputChild.Value = pinNo.ToString();
                outputChild = output.CreateNode("alarmState");
                outputChild.Value = kvp.Value.ToString();
            }
            return builder.GetXML();
        }

        /// <summary>
        /// If the videoLose table is missing, this returns before the output map is cleared, so the
        /// earlier pin entries remain.
        /// </summary>
        public override void RetrieveInfo()
        {
            dt = ds.Tables["videoLose"];
            if (dt == null)
            {
                return;
            }
            
            //视频丢失
            if (dt.Columns.Contains("videoId") && 0 < dt.Rows.Count && dt.Rows[0]["videoId"] != null)
            {
                try
                {
                    // Example: 0 becomes 1, 20 becomes 16 and 5 stays 5; a failed conversion sets
                    // 1 and logs the raw value.
                    if (Convert.ToInt32(dt.Rows[0]["videoId"]) < 1)
                    {
                        m_VideoId = 1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["videoId"]) > 16)
                    {
                        m_VideoId = 16;
                    }
                    else
                    {
                        m_VideoId = Convert.ToInt32(dt.Rows[0]["videoId"]);
                    }
                }
                catch (Exception)
                {
                    m_VideoId = 1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Video Id Original Value: " + dt.Rows[0]["videoId"].ToString() + ", Converted Value: " + m_VideoId.ToString());
                }
            }
            if (dt.Columns.Contains("videoLoseAlarmEnabled") && 0 < dt.Rows.Count && dt.Rows[0]["videoLoseAlarmEnabled"] != null)
            {
                m_VideoLoseAlarmEnabled = dt.Rows[0]["videoLoseAlarmEnabled"].ToString();
            }

            // The map is cleared before the table is looked up, so a reply without
            // videoLoseAlarmOutput leaves it empty.
            m_VideoLoseAlarmOutput.Clear();
            dt = ds.Tables["videoLoseAlarmOutput"];
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        // Pin 1 in the reply is stored as key 0. A repeated pin makes Add throw
                        // ArgumentException, which the catch logs, so the first entry for that pin
                        // is kept.
                        int pinNo = Convert.ToInt32(dt.Rows[i][0]) - 1;
                        int alarmAction = Convert.ToInt32(dt.Rows[i][1]);

                        m_VideoLoseAlarmOutput.Add(pinNo, alarmAction);
                    }
                    catch (Exception)
                    {
                        LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID +
                            ", Video Lose Alarm Output " + i.ToString() + " Original Value, Alarm Output: " +
                            dt.Rows[i][0].ToString() + ", Alarm State: " +
                            dt.Rows[i][1].ToString());
                    }
                }
            }
        }

        public int VideoId
        {
            get { return m_VideoId; }
            set { m_VideoId = value; }
        }

        public string VideoLoseAlarmEnabled
        {
            get { return m_VideoLoseAlarmEnabled; }
            set { m_VideoLoseAlarmEnabled = value; }
        }

        public IDictionary<int, int> VideoLoseAlarmOutput
        {
            get { return m_VideoLoseAlarmOutput; }
            set { m_VideoLoseAlarmOutput = value; }
        }
    }
}
