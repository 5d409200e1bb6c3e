// Stand-in for the NetView workstation's server proxy (TORTAVIA.NetView.Proxy): it writes the XML
// messages and hands them to the stand-in server (NetViewServer.cs) instead of the network.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TORTAVIA.NetView.Server;

namespace TORTAVIA.NetView.Proxy
{
    /// <summary>
    /// A node of a message: child nodes, a text value and attributes.
    /// </summary>
    public class ProtocolNode
    {
        private readonly XmlElement m_Element;

        internal ProtocolNode(XmlElement element)
        {
            m_Element = element;
        }

        public string Value
        {
            get { return m_Element.InnerText; }
            set { m_Element.InnerText = value; }
        }

        public ProtocolNode CreateNode(string name)
        {
            return new ProtocolNode((XmlElement)m_Element.AppendChild(m_Element.OwnerDocument.CreateElement(name)));
        }

        public void AddAttribute(string name, object value)
        {
            m_Element.SetAttribute(name, Convert.ToString(value));
        }
    }

    /// <summary>
    /// Writes a message: &lt;Message version="1.0"&gt;&lt;Header Message_Type="..." Session_ID="" Sequence_Number="" /&gt; and its nodes.
    /// </summary>
    public class ProtocolBuilder
    {
        private readonly XmlDocument m_Document = new XmlDocument();

        public ProtocolBuilder(string messageType)
        {
            m_Document.AppendChild(m_Document.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement message = m_Document.CreateElement("Message");
            message.SetAttribute("version", "1.0");
            m_Document.AppendChild(message);
            XmlElement header = m_Document.CreateElement("Header");
            header.SetAttribute("Message_Type", messageType);
            header.SetAttribute("Session_ID", string.Empty);
            header.SetAttribute("Sequence_Number", string.Empty);
            message.AppendChild(header);
        }

        public ProtocolBuilder(int messageCode)
            : this(messageCode.ToString())
        {
        }

        public ProtocolNode CreateNode(string name)
        {
            return new ProtocolNode(m_Document.DocumentElement).CreateNode(name);
        }

        public string GetXML()
        {
            return m_Document.OuterXml;
        }
    }

    public class AsyncProcessCompletedEventArgs : EventArgs
    {
        private readonly string m_Protocol;
        private readonly Exception m_Error;

        public AsyncProcessCompletedEventArgs(string protocol, Exception error)
        {
            m_Protocol = protocol;
            m_Error = error;
        }

        /// <summary>
        /// The reply, where there is no error.
        /// </summary>
        public string Protocol
        {
            get { return m_Protocol; }
        }

        public Exception Error
        {
            get { return m_Error; }
        }
    }

    public static class DataService
    {
        private static readonly DataProxy m_Proxy = new DataProxy();

        public static DataProxy Proxy
        {
            get { return m_Proxy; }
        }
    }

    /// <summary>
    /// Sends messages to the server, to a device through it, or to the server itself.
    /// </summary>
    public class DataProxy
    {
        [ThreadStatic]
        private static Control m_Invoker;
        private readonly List<int> m_Cancelled = new List<int>();
        private int m_LastHandle;

        /// <summary>
        /// Sends the message to the device and returns at once; the callback gets the reply
        /// later, on the calling (UI) thread.
        /// </summary>
        public int AsyncProcess(string deviceId, string xml, object sender, EventHandler<AsyncProcessCompletedEventArgs> callback)
        {
            if (m_Invoker == null)
            {
                m_Invoker = new Control();
                m_Invoker.CreateControl();
            }
            int handle = ++m_LastHandle;
            m_Invoker.BeginInvoke(new MethodInvoker(delegate
            {
                if (m_Cancelled.Remove(handle))
                {
                    return;
                }
                AsyncProcessCompletedEventArgs e;
                try
                {
                    e = new AsyncProcessCompletedEventArgs(NetViewServer.Instance.Process(deviceId, xml), null);
                }
                catch (ServerException ex)
                {
                    e = new AsyncProcessCompletedEventArgs(null, ex);
                }
                callback(sender, e);
            }));
            return handle;
        }

        /// <summary>
        /// Drops the reply of that call.
        /// </summary>
        public void CancelAsync(int handle)
        {
            m_Cancelled.Add(handle);
        }

        /// <summary>
        /// Sends the message to the server and gives its reply, or IE_RESULT with the error code.
        /// </summary>
        public DataSet ProcessToDataSet(string xml)
        {
            string reply;
            try
            {
                reply = NetViewServer.Instance.Process(null, xml);
            }
            catch (ServerException ex)
            {
                ProtocolBuilder result = new ProtocolBuilder("IE_RESULT");
                result.CreateNode("IE_RESULT").AddAttribute("ErrorCode", ex.Code);
                reply = result.GetXML();
            }
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(reply));
            return ds;
        }

        public string GetErrorMessage(int code)
        {
            return ServerException.GetMessage(code);
        }
    }
}
