// Stand-in for the NetView workstation (the host program), its part and no more: it logs the first
// user of the stand-in server in, lists the server's encoders and runs the add-in's commands from the
// list's context menu the way the workstation runs a command: Owner = the device list, then Run().
using System;
using System.Windows.Forms;
using EncoderConfiguration;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Server;

namespace TORTAVIA.NetView.Workstation
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            ModuleManager.Instance.Context.User = new User(NetViewServer.Instance.Users[0]);

            Form mainForm = new Form();
            mainForm.Text = "NetView Workstation - " + ModuleManager.Instance.Context.User.ID;
            mainForm.ClientSize = new System.Drawing.Size(520, 300);
            WorkbenchSingleton.MainForm = mainForm;

            ListView lvDevices = new ListView();
            lvDevices.Dock = DockStyle.Fill;
            lvDevices.View = View.Details;
            lvDevices.FullRowSelect = true;
            lvDevices.MultiSelect = false;
            lvDevices.HideSelection = false;
            lvDevices.Columns.Add("ID", 120);
            lvDevices.Columns.Add("Name", 300);
            foreach (EncoderDevice encoder in NetViewServer.Instance.Encoders)
            {
                ListViewItem item = new ListViewItem(encoder.ID);
                item.SubItems.Add(encoder.Name);
                item.Tag = encoder;
                lvDevices.Items.Add(item);
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            AddCommand(menu, lvDevices, "Encoder configuration", new ConfigurationCommand());
            AddCommand(menu, lvDevices, "Password protection", new PswdProtectCommand());
            AddCommand(menu, lvDevices, "Set PU time", new SetPuTime());
            AddCommand(menu, lvDevices, "Modify password", new ConfigPwd());
            lvDevices.ContextMenuStrip = menu;
            mainForm.Controls.Add(lvDevices);

            Application.Run(mainForm);
        }

        private static void AddCommand(ContextMenuStrip menu, ListView owner, string text, AbstractMenuCommand command)
        {
            menu.Items.Add(text, null, delegate
            {
                command.Owner = owner;
                command.Run();
            });
        }
    }
}
