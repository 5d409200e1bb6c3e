/*
 * Holds one encoder's network-management server settings (alarm, register and heartbeat server
 * addresses and ports, the heartbeat switch and the heartbeat period) and maps them to and from an
 * XML protocol. BuildRetrieveProtocol builds a GetPuNetManageServer request whose parameters
 * element is empty. BuildUpdateProtocol writes every field into a SetPuNetManageServer request.
 * RetrieveInfo copies values back from the first row of the "parameters" table in ds, clamping the
 * numbers into range and logging any failed conversion. Both directions share the same fields, so
 * a value that is read in is sent back unchanged unless a setter changes it.
 */
using System;
using System.Text;

using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.Module.Entity;
using ICSharpCode.Core;

namespace EncoderConfiguration
{
    #region NetPropertyBag
    public class NetPropertyBag : AsyncPropertyBag
    {
        #region for xml protocol
        /// <summary>
        /// String fields start empty rather than null, so BuildUpdateProtocol sends an empty
        /// element value for any address that was never read or set.
        /// </summary>
        private string m_AlarmServerIp = string.Empty;
        /// <summary>
        /// Integer fields default to 0 until RetrieveInfo or a setter fills them.
        /// </summary>
        private int m_AlarmServerPort;
        private string m_AlarmUrl = string.Empty;
        private string m_RegisterServerIp = string.Empty;
        /// <summary>
        /// The spelling "Regiater" is kept here, in the property and in the regiaterServerPort
        /// element name in both protocol methods; renaming only one of them would stop the value
        /// round-tripping.
        /// </summary>
        private int m_RegiaterServerPort;
        private string m_HeartBeatServerIp = string.Empty;
        private int m_HeartBeatServerPort;
        private int m_EnableHeartBeat;
        private int m_HeartBeatPeriod;

        /// <summary>
        /// alarm server ip
        /// </summary>
        public string AlarmServerIp
        {
            get { return m_AlarmServerIp; }
            set { m_AlarmServerIp = value; }
        }

        /// <summary>
        /// alarm server port
        /// </summary>
        public int AlarmServerPort
        {
            get { return m_AlarmServerPort; }
            // The setter stores any int. The 0..65535 clamp is applied only when a value comes in
            // through RetrieveInfo, so a caller that sets the port directly must keep it in range
            // before BuildUpdateProtocol sends it.
            set { m_AlarmServerPort = value; }
        }

        /// <summary>
        /// alarm url
        /// </summary>
        public string AlarmUrl
        {
            get { return m_AlarmUrl; }
            set { m_AlarmUrl = value; }
        }

        /// <summary>
        /// register server ip
        /// </summary>
        public string RegisterServerIp
        {
            get { return m_RegisterServerIp; }
            set { m_RegisterServerIp = value; }
        }

        /// <summary>
        /// register server port
        /// </summary>
        public int RegiaterServerPort
        {
            get { return m_RegiaterServerPort; }
            set { m_RegiaterServerPort = value; }
        }

        /// <summary>
        /// heart beat server ip
        /// </summary>
        public string HeartBeatServerIp
        {
            get { return m_HeartBeatServerIp; }
            set { m_HeartBeatServerIp = value; }
        }

        /// <summary>
        /// heart beat server port
        /// </summary>
        public int HeartBeatServerPort
        {
            get { return m_HeartBeatServerPort; }
            set { m_HeartBeatServerPort = value; }
        }

        /// <summary>
        /// enable heart beat
        /// </summary>
        public int EnableHeartBeat
        {
            get { return m_EnableHeartBeat; }
            // RetrieveInfo reduces incoming values to 0 or 1, but this setter accepts any int, and
            // BuildUpdateProtocol sends it as given.
            set { m_EnableHeartBeat = value; }
        }

        /// <summary>
        /// heart beat period
        /// </summary>
        public int HeartBeatPeriod
        {
            get { return m_HeartBeatPeriod; }
            // RetrieveInfo clamps incoming values to 0..600, which is seconds according to the
            // update protocol's comment. The setter does no checking.
            set { m_HeartBeatPeriod = value; }
        }
        #endregion

        #region override methods
        /// <summary>
        /// The base initialization runs first. Then, when the owner is an EncoderDevice, its ID is
        /// copied into m_ID, which RetrieveInfo's error logs use to name the encoder. Otherwise
        /// m_ID is left as it was.
        /// </summary>
        protected override void InternalInitialize()
        {
            base.InternalInitialize();

            if (this.Owner is EncoderDevice)
            {
                EncoderDevice owner = this.Owner as EncoderDevice;
                if (owner != null)
                {
                    this.m_ID = owner.ID;
                }
            }

            // m_Sender is set to this bag whatever the owner's type is.
            this.m_Sender = this;
        }

        /// <summary>
        /// The request carries only the command name and an empty parameters element, so it asks
        /// for the settings without sending any values.
        /// </summary>
        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder root = new ProtocolBuilder("GetPuNetManageServer");
            ProtocolNode parameters = root.CreateNode("parameters");
            return root.GetXML();
        }

