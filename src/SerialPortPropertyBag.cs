/*
 * Caches an encoder's serial-port settings and converts them to and from request XML.
 * InternalInitialize copies the owning EncoderDevice's ID into m_ID. BuildRetrieveProtocol asks
 * for one serial port and video id pair, so SerialPort and VideoId select which entry is
 * requested. BuildUpdateProtocol writes all ten cached fields. RetrieveInfo reads row 0 of the
 * inherited ds "parameters" table, clamps each numeric field to a fixed range, and falls back to
 * that range's lower end with an error log when a cell won't convert; the two text fields are
 * copied as they are.
 */
using System;
using ICSharpCode.Core;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    /// <summary>
    /// PU串口信息
    /// </summary>
    public class SerialPortPropertyBag : AsyncPropertyBag
    {
        /// <summary>
        /// 0 means not yet set; RetrieveInfo keeps it in 1–100.
        /// </summary>
        private int m_SerialPort;
        /// <summary>
        /// Same 1–100 range and 0-means-unset rule as m_SerialPort.
        /// </summary>
        private int m_VideoId;
        /// <summary>
        /// RetrieveInfo keeps these numeric fields within fixed ranges: baud rate 50–115200, data
        /// bits 5–8, parity 0–2, stop bits 1–2, flow control 0–2, decoder address 0–10.
        /// </summary>
        private int m_BaudRate;
        private int m_DataBit;
        private int m_Parity;
        private int m_StopBit;
        /// <summary>
        /// Mode and decoder type are free text with no range check.
        /// </summary>
        private string m_Mode = string.Empty;
        private int m_FlowControl;
        private string m_DecoderType = string.Empty;
        private int m_DecoderAddress;


        protected override void InternalInitialize()
        {
            base.InternalInitialize();
			if (Owner is EncoderDevice)
			{
				EncoderDevice encoder = Owner as EncoderDevice;
				if (encoder != null)
				{
					// m_ID tags every conversion error logged by RetrieveInfo; without an
					// EncoderDevice owner it keeps the base value.
					m_ID = encoder.ID;
				}
			}
			m_Sender = this;
        }

        
        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("GetPuSerialPort");
            ProtocolNode node = protocol.CreateNode("parameters");
            // Both parameters are always written, so the request never omits them.
            ProtocolNode nodeConfiguration = node.CreateNode("serialPort");
            //SerialPort默认值为1
            if (m_SerialPort == 0)
            {
                // Only exactly 0 is replaced: 0 becomes "1", while a value of -2 set through the
                // property is sent as "-2".
                nodeConfiguration.Value = "1";
            }
            else
            {
                nodeConfiguration.Value = m_SerialPort.ToString();
            }
            //VideoId默认值为1
            nodeConfiguration = node.CreateNode("videoId");
            // videoId follows the same rule; after a RetrieveInfo that found both columns, both
            // fields are at least 1 and the substitution no longer applies.
            if (m_VideoId == 0)
            {
                nodeConfiguration.Value = "1";
            }
            else
            {
                nodeConfiguration.Value = m_VideoId.ToString();
            }
            return protocol.GetXML();
        }
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("SetPuSerialPort");
            ProtocolNode node = protocol.CreateNode("parameters");
            ProtocolNode nodeConfiguration = node.CreateNode("serialPort");
            // Unlike the retrieve request, no 0-to-1 substitution is made here: an unset port goes
            // out as "0", and every integer is sent in decimal exactly as cached.
            nodeConfiguration.Value = m_SerialPort.ToString();
            nodeConfiguration = node.CreateNode("videoId");
            nodeConfiguration.Value = m_VideoId.ToString();
            nodeConfiguration = node.CreateNode("baudRate");
            nodeConfiguration.Value = m_BaudRate.ToString();
            nodeConfiguration = node.CreateNode("dataBit");
            nodeConfiguration.Value = m_DataBit.ToString();
            nodeConfiguration = node.CreateNode("parity");
            nodeConfiguration.Value = m_Parity.ToString();
            nodeConfiguration = node.CreateNode("stopBit");
            nodeConfiguration.Value = m_StopBit.ToString();
            nodeConfiguration = node.CreateNode("mode");
            nodeConfiguration.Value = m_Mode;
            nodeConfiguration = node.CreateNode("flowControl");
            nodeConfiguration.Value = m_FlowControl.ToString();
            nodeConfiguration = node.CreateNode("decoderType");
            nodeConfiguration.Value = m_DecoderType;
            nodeConfiguration = node.CreateNode("decoderAddress");
            nodeConfiguration.Value = m_DecoderAddress.ToString();
            return protocol.GetXML();

        }

        public override void RetrieveInfo()
        {
            // No "parameters" table leaves every field unchanged; a missing column or an empty
            // table skips only that field, and only row 0 is ever read.
            dt = ds.Tables["parameters"];
            if (dt==null)
            {
                return;
            }
            if (dt.Columns.Contains("serialPort") && 0 < dt.Rows.Count && dt.Rows[0]["serialPort"] != null)
            {

                // The try covers all three conversions, so an overflow such as "99999999999" also
                // lands in the catch and ends at 1 rather than 100.
                try
                {
                    // Each comparison converts the cell again. Example: "0" gives 1, "250" gives
                    // 100, and "7" stays 7.
                    if (Convert.ToInt32(dt.Rows[0]["serialPort"]) < 1)
                    {
                        m_SerialPort = 1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["serialPort"]) > 100)
                    {
                        m_SerialPort = 100;
                    }
                    else
                    {
                        m_SerialPort = Convert.ToInt32(dt.Rows[0]["serialPort"]);
                    }
                }
                catch
                {
                    // An unconvertible cell such as "COM2" or "" throws and ends at 1, the lower
                    // bound, with the raw text logged.
                    m_SerialPort = 1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Serial Port Original Value: " + dt.Rows[0]["serialPort"].ToString() + ", Converted Value: " + m_SerialPort.ToString());
                }
            }
            if (dt.Columns.Contains("videoId") && 0 < dt.Rows.Count && dt.Rows[0]["videoId"] != null)
            {
                try
                {
                    // Same clamp as the serial port: "-5" gives 1 and "101" gives 100.
                    if (Convert.ToInt32(dt.Rows[0]["videoId"]) < 1)
                    {
                        m_VideoId = 1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["videoId"]) > 100)
                    {
                        m_VideoId = 100;
                    }
                    else
                    {
                        m_VideoId = Convert.ToInt32(dt.Rows[0]["videoId"]);
                    }
                }
                catch
                {
                    m_VideoId = 1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Video Id Original Value: " + dt.Rows[0]["videoId"].ToString() + ", Converted Value: " + m_VideoId.ToString());
                }
            }
            if (dt.Columns.Contains("baudRate") && 0 < dt.Rows.Count && dt.Rows[0]["baudRate"] != null)
            {
                try
                {
                    // Example: "9600" stays 9600, "230400" gives 115200 and "0" gives 50; a
                    // non-numeric rate also ends at 50.
                    if (Convert.ToInt32(dt.Rows[0]["baudRate"]) < 50)
                    {
                        m_BaudRate = 50;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["baudRate"]) > 115200)
                    {
                        m_BaudRate = 115200;
                    }
                    else
                    {
                        m_BaudRate = Convert.ToInt32(dt.Rows[0]["baudRate"]);
                    }
                }
                catch
                {
                    // A rate too large for Int32 overflows and also ends at 50, not 115200.
                    m_BaudRate = 50;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Baud Rate Original Value: " + dt.Rows[0]["baudRate"].ToString() + ", Converted Value: " + m_BaudRate.ToString());
                }
            }
            if (dt.Columns.Contains("dataBit") && 0 < dt.Rows.Count && dt.Rows[0]["dataBit"] != null)
            {
                try
                {
                    // Example: "4" gives 5 and "9" gives 8; unconvertible text falls back to 5.
                    if (Convert.ToInt32(dt.Rows[0]["dataBit"]) < 5)
                    {
                        m_DataBit = 5;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["dataBit"]) > 8)
                    {
                        m_DataBit = 8;
                    }
                    else
                    {
                        m_DataBit = Convert.ToInt32(dt.Rows[0]["dataBit"]);
                    }
                }
                catch
                {
                    m_DataBit = 5;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Data Bit Original Value: " + dt.Rows[0]["dataBit"].ToString() + ", Converted Value: " + m_DataBit.ToString());
                }
            }
            if (dt.Columns.Contains("parity") && 0 < dt.Rows.Count && dt.Rows[0]["parity"] != null)
            {
                try
                {
                    // Example: "3" gives 2 and "-1" gives 0; unconvertible text gives 0.
                    if (Convert.ToInt32(dt.Rows[0]["parity"]) < 0)
                    {
                        m_Parity = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["parity"]) > 2)
                    {
                        m_Parity = 2;
                    }
                    else
                    {
                        m_Parity = Convert.ToInt32(dt.Rows[0]["parity"]);
                    }
                }
                catch
                {
                    m_Parity = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Parity Original Value: " + dt.Rows[0]["parity"].ToString() + ", Converted Value: " + m_Parity.ToString());
                }
            }
            if (dt.Columns.Contains("stopBit") && 0 < dt.Rows.Count && dt.Rows[0]["stopBit"] != null)
            {
                try
                {
                    // Example: "0" gives 1 and "3" gives 2. A fractional string like "1.5" does
                    // not parse as Int32 and also lands at 1.
                    if (Convert.ToInt32(dt.Rows[0]["stopBit"]) < 1)
                    {
                        m_StopBit = 1;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["stopBit"]) > 2)
                    {
                        m_StopBit = 2;
                    }
                    else
                    {
                        m_StopBit = Convert.ToInt32(dt.Rows[0]["stopBit"]);
                    }
                }
                catch
                {
                    m_StopBit = 1;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Stop Bit Original Value: " + dt.Rows[0]["stopBit"].ToString() + ", Converted Value: " + m_StopBit.ToString());
                }
            }
            if (dt.Columns.Contains("mode") && 0 < dt.Rows.Count && dt.Rows[0]["mode"] != null)
            {
                // Copied as text; an empty or unusual mode is kept and sent back unchanged by the
                // update.
                m_Mode = dt.Rows[0]["mode"].ToString();
            }
            if (dt.Columns.Contains("flowControl") && 0 < dt.Rows.Count && dt.Rows[0]["flowControl"] != null)
            {
                try
                {
                    // Example: "5" gives 2 and "-2" gives 0; unconvertible text gives 0.
                    if (Convert.ToInt32(dt.Rows[0]["flowControl"]) < 0)
                    {
                        m_FlowControl = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["flowControl"]) > 2)
                    {
                        m_FlowControl = 2;
                    }
                    else
                    {
                        m_FlowControl = Convert.ToInt32(dt.Rows[0]["flowControl"]);
                    }
                }
                catch
                {
                    m_FlowControl = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Flow Control Original Value: " + dt.Rows[0]["flowControl"].ToString() + ", Converted Value: " + m_FlowControl.ToString());
                }
            }
            if (dt.Columns.Contains("decoderType") && 0 < dt.Rows.Count && dt.Rows[0]["decoderType"] != null)
            {
                m_DecoderType = dt.Rows[0]["decoderType"].ToString();
            }
            if (dt.Columns.Contains("decoderAddress") && 0 < dt.Rows.Count && dt.Rows[0]["decoderAddress"] != null)
            {
                try
                {
                    // Example: "11" gives 10 and "3" stays 3; unconvertible text gives 0.
                    if (Convert.ToInt32(dt.Rows[0]["decoderAddress"]) < 0)
                    {
                        m_DecoderAddress = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["decoderAddress"]) > 10)
                    {
                        m_DecoderAddress = 10;
                    }
                    else
                    {
                        m_DecoderAddress = Convert.ToInt32(dt.Rows[0]["decoderAddress"]);
                    }
                }
                catch
                {
                    m_DecoderAddress = 0;
                    // The log line carries the encoder id and raw cell text; the converted value
                    // it shows is always the fallback 0.
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Decoder Address Original Value: " + dt.Rows[0]["decoderAddress"].ToString() + ", Converted Value: " + m_DecoderAddress.ToString());
                }
            }
        }

        #region Get and Set Methods
        /// <summary>
        /// Together with VideoId this selects which entry BuildRetrieveProtocol requests; 0 is
        /// requested as 1.
        /// </summary>
        public int SerialPort
        {
            get
            {
                return m_SerialPort;
            }
            set
            {
                m_SerialPort = value;
            }
        }
        public int VideoId
        {
            get
            {
                return m_VideoId;
            }
            set
            {
                m_VideoId = value;
            }
        }
        /// <summary>
        /// These setters do not clamp, so a value such as 1000000 is stored and sent by
        /// BuildUpdateProtocol unchanged; the ranges hold only after RetrieveInfo.
        /// </summary>
        public int BaudRate
        {
            get
            {
                return m_BaudRate;
            }
            set
            {
                m_BaudRate = value;
            }
        }
        public int DataBit
        {
            get
            {
                return m_DataBit;
            }
            set
            {
                m_DataBit = value;
            }
        }
        /// <summary>
        /// Parity, StopBit and FlowControl accept any int here, though RetrieveInfo only yields
        /// 0–2, 1–2 and 0–2 respectively.
        /// </summary>
        public int Parity
        {
            get
            {
                return m_Parity;
            }
            set
            {
                m_Parity = value;
            }
        }
        public int StopBit
        {
            get
            {
                return m_StopBit;
            }
            set
            {
                m_StopBit = value;
            }
        }
        public string Mode
        {
            get
            {
                return m_Mode;
            }
            set
            {
                m_Mode = value;
            }
        }
        public int FlowControl
        {
            get
            {
                return m_FlowControl;
            }
            set
            {
                m_FlowControl = value;
            }
        }
        public string DecoderType
        {
            get
            {
                return m_DecoderType;
            }
            set
            {
                m_DecoderType = value;
            }
        }
        public int DecoderAddress
        {
            get
            {
                return m_DecoderAddress;
            }
            set
            {
                m_DecoderAddress = value;
            }
        }
        #endregion
    }
}
