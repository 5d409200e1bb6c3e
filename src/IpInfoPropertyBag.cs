/*
 * Caches an encoder's network settings (net id, IP address, subnet mask, DNS, gateway, control and
 * SIP ports) and converts them to and from request XML. InternalInitialize copies the owning
 * EncoderDevice's ID into m_ID. BuildRetrieveProtocol builds the get request, and
 * BuildUpdateProtocol writes every cached field into the set request. RetrieveInfo reads the first
 * row of the inherited ds "parameters" table back into the fields. Numeric values are clamped on
 * the way in and fall back to 0 with an error log when they cannot be converted, while the
 * property setters store whatever they are given.
 */
using System;
using ICSharpCode.Core;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    /// <summary>
    /// PU IP信息
    /// </summary>
    public class IpInfoPropertyBag : AsyncPropertyBag
    {
        /// <summary>
        /// Kept in 0–100 by RetrieveInfo.
        /// </summary>
        private int m_NetId;
        private string m_IpAddress = string.Empty;
        private string m_SubnetMask = string.Empty;
        private string m_DNS = string.Empty;
        private string m_Gateway = string.Empty;
        /// <summary>
        /// Both ports are kept in 0–65535 by RetrieveInfo.
        /// </summary>
        private int m_ControlPort;
        private int m_SipPort;

        protected override void InternalInitialize()
        {
            base.InternalInitialize();
			if (Owner is EncoderDevice)
			{
				EncoderDevice encoder = Owner as EncoderDevice;
				if (encoder != null)
				{
					// Without an EncoderDevice owner, m_ID keeps the value base initialization
					// set; the id also tags the conversion error logs.
					m_ID = encoder.ID;
				}
			}
			m_Sender = this;
        }

        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("GetPuIpInfo");
            ProtocolNode node = protocol.CreateNode("parameters");
            // The request carries an empty parameters node and, unlike the update, no device id or
            // field values.
            return protocol.GetXML();
        }
        
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("SetPuIpInfo");
            ProtocolNode node = protocol.CreateNode("parameters");
            ProtocolNode nodeConfiguration = node.CreateNode("netId");
            // Integers go out in their decimal ToString form; strings are sent as cached, empty if
            // never retrieved or set.
            nodeConfiguration.Value = m_NetId.ToString();
            nodeConfiguration = node.CreateNode("ipAddress");
            nodeConfiguration.Value = m_IpAddress;
            nodeConfiguration = node.CreateNode("subnetMask");
            nodeConfiguration.Value = m_SubnetMask;
            nodeConfiguration = node.CreateNode("dns");
            nodeConfiguration.Value = m_DNS;
            nodeConfiguration = node.CreateNode("gateway");
            nodeConfiguration.Value = m_Gateway;
            nodeConfiguration = node.CreateNode("controlPort");
            nodeConfiguration.Value = m_ControlPort.ToString();
            nodeConfiguration = node.CreateNode("sipPort");
            nodeConfiguration.Value = m_SipPort.ToString();
            return protocol.GetXML();

        }

        public override void RetrieveInfo()
        {
            // With no "parameters" table nothing changes; each field below is also skipped when
            // its column is missing or the table has no rows, and only row 0 is read.
            dt = ds.Tables["parameters"];
            if (dt==null)
            {
                return;
            }
            if (dt.Columns.Contains("netId") && 0 < dt.Rows.Count && dt.Rows[0]["netId"] != null)
            {
                try
                {
                    // The cell is converted once per comparison, up to three times. Example: "150"
                    // gives 100, "-3" gives 0, and "42" stays 42.
                    if (Convert.ToInt32(dt.Rows[0]["netId"]) < 0)
                    {
                        m_NetId = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["netId"]) > 100)
                    {
                        m_NetId = 100;
                    }
                    else
                    {
                        m_NetId = Convert.ToInt32(dt.Rows[0]["netId"]);
                    }
                }
                catch
                {
                    // A cell that won't convert, such as "abc" or a number beyond Int32, throws;
                    // the field becomes 0 and the raw text is logged with the encoder id.
                    m_NetId = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Net Id Original Value: " + dt.Rows[0]["netId"].ToString() + ", Converted Value: " + m_NetId.ToString());
                }
            }
            if (dt.Columns.Contains("ipAddress") && 0 < dt.Rows.Count && dt.Rows[0]["ipAddress"] != null)
            {
                // Text fields are copied as strings with no format check.
                m_IpAddress = dt.Rows[0]["ipAddress"].ToString();
            }
            if (dt.Columns.Contains("subnetMask") && 0 < dt.Rows.Count && dt.Rows[0]["subnetMask"] != null)
            {
                m_SubnetMask = dt.Rows[0]["subnetMask"].ToString();
            }
            if (dt.Columns.Contains("dns") && 0 < dt.Rows.Count && dt.Rows[0]["dns"] != null)
            {
                m_DNS = dt.Rows[0]["dns"].ToString();
            }
            if (dt.Columns.Contains("gateway") && 0 < dt.Rows.Count && dt.Rows[0]["gateway"] != null)
            {
                m_Gateway = dt.Rows[0]["gateway"].ToString();
            }
            if (dt.Columns.Contains("controlPort") && 0 < dt.Rows.Count && dt.Rows[0]["controlPort"] != null)
            {
                try
                {
                    // Same clamp as net id but to 0–65535: "70000" gives 65535, while "5000000000"
                    // overflows Int32, throws, and ends as 0 rather than 65535.
                    if (Convert.ToInt32(dt.Rows[0]["controlPort"]) < 0)
                    {
                        m_ControlPort = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["controlPort"]) > 65535)
                    {
                        m_ControlPort = 65535;
                    }
                    else
                    {
                        m_ControlPort = Convert.ToInt32(dt.Rows[0]["controlPort"]);
                    }
                }
                catch
                {
                    m_ControlPort = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Control Port Original Value: " + dt.Rows[0]["controlPort"].ToString() + ", Converted Value: " + m_ControlPort.ToString());
                }
            }

            if (dt.Columns.Contains("sipPort") && 0 < dt.Rows.Count && dt.Rows[0]["sipPort"] != null)
            {
                try
                {
                    // Same 0–65535 clamp and 0 fallback as the control port.
                    if (Convert.ToInt32(dt.Rows[0]["sipPort"]) < 0)
                    {
                        m_SipPort = 0;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["sipPort"]) > 65535)
                    {
                        m_SipPort = 65535;
                    }
                    else
                    {
                        m_SipPort = Convert.ToInt32(dt.Rows[0]["sipPort"]);
                    }
                }
                catch
                {
                    m_SipPort = 0;
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Sip Port Original Value: " + dt.Rows[0]["sipPort"].ToString() + ", Converted Value: " + m_SipPort.ToString());
                }
            }
        }

        #region Get and Set Methods
        /// <summary>
        /// Setters bypass the clamping, so a value set here, such as -1 or 200, is sent unchanged
        /// by BuildUpdateProtocol.
        /// </summary>
        public int NetId
        {
            get
            {
                return m_NetId;
            }
            set
            {
                m_NetId = value;
            }
        }
        public string IpAddress
        {
            get
            {
                return m_IpAddress;
            }
            set
            {
                m_IpAddress = value;
            }
        }
        public string SubnetMask
        {
            get
            {
                return m_SubnetMask;
            }
            set
            {
                m_SubnetMask = value;
            }
        }
        public string DNS
        {
            get
            {
                return m_DNS;
            }
            set
            {
                m_DNS = value;
            }
        }
        public string Gateway
        {
            get
            {
                return m_Gateway;
            }
            set
            {
                m_Gateway = value;
            }
        }
        public int ControlPort
        {
            get
            {
                return m_ControlPort;
            }
            set
            {
                m_ControlPort = value;
            }
        }
        public int SipPort
        {
            get
            {
                return m_SipPort;
            }
            set
            {
                m_SipPort = value;
            }
        }
        #endregion
    }
}
