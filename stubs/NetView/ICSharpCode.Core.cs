// Stand-in for SharpDevelop's core (ICSharpCode.Core), which the NetView workstation hosts
// its add-ins on: only the members that the add-in calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ICSharpCode.Core
{
    /// <summary>
    /// String tables of the add-ins, and the workstation's bitmaps.
    /// </summary>
    public static class ResourceService
    {
        private static readonly List<ResourceManager> m_Managers = new List<ResourceManager>();

        public static event EventHandler LanguageChanged;

        public static void RegisterStrings(string baseResourceName, Assembly assembly)
        {
            lock (m_Managers)
            {
                m_Managers.Add(new ResourceManager(baseResourceName, assembly));
            }
        }

        public static string GetString(string key)
        {
            lock (m_Managers)
            {
                foreach (ResourceManager manager in m_Managers)
                {
                    string value = manager.GetString(key);
                    if (value != null)
                    {
                        return value;
                    }
                }
            }
            throw new KeyNotFoundException("Resource not found: " + key);
        }

        public static Bitmap GetBitmap(string name)
        {
            return new Bitmap(16, 16);
        }
    }

    /// <summary>
    /// The workstation's log: standard error.
    /// </summary>
    public static class LoggingService
    {
        public static void Debug(object message)
        {
            Console.Error.WriteLine("DEBUG " + message);
        }

        public static void Error(object message)
        {
            Console.Error.WriteLine("ERROR " + message);
        }
    }

    /// <summary>
    /// Message boxes of the workstation.
    /// </summary>
    public static class MessageService
    {
        /// <summary>
        /// Shows a message box (text, caption, buttons, icon) and gives the button pressed.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Show = MessageBox.Show;

        public static void ShowError(string message)
        {
            LoggingService.Error(message);
            Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessage(string message)
        {
            Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool AskQuestion(string question)
        {
            return Show(question, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// A command of a menu: the workstation sets its Owner, then runs it.
    /// </summary>
    public abstract class AbstractMenuCommand
    {
        private object m_Owner;

        public object Owner
        {
            get { return m_Owner; }
            set { m_Owner = value; }
        }

        public abstract void Run();
    }
}