        /// <summary>
        /// All nine fields are written as children of parameters, and integers are written as their
        /// ToString text; for example, a HeartBeatPeriod of 30 becomes "30". The element names
        /// match the columns RetrieveInfo reads. No range check happens here.
        /// </summary>
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder root = new ProtocolBuilder("SetPuNetManageServer");
            ProtocolNode parameters = root.CreateNode("parameters");
            //报警服务器地址
            ProtocolNode alarmServerIp = parameters.CreateNode("alarmServerIp");
            alarmServerIp.Value = this.m_AlarmServerIp;
            //报警服务器端口
            ProtocolNode alarmServerPort = parameters.CreateNode("alarmServerPort");
            alarmServerPort.Value = this.m_AlarmServerPort.ToString();
            //报警服务器url
            ProtocolNode alarmUrl = parameters.CreateNode("alarmUrl");
            alarmUrl.Value = this.m_AlarmUrl;
            //注册服务器地址
            ProtocolNode registerServerIp = parameters.CreateNode("registerServerIp");
            registerServerIp.Value = this.m_RegisterServerIp;
            //注册服务器端口
            ProtocolNode regiaterServerPort = parameters.CreateNode("regiaterServerPort");
            regiaterServerPort.Value = this.m_RegiaterServerPort.ToString();
            //心跳服务器地址
            ProtocolNode heartBeatServerIp = parameters.CreateNode("heartBeatServerIp");
            heartBeatServerIp.Value = this.m_HeartBeatServerIp;
            //心跳服务器端口
            ProtocolNode heartBeatServerPort = parameters.CreateNode("heartBeatServerPort");
            heartBeatServerPort.Value = this.m_HeartBeatServerPort.ToString();
            //启用心跳
            ProtocolNode enableHeartBeat = parameters.CreateNode("enableHeartBeat");
            enableHeartBeat.Value = this.m_EnableHeartBeat.ToString();
            //心跳周期(单位秒)
            ProtocolNode heartBeatPeriod = parameters.CreateNode("heartBeatPeriod");
            heartBeatPeriod.Value = this.m_HeartBeatPeriod.ToString();

