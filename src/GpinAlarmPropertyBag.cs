/*
 * Reads and writes the settings of one Gpin alarm on an encoder through the asynchronous protocol
 * of its base class. A retrieve asks for one input by id; once the base callback has parsed the
 * reply, RetrieveInfo copies the id, enabled flag, status, linked outputs and the record and shoot
 * channel lists into fields, clamping or shifting values on the way in. An update writes the same
 * fields back out in the same element structure. Channel numbers are kept zero-based in memory and
 * one-based in the protocol, so reading subtracts 1 and writing adds it back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ICSharpCode.Core;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    // Gpin Alarm Property Bag
    public class GpinAlarmPropertyBag : AsyncPropertyBag
    {
        #region Private Member

        #region Parameters For Gpin Alarm
        /// <summary>
        /// Input number; RetrieveInfo keeps it within 1 to 16, and a value of 0 makes the retrieve
        /// request ask for input 1.
        /// </summary>
        private int m_GpinId;

        /// <summary>
        /// Kept as the text the device sent, with no parsing, and written back unchanged.
        /// </summary>
        private string m_GpinAlarmEnabled;

        /// <summary>
        /// Kept within 0 to 1 by RetrieveInfo.
        /// </summary>
        private int m_GpinAlarmStatus;

        /// <summary>
        /// Maps zero-based output number to its state; the key is the reply's one-based number
        /// minus 1, and the update adds the 1 back.
        /// </summary>
        private IDictionary<int, int> m_GpinAlarmOutput = new Dictionary<int, int>();

        /// <summary>
        /// Zero-based channel numbers, one per record entry, shifted the same way as output
        /// numbers.
        /// </summary>
        private IList<int> m_GpinAlarmRecord = new List<int>();

        /// <summary>
        /// Zero-based channel numbers for shoot entries, shifted like the record list.
        /// </summary>
        private IList<int> m_GpinAlarmShoot = new List<int>();
        #endregion

        #endregion

        /// <summary>
        /// Takes the device id from an EncoderDevice owner and registers this bag as the sender;
        /// with any other kind of owner m_ID keeps its earlier value.
        /// </summary>
        protected override void InternalInitialize()
        {
            base.InternalInitialize();
            if (this.Owner is EncoderDevice)
            {
                EncoderDevice ed = this.Owner as EncoderDevice;
                if (ed != null)
                {
                    m_ID = ed.ID;
                }
            }
            m_Sender = this;
        }

        /// <summary>
        /// Build Retrieve Protocol
        /// </summary>
        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("GetPuGpinAlarm");
            ProtocolNode parametersParent = builder.CreateNode("parameters");
            ProtocolNode parametersChild = parametersParent.CreateNode("gpinAlarm");
            ProtocolNode parametersNode = parametersChild.CreateNode("gpinId");
            // A gpinId of 0, the int default before any reply, is sent as 1, so the first retrieve
            // asks for input 1.
            if (m_GpinId == 0)
            {
                parametersNode.Value = "1";
            }
            else
            {
                parametersNode.Value = m_GpinId.ToString();
            }
            return builder.GetXML();
        }

        /// <summary>
        /// Build Update Protocol
        /// </summary>
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("SetPuGpinAlarm");

            ProtocolNode parametersParent = builder.CreateNode("parameters");
            ProtocolNode parametersChild = parametersParent.CreateNode("gpinAlarm");

            ProtocolNode parametersNode = parametersChild.CreateNode("gpinId");
            parametersNode.Value = m_GpinId.ToString();

            parametersNode = parametersChild.CreateNode("gpinAlarmEnabled");
            parametersNode.Value = m_GpinAlarmEnabled;

            parametersNode = parametersChild.CreateNode("gpinAlarmStatus");
            parametersNode.Value = m_GpinAlarmStatus.ToString();

            ProtocolNode output, outputChild;
            // One gpinAlarmOutput element per dictionary entry, holding the one-based output
            // number and its state; for example, key 2 with value 1 goes out as alarmOutput 3 and
            // alarmState 1. An empty dictionary writes no output elements.
            foreach (KeyValuePair<int, int> o in m_GpinAlarmOutput)
            {
                output = parametersChild.CreateNode("gpinAlarmOutput");
                outputChild = output.CreateNode("alarmOutput");
                int alarmOutput = o.Key + 1;
                outputChild.Value = alarmOutput.ToString();
                outputChild = output.CreateNode("alarmState");
                outputChild.Value = o.Value.ToString();
            }

            // The gpinAlarmVideo element is written even when both lists are empty, with record
            // entries first and shoot entries after them.
            ProtocolNode alarmVideoNode = parametersChild.CreateNode("gpinAlarmVideo");
            ProtocolNode alarmVideoChild;
            for (int i = 0; i < m_GpinAlarmRecord.Count; i++)
            {
                alarmVideoChild = alarmVideoNode.CreateNode("gpinAlarmRecord");
                // Stored zero-based, so for example 0 goes out as 1.
                int record = m_GpinAlarmRecord[i] + 1;
                alarmVideoChild.Value = record.ToString();
            }
            for (int i = 0; i < m_GpinAlarmShoot.Count; i++)
            {
                alarmVideoChild = alarmVideoNode.CreateNode("gpinAlarmShoot");
                int shoot = m_GpinAlarmShoot[i] + 1;
                alarmVideoChild.Value = shoot.ToString();
            }
            return builder.GetXML();
        }

        /// <summary>
        /// Retrieve Gpin Alarm Information
        /// </summary>
        public override void RetrieveInfo()
        {
            // Without a gpinAlarm table nothing changes, not even the output, record and shoot
            // collections.
            dt = ds.Tables["gpinAlarm"];
            if (dt == null)
            {
                return;
            }
            // Only the first row is read, and the column test skips replies that leave the element
            // out.
            if (dt.Columns.Contains("gpinId") && 0 < dt.Rows.Count && dt.Rows[0]["gpinId"] != null)
            {
                try
                {
                    // Clamps to 1 through 16: for example 0 becomes 1, 20 becomes 16 and 7 stays
                    // 7. A value Convert can't turn into an int lands in the catch, falls back to
                    // 1 and is logged with its raw text.
                    if (Convert.ToInt32(dt.Rows[0]["gpinId"]) < 1)
                    {
                        m_GpinId = 1;
                    }
                    else if (16 < Convert.ToInt32(dt.Rows[0]["gpinId"]))
                    {
                        m_GpinId = 16;
                    }
                    else
                    {
                        m_GpinId = Convert.ToInt32(dt.Rows[0]["gpinId"]);
                    }                    
                }
                catch
                {
                    m_GpinId = 1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Id Original Value: " + dt.Rows[0]["gpinId"].ToString() + ", Converted Value: " + m_GpinId.ToString());
                }
            }
            if (dt.Columns.Contains("gpinAlarmEnabled") && 0 < dt.Rows.Count && dt.Rows[0]["gpinAlarmEnabled"] != null)
            {
                m_GpinAlarmEnabled = dt.Rows[0]["gpinAlarmEnabled"].ToString();
            }
            if (dt.Columns.Contains("gpinAlarmStatus") && 0 < dt.Rows.Count && dt.Rows[0]["gpinAlarmStatus"] != null)
            {
                try
                {
                    // Same clamping, to 0 through 1: for example -3 becomes 0 and 5 becomes 1; an
                    // unconvertible value becomes 0.
                    if (Convert.ToInt32(dt.Rows[0]["gpinAlarmStatus"]) < 0)
                    {
                        m_GpinAlarmStatus = 0;
                    }
                    else if (1 < Convert.ToInt32(dt.Rows[0]["gpinAlarmStatus"]))
                    {
                        m_GpinAlarmStatus = 1;
                    }
                    else
                    {
                        m_GpinAlarmStatus = Convert.ToInt32(dt.Rows[0]["gpinAlarmStatus"]);
                    }
                }
                catch
                {
                    m_GpinAlarmStatus = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Status Original Value: " + dt.Rows[0]["gpinAlarmStatus"].ToString() + ", Converted Value: " + m_GpinAlarmStatus.ToString());                    
                }
            }

            // Cleared before reading, so a reply without a gpinAlarmOutput table leaves the
            // dictionary empty rather than holding old entries.
            m_GpinAlarmOutput.Clear();
            dt = ds.Tables["gpinAlarmOutput"];
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        // Read by column position, output number first and state second, so the
                        // order of the child elements in the reply matters. A duplicate output
                        // number makes Add throw; the catch logs it and the first entry is kept.
                        int channel = Convert.ToInt32(dt.Rows[i][0]) - 1;//This channel bias 1
                        int state = Convert.ToInt32(dt.Rows[i][1]);
                        m_GpinAlarmOutput.Add(channel, state);
                    }
                    catch
                    {
                        LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Output " + i.ToString() + " Original Value, Alarm Output: " + dt.Rows[i][0].ToString() + ", Alarm State: " + dt.Rows[i][1].ToString());
                    }
                }
            }

            m_GpinAlarmRecord.Clear();
            m_GpinAlarmShoot.Clear();
            // A gpinAlarmRecord table is read row by row; without one, the else branch looks for a
            // single gpinAlarmRecord value as a column of the gpinAlarmVideo table, the shape
            // ReadXml gives a lone simple element.
            dt = ds.Tables["gpinAlarmRecord"];
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0] != null)
                    {
                        try
                        {
                            // Shifted to zero-based, so a reply value of 4 is stored as 3; rows
                            // that fail to convert are logged and skipped.
                            int record = Convert.ToInt32(dt.Rows[i][0]) - 1;//This record bias 1
                            m_GpinAlarmRecord.Add(record);
                        }
                        catch
                        {
                            LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Record " + i.ToString() + " Original Value: " + dt.Rows[i][0].ToString());
                        }
                    }
                }
            }
            else
            {
                dt = ds.Tables["gpinAlarmVideo"];
                if (dt != null && dt.Columns.Contains("gpinAlarmRecord") && 0 < dt.Rows.Count && dt.Rows[0]["gpinAlarmRecord"] != null)
                {
                    try
                    {
                        int record = Convert.ToInt32(dt.Rows[0]["gpinAlarmRecord"]) - 1;//This record bias 1
                        m_GpinAlarmRecord.Add(record);
                    }
                    catch
                    {
                        LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Record Original Value: " + dt.Rows[0]["gpinAlarmRecord"].ToString());
                    }
                }
            }
            // Shoot entries are read the same two ways as record entries: from their own table, or
            // else from one gpinAlarmVideo column.
            dt = ds.Tables["gpinAlarmShoot"];
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0] != null)
                    {
                        try
                        {
                            int shoot = Convert.ToInt32(dt.Rows[i][0]) - 1;//This shoot bias 1
                            m_GpinAlarmShoot.Add(shoot);
                        }
                        catch
                        {
                            LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Shoot " + i.ToString() + " Original Value: " + dt.Rows[i][0].ToString());
                        }
                    }
                }
            }
            else
            {
                dt = ds.Tables["gpinAlarmVideo"];
                if (dt != null && dt.Columns.Contains("gpinAlarmShoot") && 0 < dt.Rows.Count && dt.Rows[0]["gpinAlarmShoot"] != null)
                {
                    try
                    {
                        int shoot = Convert.ToInt32(dt.Rows[0]["gpinAlarmShoot"]) - 1;//This shoot bias 1
                        m_GpinAlarmShoot.Add(shoot);
                    }
                    catch
                    {
                        LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Gpin Alarm Shoot Original Value: " + dt.Rows[0]["gpinAlarmShoot"].ToString());
                    }
                }
            }
        }

        #region Public Member

        public int GpinId
        {
            get { return m_GpinId; }
            set { m_GpinId = value; }
        }

        public string GpinAlarmEnabled
        {
            get { return m_GpinAlarmEnabled; }
            set { m_GpinAlarmEnabled = value; }
        }

        public int GpinAlarmStatus
        {
            get { return m_GpinAlarmStatus; }
            set { m_GpinAlarmStatus = value; }
        }

        /// <summary>
        /// The setters replace the collections outright, and BuildUpdateProtocol reads whichever
        /// instance is assigned when it runs.
        /// </summary>
        public IDictionary<int, int> GpinAlarmOutput
        {
            get { return m_GpinAlarmOutput; }
            set { m_GpinAlarmOutput = value; }
        }

        public IList<int> GpinAlarmRecord
        {
            get { return m_GpinAlarmRecord; }
            set { m_GpinAlarmRecord = value; }
        }

        public IList<int> GpinAlarmShoot
        {
            get { return m_GpinAlarmShoot; }
            set { m_GpinAlarmShoot = value; }
        }
        #endregion
    }
}
