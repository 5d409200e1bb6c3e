// Stand-in for the NetView workstation's device entities (TORTAVIA.NetView.Module.Entity):
// the devices of its device list and the property bags that the add-ins hang on them.
using System;
using System.Collections.Generic;
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Server;

namespace TORTAVIA.NetView.Module.Entity
{
    public class Device : IIDName
    {
        private readonly string m_ID;
        private readonly string m_Name;
        private readonly PropertyBagCollection m_PropertyBags;

        public Device(string id, string name)
        {
            m_ID = id;
            m_Name = name;
            m_PropertyBags = new PropertyBagCollection(this);
        }

        public string ID
        {
            get { return m_ID; }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public PropertyBagCollection PropertyBags
        {
            get { return m_PropertyBags; }
        }
    }

    /// <summary>
    /// A video encoder (PU) and its channel devices.
    /// </summary>
    public class EncoderDevice : Device
    {
        private readonly List<KeyValuePair<int, Device>> m_Children = new List<KeyValuePair<int, Device>>();

        public EncoderDevice(string id, string name)
            : base(id, name)
        {
        }

        internal void AddChild(int channel, Device child)
        {
            m_Children.Add(new KeyValuePair<int, Device>(channel, child));
        }

        /// <summary>
        /// Its child device of type T on that channel, or null.
        /// </summary>
        public T GetEncoderChildrenDevice<T>(int channel) where T : Device
        {
            foreach (KeyValuePair<int, Device> child in m_Children)
            {
                if (child.Key == channel && child.Value is T)
                {
                    return (T)child.Value;
                }
            }
            return null;
        }

        public void Restart()
        {
            NetViewServer.Instance.Restart(ID);
        }
    }

    public class CameraDevice : Device
    {
        public CameraDevice(string id, string name) : base(id, name) { }
    }

    public class DIDevice : Device
    {
        public DIDevice(string id, string name) : base(id, name) { }
    }

    public class DODevice : Device
    {
        public DODevice(string id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The property bags of one device, one of each type, made at the first call.
    /// </summary>
    public class PropertyBagCollection
    {
        private readonly Device m_Owner;
        private readonly Dictionary<Type, AbstratctPropertyBag> m_Bags = new Dictionary<Type, AbstratctPropertyBag>();

        internal PropertyBagCollection(Device owner)
        {
            m_Owner = owner;
        }

        public T GetPropertyBag<T>() where T : AbstratctPropertyBag, new()
        {
            AbstratctPropertyBag bag;
            if (!m_Bags.TryGetValue(typeof(T), out bag))
            {
                bag = new T();
                bag.Initialize(m_Owner);
                m_Bags.Add(typeof(T), bag);
            }
            return (T)bag;
        }
    }

    /// <summary>
    /// Settings of a device that are read with Refresh and written with Save.
    /// </summary>
    public abstract class AbstratctPropertyBag
    {
        private Device m_Owner;

        public Device Owner
        {
            get { return m_Owner; }
        }

        internal void Initialize(Device owner)
        {
            m_Owner = owner;
            InternalInitialize();
        }

        public void Refresh()
        {
            InternalRefresh();
        }

        public void Save()
        {
            InternalUpdate();
        }

        protected abstract void InternalInitialize();

        protected abstract void InternalRefresh();

        protected abstract void InternalUpdate();
    }
}
