// Stand-in for the NetView server and the encoders (PUs) behind it: a server that commands devices,
// and the devices, are not rebuilt. It keeps their state in memory, loaded at start from
// NetViewData.xml, and answers each message from that state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TORTAVIA.NetView.Module.Entity;

namespace TORTAVIA.NetView.Server
{
    /// <summary>
    /// An error that the server answers instead of a reply.
    /// </summary>
    public class ServerException : Exception
    {
        public const int UnknownEncoder = 1;
        public const int UnknownMessage = 2;
        public const int UnknownChannel = 3;
        public const int UnknownUser = 4;

        private readonly int m_Code;

        public ServerException(int code, string detail)
            : base(GetMessage(code) + ": " + detail)
        {
            m_Code = code;
        }

        public int Code
        {
            get { return m_Code; }
        }

        public static string GetMessage(int code)
        {
            switch (code)
            {
                case UnknownEncoder: return "Unknown encoder";
                case UnknownMessage: return "Unknown message";
                case UnknownChannel: return "Unknown channel";
                case UnknownUser: return "Unknown user";
                default: return "Error " + code;
            }
        }
    }

    public class NetViewServer
    {
        /// <summary>
        /// The elements that tell one channel's settings from another's, by configuration.
        /// </summary>
        private static readonly Dictionary<string, string[]> m_ChannelKeys = new Dictionary<string, string[]>
        {
            { "SerialPort", new[] { "serialPort", "videoId" } },
            { "GpinAlarm", new[] { "gpinAlarm/gpinId" } },
            { "VideoLose", new[] { "videoLose/videoId" } },
        };

        private static NetViewServer m_Instance;

        private readonly XElement m_Data;
        private readonly List<EncoderDevice> m_Encoders = new List<EncoderDevice>();

        public static NetViewServer Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new NetViewServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetViewData.xml"));
                }
                return m_Instance;
            }
        }

        private NetViewServer(string dataFile)
        {
            m_Data = XElement.Load(dataFile);
            foreach (XElement encoder in m_Data.Elements("encoder"))
            {
                EncoderDevice device = new EncoderDevice((string)encoder.Attribute("id"), (string)encoder.Attribute("name"));
                foreach (XElement child in encoder.Elements())
                {
                    string id = device.ID + "-" + child.Name.LocalName + (string)child.Attribute("channel");
                    string name = (string)child.Attribute("name");
                    switch (child.Name.LocalName)
                    {
                        case "camera": device.AddChild((int)child.Attribute("channel"), new CameraDevice(id, name)); break;
                        case "di": device.AddChild((int)child.Attribute("channel"), new DIDevice(id, name)); break;
                        case "do": device.AddChild((int)child.Attribute("channel"), new DODevice(id, name)); break;
                    }
                }
                m_Encoders.Add(device);
            }
        }

        /// <summary>
        /// The encoders, for the workstation's device list.
        /// </summary>
        public IList<EncoderDevice> Encoders
        {
            get { return m_Encoders; }
        }

        /// <summary>
        /// The IDs of the users who may log in.
        /// </summary>
        public IList<string> Users
        {
            get { return m_Data.Element("users").Elements("user").Select(u => (string)u.Attribute("id")).ToList(); }
        }

        /// <summary>
        /// The state of an encoder: its configuration, clock, restarts and pending upgrade.
        /// </summary>
        public XElement GetEncoder(string id)
        {
            XElement encoder = m_Data.Elements("encoder").FirstOrDefault(e => (string)e.Attribute("id") == id);
            if (encoder == null)
            {
                throw new ServerException(ServerException.UnknownEncoder, id);
            }
            return encoder;
        }

        public void Restart(string id)
        {
            XElement encoder = GetEncoder(id);
            encoder.SetAttributeValue("restarts", ((int?)encoder.Attribute("restarts") ?? 0) + 1);
        }

        /// <summary>
        /// Answers a message to the encoder deviceId, or to the server itself where deviceId is null.
        /// </summary>
        public string Process(string deviceId, string xml)
        {
            XElement message = XElement.Parse(xml);
            string type = (string)message.Element("Header").Attribute("Message_Type");
            XElement body = message.Elements().Skip(1).FirstOrDefault();
            switch (type)
            {
                case "55051":
                    {
                        XElement user = GetUser(body);
                        return Reply("55052", new XElement("IE_SYSTEM_USERLOCK_QUERY_RES", user.Attribute("lock_count"), user.Attribute("lock_time")));
                    }
                case "55053":
                    {
                        XElement user = GetUser(body);
                        user.SetAttributeValue("lock_count", (string)body.Attribute("lock_count"));
                        user.SetAttributeValue("lock_time", (string)body.Attribute("lock_time"));
                        return Reply("55054", new XElement("IE_RESULT", new XAttribute("ErrorCode", 0)));
                    }
            }

            XElement encoder = GetEncoder(deviceId);
            if (type == "SetPuTime")
            {
                encoder.SetAttributeValue("clock", DateTime.Now.ToString("s"));
                return Reply(type, null);
            }
            if (type == "PU_Upgrade")
            {
                encoder.SetElementValue("upgrade", null);
                encoder.Add(new XElement("upgrade", body.Elements()));
                return Reply(type, null);
            }

            XElement configuration = (type.StartsWith("GetPu") || type.StartsWith("SetPu")) ? encoder.Element(type.Substring(5)) : null;
            if (configuration == null)
            {
                throw new ServerException(ServerException.UnknownMessage, type);
            }
            string[] keys;
            m_ChannelKeys.TryGetValue(configuration.Name.LocalName, out keys);
            string channel = ChannelOf(body, keys);
            XElement stored = configuration.Elements("parameters").FirstOrDefault(p => ChannelOf(p, keys) == channel);
            if (stored == null)
            {
                throw new ServerException(ServerException.UnknownChannel, type + " " + channel);
            }
            if (type.StartsWith("GetPu"))
            {
                return Reply(type, stored);
            }
            stored.ReplaceWith(body);
            return Reply(type, null);
        }

        private XElement GetUser(XElement body)
        {
            string id = (string)body.Attribute("login_user_id");
            XElement user = m_Data.Element("users").Elements("user").FirstOrDefault(u => (string)u.Attribute("id") == id);
            if (user == null)
            {
                throw new ServerException(ServerException.UnknownUser, id);
            }
            return user;
        }

        private static string ChannelOf(XElement parameters, string[] keys)
        {
            List<string> values = new List<string>();
            foreach (string key in keys ?? new string[0])
            {
                XElement element = parameters;
                foreach (string name in key.Split('/'))
                {
                    element = element == null ? null : element.Element(name);
                }
                values.Add(element == null ? null : element.Value.Trim());
            }
            return string.Join("/", values);
        }

        private static string Reply(string type, XElement content)
        {
            return new XElement("Message", new XAttribute("version", "1.0"),
                new XElement("Header", new XAttribute("Message_Type", type), new XAttribute("Session_ID", string.Empty), new XAttribute("Sequence_Number", string.Empty)),
                content).ToString(SaveOptions.DisableFormatting);
        }
    }
}