            return root.GetXML();
        }

        /// <summary>
        /// Only row 0 of ds.Tables["parameters"] is read. If the table is missing, the method
        /// returns and leaves every field unchanged. A missing column, or a table with no rows,
        /// leaves just that field at its previous value. Integers are clamped as follows: ports to
        /// 0..65535, enableHeartBeat to 0..1, heartBeatPeriod to 0..600.
        /// </summary>
        public override void RetrieveInfo()
        {
            dt = ds.Tables["parameters"];
            if (dt == null)
            {
                return;
            }

            #region alarmServerIp
            if (dt.Columns.Contains("alarmServerIp"))
            {
                if (0 < dt.Rows.Count)
                {
                    // A DataRow cell holding DBNull is not null, so it passes this check, and
                    // ToString() turns it into an empty string.
                    if (null != dt.Rows[0]["alarmServerIp"])
                    {
                        m_AlarmServerIp = dt.Rows[0]["alarmServerIp"].ToString();
                    }
                }
            }
            #endregion

            #region alarmServerPort
            if (dt.Columns.Contains("alarmServerPort"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["alarmServerPort"])
                    {
                        try
                        {
                            // Convert.ToInt32 parses the cell, and the same cell is converted
                            // again in each comparison. For example, "70000" is above 65535 and is
                            // stored as 65535, "-5" is stored as 0, and "8080" is kept as it is.
                            if (Convert.ToInt32(dt.Rows[0]["alarmServerPort"]) < 0)
                            {
                                m_AlarmServerPort = 0;
                            }
                            else if (Convert.ToInt32(dt.Rows[0]["alarmServerPort"]) > 65535)
                            {
                                m_AlarmServerPort = 65535;
                            }
                            else
                            {
                                m_AlarmServerPort = Convert.ToInt32(dt.Rows[0]["alarmServerPort"]);
                            }
                        }
                        catch
                        {
                            // Text such as "abc" makes Convert.ToInt32 throw, and so does a number
                            // outside the int range or a DBNull cell. In those cases the port
                            // falls back to 0, and the raw cell text is logged together with the
                            // encoder ID.
                            m_AlarmServerPort = 0;
                            LoggingService.Error("Convertion Exception, Encoder ID: " + this.m_ID + ", Alarm Server Port Original Value: " + dt.Rows[0]["alarmServerPort"].ToString() + ", Converted Value: " + m_AlarmServerPort.ToString());
                        }
                    }
                }
            }
            #endregion

            #region alarmUrl
            if (dt.Columns.Contains("alarmUrl"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["alarmUrl"])
                    {
                        m_AlarmUrl = dt.Rows[0]["alarmUrl"].ToString();
                    }
                }
            }
            #endregion

            #region registerServerIp
            if (dt.Columns.Contains("registerServerIp"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["registerServerIp"])
                    {
                        m_RegisterServerIp = dt.Rows[0]["registerServerIp"].ToString();
                    }
                }
            }
            #endregion

            #region regiaterServerPort
            if (dt.Columns.Contains("regiaterServerPort"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["regiaterServerPort"])
                    {
                        try
                        {
                            // The register port follows the same parse-and-clamp pattern into
                            // 0..65535; for example, "-1" is stored as 0.
                            if (Convert.ToInt32(dt.Rows[0]["regiaterServerPort"]) < 0)
                            {
                                m_RegiaterServerPort = 0;
                            }
                            else if (Convert.ToInt32(dt.Rows[0]["regiaterServerPort"]) > 65535)
                            {
                                m_RegiaterServerPort = 65535;
                            }
                            else
                            {
                                m_RegiaterServerPort = Convert.ToInt32(dt.Rows[0]["regiaterServerPort"]);
                            }
                        }
                        catch
                        {
                            // A failed conversion sets the register port to 0 and logs the
                            // original cell text.
                            m_RegiaterServerPort = 0;
                            LoggingService.Error("Convertion Exception, Encoder ID: " + this.m_ID + ", Regiater Server Port Original Value: " + dt.Rows[0]["regiaterServerPort"].ToString() + ", Converted Value: " + m_RegiaterServerPort.ToString());
                        }
                    }
                }
            }
            #endregion

            #region heartBeatServerIp
            if (dt.Columns.Contains("heartBeatServerIp"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["heartBeatServerIp"])
                    {
                        m_HeartBeatServerIp = dt.Rows[0]["heartBeatServerIp"].ToString();
                    }
                }
            }
            #endregion

            #region heartBeatServerPort
            if (dt.Columns.Contains("heartBeatServerPort"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["heartBeatServerPort"])
                    {
                        try
                        {
                            // The heartbeat server port follows the same pattern, clamped into
                            // 0..65535.
                            if (Convert.ToInt32(dt.Rows[0]["heartBeatServerPort"]) < 0)
                            {
                                m_HeartBeatServerPort = 0;
                            }
                            else if (Convert.ToInt32(dt.Rows[0]["heartBeatServerPort"]) > 65535)
                            {
                                m_HeartBeatServerPort = 65535;
                            }
                            else
                            {
                                m_HeartBeatServerPort = Convert.ToInt32(dt.Rows[0]["heartBeatServerPort"]);
                            }
                        }
                        catch
                        {
                            // A failed conversion sets the heartbeat server port to 0 and logs the
                            // original cell text.
                            m_HeartBeatServerPort = 0;
                            LoggingService.Error("Convertion Exception, Encoder ID: " + this.m_ID + ", Heart Beat Server Port Original Value: " + dt.Rows[0]["heartBeatServerPort"].ToString() + ", Converted Value: " + m_HeartBeatServerPort.ToString());
                        }
                    }
                }
            }
            #endregion

            #region enableHeartBeat
            if (dt.Columns.Contains("enableHeartBeat"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["enableHeartBeat"])
                    {
                        try
                        {
                            // Values are reduced to a flag: 2 or any larger value is stored as 1,
                            // and negatives are stored as 0.
                            if (Convert.ToInt32(dt.Rows[0]["enableHeartBeat"]) < 0)
                            {
                                m_EnableHeartBeat = 0;
                            }
                            else if (Convert.ToInt32(dt.Rows[0]["enableHeartBeat"]) > 1)
                            {
                                m_EnableHeartBeat = 1;
                            }
                            else
                            {
                                m_EnableHeartBeat = Convert.ToInt32(dt.Rows[0]["enableHeartBeat"]);
                            }
                        }
                        catch
                        {
                            // Unparsable input falls back to 0, so the heartbeat switch is stored
                            // as 0.
                            m_EnableHeartBeat = 0;
                            LoggingService.Error("Convertion Exception, Encoder ID: " + this.m_ID + ", Enable Heart Beat Original Value: " + dt.Rows[0]["enableHeartBeat"].ToString() + ", Converted Value: " + m_EnableHeartBeat.ToString());
                        }
                    }
                }
            }
            #endregion

            #region heartBeatPeriod
            if (dt.Columns.Contains("heartBeatPeriod"))
            {
                if (0 < dt.Rows.Count)
                {
                    if (null != dt.Rows[0]["heartBeatPeriod"])
                    {
                        try
                        {
                            // The period is clamped to 0..600; for example, "900" is stored as 600
                            // and "-10" as 0.
                            if (Convert.ToInt32(dt.Rows[0]["heartBeatPeriod"]) < 0)
                            {
                                m_HeartBeatPeriod = 0;
                            }
                            else if (Convert.ToInt32(dt.Rows[0]["heartBeatPeriod"]) > 600)
                            {
                                m_HeartBeatPeriod = 600;
                            }
                            else
                            {
                                m_HeartBeatPeriod = Convert.ToInt32(dt.Rows[0]["heartBeatPeriod"]);
                            }
                        }
                        catch
                        {
                            // Unparsable input sets the period to 0 and logs the original cell
                            // text.
                            m_HeartBeatPeriod = 0;
                            LoggingService.Error("Convertion Exception, Encoder ID: " + this.m_ID + ", Heart Beat Period Original Value: " + dt.Rows[0]["heartBeatPeriod"].ToString() + ", Converted Value: " + m_HeartBeatPeriod.ToString());
                        }
                    }
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
