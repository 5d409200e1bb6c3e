/*
 * Builds the requests for one encoder: a basic-info query keyed by the device ID, and an upgrade
 * command that carries a file URL and a timeout. InternalInitialize must run first so that m_ID
 * holds the owning device's ID, which the query sends as puId.
 */
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    public class UpdatePropertyBag : AsyncPropertyBag
    {
        private string m_FileUrl;
        private int m_TimeOut;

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
            ProtocolBuilder builder = new ProtocolBuilder("GetPuBasicInfo");
            ProtocolNode node = builder.CreateNode("parameters");
            node = node.CreateNode("puId");
            node.Value = m_ID;
            return builder.GetXML();
        }

        /// <summary>
        /// The file URL goes out as given, and the timeout is scaled by 1000 before sending.
        /// </summary>
        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("PU_Upgrade");
            ProtocolNode node = builder.CreateNode("parameters");
            ProtocolNode nodeConfiguration = node.CreateNode("fileUrl");
            nodeConfiguration.Value = m_FileUrl;
            nodeConfiguration = node.CreateNode("timeOut");
            // Example: TimeOut 30 is sent as "30000".
            nodeConfiguration.Value = (m_TimeOut * 1000).ToString();
            return builder.GetXML();
        }

        public override void RetrieveInfo()
        {
            
        }

        public string FileUrl
        {
            get { return m_FileUrl; }
            set { m_FileUrl = value; }
        }

        public int TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }
    }
}
