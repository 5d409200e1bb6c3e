// Stand-in for the NetView workstation's module layer (TORTAVIA.NetView.Module):
// the logged-in user and the identity of its devices.

namespace TORTAVIA.NetView.Module
{
    /// <summary>
    /// Anything of the workstation that has an ID.
    /// </summary>
    public interface IIDName
    {
        string ID { get; }
    }

    public class User
    {
        private string m_ID;

        public User(string id)
        {
            m_ID = id;
        }

        public string ID
        {
            get { return m_ID; }
        }
    }

    public class ModuleContext
    {
        private User m_User;

        /// <summary>
        /// The logged-in user.
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
    }

    public class ModuleManager
    {
        private static readonly ModuleManager m_Instance = new ModuleManager();
        private readonly ModuleContext m_Context = new ModuleContext();

        public static ModuleManager Instance
        {
            get { return m_Instance; }
        }

        public ModuleContext Context
        {
            get { return m_Context; }
        }
    }
}
