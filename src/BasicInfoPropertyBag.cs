/*
 * Caches an encoder's basic id, name and password and turns them into request XML and back.
 * InternalInitialize copies the owning EncoderDevice's ID into the inherited m_ID.
 * BuildRetrieveProtocol asks for the basic info of that id. RetrieveInfo copies the first row of
 * the inherited ds "parameters" table into the three fields, and BuildUpdateProtocol sends those
 * fields back unchanged.
 */
using System;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
	/// <summary>
	/// PU基本信息
	/// </summary>
	public class BasicInfoPropertyBag : AsyncPropertyBag
	{
		private string m_EncoderID = string.Empty;
		private string m_EncoderName = string.Empty;
		private string m_EncoderPassword = string.Empty;

        protected override void InternalInitialize()
        {
            base.InternalInitialize();
			if (Owner is EncoderDevice)
			{
				EncoderDevice encoder = Owner as EncoderDevice;
				if (encoder != null)
				{
					// Retrieve requests address the device by this id; if Owner is not an
					// EncoderDevice, m_ID keeps whatever base initialization left.
					m_ID = encoder.ID;
				}                
			}
            m_Sender = this;
        }

        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("GetPuBasicInfo");
            ProtocolNode node = protocol.CreateNode("parameters");
            node = node.CreateNode("puId");
            // Only the owner's id is sent here, so this request can be built before any field has
            // been retrieved.
            node.Value = m_ID;
            return protocol.GetXML();
        }

        public override string BuildUpdateProtocol()
        {
            ProtocolBuilder protocol = new ProtocolBuilder("SetPuBasicInfo");
            ProtocolNode node = protocol.CreateNode("parameters");
            ProtocolNode nodeConfiguration = node.CreateNode("puId");
            // The update names the device with m_EncoderID, which is the retrieved or set value,
            // not with m_ID.
            nodeConfiguration.Value = m_EncoderID;
            nodeConfiguration = node.CreateNode("puName");
            nodeConfiguration.Value = m_EncoderName;
            nodeConfiguration = node.CreateNode("puPassword");
            nodeConfiguration.Value = m_EncoderPassword;
            return protocol.GetXML();

        }

        public override void RetrieveInfo()
        {
            // An absent "parameters" table leaves every field as it was; a missing column or a
            // table with no rows skips just that field.
            dt = ds.Tables["parameters"];
            if (dt==null)
            {
                return;
            }
            if (dt.Columns.Contains("puId") && 0 < dt.Rows.Count && dt.Rows[0]["puId"] != null)
            {
                m_EncoderID = dt.Rows[0]["puId"].ToString();
            }
            if (dt.Columns.Contains("puName") && 0 < dt.Rows.Count && dt.Rows[0]["puName"] != null)
            {
                m_EncoderName = dt.Rows[0]["puName"].ToString();
            }
            if (dt.Columns.Contains("puPassword") && 0 < dt.Rows.Count && dt.Rows[0]["puPassword"] != null)
            {
                m_EncoderPassword = dt.Rows[0]["puPassword"].ToString();
            }
        }

		public string EncoderID
		{
			get
			{
				return m_EncoderID;
			}
			set
			{
				m_EncoderID = value;
			}
		}
		public string EncoderName
		{
			get
			{
				return m_EncoderName;
			}
			set
			{
				m_EncoderName = value;
			}
		}
		public string EncoderPassword
		{
			get
			{
				return m_EncoderPassword;
			}
			set
			{
				m_EncoderPassword = value;
			}
		}
	}
}
