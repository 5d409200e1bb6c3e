/*
 * Holds one encoder's basic alarm settings. It builds the XML request that fetches them and the
 * request that writes them back, and it loads them from a reply. The flow is:
 * BuildRetrieveProtocol sends a GetPuAlarmBasic request; RetrieveInfo reads the "parameters",
 * "alarmRecord" and "alarmOutputActivatedTimes" tables from the inherited DataSet ds into the
 * fields, clamping numbers as it goes; callers then edit the properties; BuildUpdateProtocol
 * writes the current field values into a SetPuAlarmBasic request. AlarmRecord and
 * AlarmOutputActivatedTimes hold the repeated list entries. InternalInitialize takes m_ID from the
 * owning device, and the conversion error logs use that ID.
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
    public class AlarmPropertyBag : AsyncPropertyBag
    {
        /// <summary>
        /// The flag fields hold strings taken as-is from the reply and are sent back unchanged.
        /// They start as String.Empty, so an update built before any retrieval sends empty values.
        /// </summary>
        private String m_ConnectionDetectionEnabled = String.Empty;
        private String m_DiskFullAlarmEnabled = String.Empty;
        /// <summary>
        /// RetrieveInfo clamps both thresholds to 0..100, but the property setters do not, so
        /// values set by a caller go out as given.
        /// </summary>
        private int m_DiskFullHighThreshold;
        private int m_DiskFullLowThreshold;
        private String m_DiskErrorAlarmEnabled = String.Empty;
        /// <summary>
        /// RetrieveInfo clamps the photo settings to -1..2, and a value it cannot convert falls
        /// back to -1.
        /// </summary>
        private int m_PhotoResolution;
        private int m_PhotoQuality;
        /// <summary>
        /// RetrieveInfo keeps -1 as it is and clamps every other value to 1..16.
        /// </summary>
        private int m_ShootTimes;
        /// <summary>
        /// RetrieveInfo clears and refills both lists, and BuildUpdateProtocol writes one element
        /// per entry. Both use the lists without a null check, so the setters must not be given
        /// null.
        /// </summary>
        private IList<AlarmRecord> m_AlarmRecord = new List<AlarmRecord>();
        private IList<AlarmOutputActivatedTimes> m_AlarmOutputActivatedTimes = new List<AlarmOutputActivatedTimes>();

        /// <summary>
        /// Calls the base setup first, then copies the ID only when the owner is an EncoderDevice;
        /// otherwise m_ID keeps whatever the base left in it.
        /// </summary>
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

        /// <summary>
        /// The request carries only an empty parameters node, with no ID or filter in it.
        /// </summary>
        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("GetPuAlarmBasic");
            builder.CreateNode("parameters");
            return builder.GetXML();
        }

        /// <summary>
        /// Writes every field, including ones never loaded, so an update sent before a successful
        /// retrieval carries the defaults: empty flags and zero numbers.
        /// </summary>
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("SetPuAlarmBasic");
            ProtocolNode node = builder.CreateNode("parameters");
            //連接斷開
            ProtocolNode nodeConfiguration = node.CreateNode("connectionDetectionEnabled");
            // The flag strings go out verbatim, so whatever text came in with the reply is echoed
            // back.
            nodeConfiguration.Value = m_ConnectionDetectionEnabled;
            //磁盤滿
            nodeConfiguration = node.CreateNode("diskFullAlarmEnabled");
            nodeConfiguration.Value = m_DiskFullAlarmEnabled;
            nodeConfiguration = node.CreateNode("diskFullHighThreshold");
            nodeConfiguration.Value = m_DiskFullHighThreshold.ToString();
            nodeConfiguration = node.CreateNode("diskFullLowThreshold");
            nodeConfiguration.Value = m_DiskFullLowThreshold.ToString();
            //磁盤壞
            nodeConfiguration = node.CreateNode("diskErrorAlarmEnabled");
            nodeConfiguration.Value = m_DiskErrorAlarmEnabled;

           //聯動操作
            //抓拍
            nodeConfiguration = node.CreateNode("photoResolution");
            nodeConfiguration.Value = m_PhotoResolution.ToString();
            nodeConfiguration = node.CreateNode("photoQuality");
            nodeConfiguration.Value = m_PhotoQuality.ToString();
            nodeConfiguration = node.CreateNode("shootTimes");
            nodeConfiguration.Value = m_ShootTimes.ToString();
            //錄像
            for (int i = 0; i < m_AlarmRecord.Count; i++ )
            {   
                // One alarmRecord element per list entry, each with videoId, alarmPreRecordTime
                // and alarmRecordTime children; an empty list adds no element.
                ProtocolNode recordNode = node.CreateNode("alarmRecord");
                nodeConfiguration = recordNode.CreateNode("videoId");
                nodeConfiguration.Value = m_AlarmRecord[i].VideoId.ToString();
                nodeConfiguration = recordNode.CreateNode("alarmPreRecordTime");
                nodeConfiguration.Value = m_AlarmRecord[i].AlarmPreRecordTime.ToString();
                nodeConfiguration = recordNode.CreateNode("alarmRecordTime");
                nodeConfiguration.Value = m_AlarmRecord[i].AlarmRecordTime.ToString();
            }
            //輸出控制
            for (int i = 0; i < m_AlarmOutputActivatedTimes.Count; i++)
            {
                // Same pattern for output entries. An empty list adds nothing, so the request then
                // has no alarmOutputActivatedTimes element at all.
                ProtocolNode outputNode = node.CreateNode("alarmOutputActivatedTimes");
                nodeConfiguration = outputNode.CreateNode("alarmOutput");
                nodeConfiguration.Value = m_AlarmOutputActivatedTimes[i].AlarmOutput.ToString();
                nodeConfiguration = outputNode.CreateNode("activatedTimes");
                // ActivatedTimes is already a string and is passed through without conversion.
                nodeConfiguration.Value = m_AlarmOutputActivatedTimes[i].ActivatedTimes;
                nodeConfiguration = outputNode.CreateNode("alarmOutputTime");
                nodeConfiguration.Value = m_AlarmOutputActivatedTimes[i].AlarmOutputTime.ToString();
            }

            return builder.GetXML();
        }

        /// <summary>
        /// If the parameters table is missing, this returns before anything changes, so the scalar
        /// fields and both lists keep their earlier contents.
        /// </summary>
        public override void RetrieveInfo()
        {
            dt = ds.Tables["parameters"];
            if (dt == null)
            {
                return;
            }
            // Each value is read only when its column exists, there is a first row and the cell is
            // non-null; otherwise the field keeps its previous value. DBNull is not null, so it
            // passes this test; a string field then becomes "", and Convert.ToInt32 on DBNull
            // throws InvalidCastException, which sends a numeric field down its catch fallback.
            if (dt.Columns.Contains("connectionDetectionEnabled") && 0 < dt.Rows.Count && dt.Rows[0]["connectionDetectionEnabled"] != null)
            {
                m_ConnectionDetectionEnabled = dt.Rows[0]["connectionDetectionEnabled"].ToString();
            }
            if (dt.Columns.Contains("diskFullAlarmEnabled") && 0 < dt.Rows.Count && dt.Rows[0]["diskFullAlarmEnabled"] != null)
            {
                m_DiskFullAlarmEnabled = dt.Rows[0]["diskFullAlarmEnabled"].ToString();
            }
            // Example: 120 becomes 100, -5 becomes 0 and 40 stays 40; text such as "abc" throws
            // FormatException, which sets 0 and logs the raw value.
            if (dt.Columns.Contains("diskFullHighThreshold") && 0 < dt.Rows.Count && dt.Rows[0]["diskFullHighThreshold"] != null)
            {
                try
                {
                    if (Convert.ToInt32(dt.Rows[0]["diskFullHighThreshold"]) < 0)
                    {
                        m_DiskFullHighThreshold = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["diskFullHighThreshold"]) > 100)
                    {
                        m_DiskFullHighThreshold = 100;
                    }
                    else
                    {
                        m_DiskFullHighThreshold = Convert.ToInt32(dt.Rows[0]["diskFullHighThreshold"]);
                    }
                }
                catch (Exception)
                {
                    m_DiskFullHighThreshold = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Disk Full High Threshold Original Value: " + dt.Rows[0]["diskFullHighThreshold"].ToString() + ", Converted Value: " + m_DiskFullHighThreshold.ToString());
                }
            }
            // Clamped and handled the same way as the high threshold; nothing here checks that low
            // is at most high.
            if (dt.Columns.Contains("diskFullLowThreshold") && 0 < dt.Rows.Count && dt.Rows[0]["diskFullLowThreshold"] != null)
            {
                try
                {
                    if (Convert.ToInt32(dt.Rows[0]["diskFullLowThreshold"]) < 0)
                    {
                        m_DiskFullLowThreshold = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["diskFullLowThreshold"]) > 100)
                    {
                        m_DiskFullLowThreshold = 100;
                    }
                    else
                    {
                        m_DiskFullLowThreshold = Convert.ToInt32(dt.Rows[0]["diskFullLowThreshold"]);
                    }
                }
                catch (Exception)
                {
                    m_DiskFullLowThreshold = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Disk Full Low Threshold Original Value: " + dt.Rows[0]["diskFullLowThreshold"].ToString() + ", Converted Value: " + m_DiskFullLowThreshold.ToString());
                }
            }
            if (dt.Columns.Contains("diskErrorAlarmEnabled") && 0 < dt.Rows.Count && dt.Rows[0]["diskErrorAlarmEnabled"] != null)
            {
                m_DiskErrorAlarmEnabled = dt.Rows[0]["diskErrorAlarmEnabled"].ToString();
            }
            // Example: 5 becomes 2, -3 becomes -1 and 1 stays 1; a failed conversion sets -1 and
            // logs.
            if (dt.Columns.Contains("photoResolution") && 0 < dt.Rows.Count && dt.Rows[0]["photoResolution"] != null)
            {
                try
                {
                    // Photo quality below uses the same -1..2 range and the same -1 fallback.
                    if (Convert.ToInt32(dt.Rows[0]["photoResolution"]) < -1)
                    {
                        m_PhotoResolution = -1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["photoResolution"]) > 2)
                    {
                        m_PhotoResolution = 2;
                    }
                    else
                    {
                        m_PhotoResolution = Convert.ToInt32(dt.Rows[0]["photoResolution"]);
                    }
                }
                catch (Exception)
                {
                    m_PhotoResolution = -1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Photo Resolution Original Value: " + dt.Rows[0]["photoResolution"].ToString() + ", Converted Value: " + m_PhotoResolution.ToString());
                }
            }
            if (dt.Columns.Contains("photoQuality") && 0 < dt.Rows.Count && dt.Rows[0]["photoQuality"] != null)
            {
                try
                {
                    if (Convert.ToInt32(dt.Rows[0]["photoQuality"]) < -1)
                    {
                        m_PhotoQuality = -1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["photoQuality"]) > 2)
                    {
                        m_PhotoQuality = 2;
                    }
                    else
                    {
                        m_PhotoQuality = Convert.ToInt32(dt.Rows[0]["photoQuality"]);
                    }
                }
                catch (Exception)
                {
                    m_PhotoQuality = -1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Photo Quality Original Value: " + dt.Rows[0]["photoQuality"].ToString() + ", Converted Value: " + m_PhotoQuality.ToString());
                }
            }
            // Example: 0 becomes 1, 20 becomes 16 and -2 becomes 1, while exactly -1 is kept as
            // -1; a failed conversion also sets -1.
            if (dt.Columns.Contains("shootTimes") && 0 < dt.Rows.Count && dt.Rows[0]["shootTimes"] != null)
            {
                try
                {
                    if (-1 != Convert.ToInt32(dt.Rows[0]["shootTimes"]))
                    {
                        if (Convert.ToInt32(dt.Rows[0]["shootTimes"]) < 1)
                        {
                            m_ShootTimes = 1;
                        }
                        else if (Convert.ToInt32(dt.Rows[0]["shootTimes"]) > 16)
                        {
                            m_ShootTimes = 16;
                        }
                        else
                        {
                            m_ShootTimes = Convert.ToInt32(dt.Rows[0]["shootTimes"]);
                        }
                    }
                    else
                    {
                        // Only the exact value -1 reaches this branch; every other number takes
                        // the 1..16 clamp above.
                        m_ShootTimes = -1;
                    }
                }
                catch (Exception)
                {
                    m_ShootTimes = -1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Shoot Times Original Value: " + dt.Rows[0]["shootTimes"].ToString() + ", Converted Value: " + m_ShootTimes.ToString());
                }
            }

            // The list is cleared before the table is checked, so a reply without this table
            // leaves the list empty rather than stale.
            dt = ds.Tables["alarmRecord"];
            m_AlarmRecord.Clear();
            // Columns are read by position (0, 1, 2), not by name, so the reply's column order
            // decides which value lands in which field.
            for (int i = 0; dt != null && i < dt.Rows.Count; i++)
            {
                try
                {
                    // If any cell fails to convert, the whole row is skipped and logged, and later
                    // rows are still read.
                    int VideoId = Convert.ToInt32(dt.Rows[i][0]);
                    int AlarmPreRecordTime = Convert.ToInt32(dt.Rows[i][1]);
                    int AlarmRecordTime = Convert.ToInt32(dt.Rows[i][2]);

                    m_AlarmRecord.Add(new AlarmRecord(VideoId, AlarmPreRecordTime, AlarmRecordTime));
                }
                catch (Exception)
                {
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID +
                        ", Alarm Record " + i.ToString() + " Original Value, Video Id: " +
                        dt.Rows[i][0].ToString() + ", Alarm Pre Record Time: " +
                        dt.Rows[i][1].ToString() + ", Alarm Record Time: " +
                        dt.Rows[i][2].ToString());
                }
            }

            // The list is cleared before the null check, so a missing table leaves it empty.
            dt = ds.Tables["alarmOutputActivatedTimes"];
            m_AlarmOutputActivatedTimes.Clear();
            if (dt == null)
            {
                return;
            }
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // As with alarm records, the columns are positional: 0 is the output number, 1
                    // is the activation text and 2 is the time.
                    int AlarmOutput = Convert.ToInt32(dt.Rows[i][0]);
                    // Column 1 is kept as text, so only columns 0 and 2 can make a row fail and be
                    // skipped.
                    String ActivatedTimes = dt.Rows[i][1].ToString();
                    int AlarmOutputTime = Convert.ToInt32(dt.Rows[i][2]);

                    m_AlarmOutputActivatedTimes.Add(new AlarmOutputActivatedTimes(AlarmOutput, ActivatedTimes, AlarmOutputTime));
                }
                catch (Exception)
                {
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID +
                        ", Alarm Output Activated Times " + i.ToString() + " Original Value, Alarm Output: " +
                        dt.Rows[i][0].ToString() + ", Activated Times: " +
                        dt.Rows[i][1].ToString() + ", Alarm Output Time: " +
                        dt.Rows[i][2].ToString());
                }
            }
        }

        /// <summary>
        /// The setters store values without the clamping that RetrieveInfo applies, and
        /// BuildUpdateProtocol sends them as stored.
        /// </summary>
        public String ConnectionDetectionEnabled
        {
            get { return m_ConnectionDetectionEnabled; }
            set { m_ConnectionDetectionEnabled = value; }
        }

        public String DiskFullAlarmEnabled
        {
            get { return m_DiskFullAlarmEnabled; }
            set { m_DiskFullAlarmEnabled = value; }
        }

        public int DiskFullHighThreshold
        {
            get { return m_DiskFullHighThreshold; }
            set { m_DiskFullHighThreshold = value; }
        }

        public int DiskFullLowThreshold
        {
            get { return m_DiskFullLowThreshold; }
            set { m_DiskFullLowThreshold = value; }
        }

        public String DiskErrorAlarmEnabled
        {
            get { return m_DiskErrorAlarmEnabled; }
            set { m_DiskErrorAlarmEnabled = value; }
        }

        public int PhotoResolution
        {
            get { return m_PhotoResolution; }
            set { m_PhotoResolution = value; }
        }

        public int PhotoQuality
        {
            get { return m_PhotoQuality; }
            set { m_PhotoQuality = value; }
        }

        public int ShootTimes
        {
            get { return m_ShootTimes; }
            set { m_ShootTimes = value; }
        }

        /// <summary>
        /// The setter replaces the list reference itself; RetrieveInfo later clears and refills
        /// whatever list is held then.
        /// </summary>
        public IList<AlarmRecord> AlarmRecord
        {
            get { return m_AlarmRecord; }
            set { m_AlarmRecord = value; }
        }

        public IList<AlarmOutputActivatedTimes> AlarmOutputActivatedTimes
        {
            get { return m_AlarmOutputActivatedTimes; }
            set { m_AlarmOutputActivatedTimes = value; }
        }
    }

    /// <summary>
    /// One recording entry, built from a row of the alarmRecord table and written back as three
    /// child nodes.
    /// </summary>
    public class AlarmRecord
    {
        private int m_VideoId;
        private int m_AlarmPreRecordTime;
        private int m_AlarmRecordTime;

        public int VideoId
        {
            get { return m_VideoId; }
            set { m_VideoId = value; }
        }

        public int AlarmPreRecordTime
        {
            get { return m_AlarmPreRecordTime; }
            set { m_AlarmPreRecordTime = value; }
        }

        public int AlarmRecordTime
        {
            get { return m_AlarmRecordTime; }
            set { m_AlarmRecordTime = value; }
        }

        public AlarmRecord(int videoId, int alarmPreRecordTime, int alarmRecordTime)
        {
            m_VideoId = videoId;
            m_AlarmPreRecordTime = alarmPreRecordTime;
            m_AlarmRecordTime = alarmRecordTime;
        }
    }

    /// <summary>
    /// One output entry; its ActivatedTimes text is copied through unchanged between the reply and
    /// the update request.
    /// </summary>
    public class AlarmOutputActivatedTimes
    {
        private int m_AlarmOutput;
        private String m_ActivatedTimes = String.Empty;
        private int m_AlarmOutputTime;

        public int AlarmOutput
        {
            get { return m_AlarmOutput; }
            set { m_AlarmOutput = value; }
        }

        public String ActivatedTimes
        {
            get { return m_ActivatedTimes; }
            set { m_ActivatedTimes = value; }
        }

        public int AlarmOutputTime
        {
            get { return m_AlarmOutputTime; }
            set { m_AlarmOutputTime = value; }
        }

        public AlarmOutputActivatedTimes(int alarmOutput, String activatedTimes, int alarmOutputTime)
        {
            m_AlarmOutput = alarmOutput;
            m_ActivatedTimes = activatedTimes;
            m_AlarmOutputTime = alarmOutputTime;
        }
    }
}
