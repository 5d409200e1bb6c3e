/*
 * Starts a local FTP server for the tests in this class and checks FtpClient and the MainForm
 * upgrade workflow against it. FtpServer copies three small files into a fresh temporary folder
 * and picks a free loopback port. It then launches pyftpdlib on that folder and polls until the
 * port accepts connections. Through IClassFixture, xUnit builds one server for all tests in
 * FtpClientTests and disposes it after the last one. Disposal kills the process and deletes the
 * folder. The tests check folder and file listings, a refused login, and the update tab's browse,
 * test and upgrade steps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using TORTAVIA.NetView.Server;
using Xunit;

namespace EncoderConfiguration.Tests
{
    /// <summary>
    /// An FTP server on this machine (Debian's python3-pyftpdlib) serving firmware/pu_1.bin, firmware/pu_2.bin and readme.txt.
    /// </summary>
    public class FtpServer : IDisposable
    {
        public readonly int Port;
        /// <summary>
        /// Each fixture gets its own folder, named from a new GUID under the temp path, so two runs
        /// never share files; Dispose removes it recursively.
        /// </summary>
        private readonly string m_Root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Process;

        public FtpServer()
        {
            Directory.CreateDirectory(Path.Combine(m_Root, "firmware"));
            File.WriteAllText(Path.Combine(m_Root, "firmware", "pu_1.bin"), "firmware one");
            File.WriteAllText(Path.Combine(m_Root, "firmware", "pu_2.bin"), "firmware two");
            File.WriteAllText(Path.Combine(m_Root, "readme.txt"), "read me");
            // Binding to port 0 lets the operating system pick a free loopback port; the listener
            // is stopped at once so the python server can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -d " + m_Root + " -u user -P pass");
            start.UseShellExecute = false;
            // Standard error is redirected and read asynchronously into an empty handler, so the
            // server's log output is drained and discarded rather than left filling the pipe.
            start.RedirectStandardError = true;
            m_Process = Process.Start(start);
            m_Process.ErrorDataReceived += delegate { };
            m_Process.BeginErrorReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 100 ms by opening and closing a TCP connection: the first accepted
            // connection ends the constructor, and after 10 seconds of refusals the assertion
            // fails the fixture.
            while (true)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Assert.True(watch.ElapsedMilliseconds < 10000, "the FTP server did not start");
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // The server is killed before its folder is deleted, so nothing is serving those files
            // while they are removed.
            m_Process.Kill();
            Directory.Delete(m_Root, true);
        }
    }

    /// <summary>
    /// All tests here share the single FtpServer that xUnit injects, so none of them may change the
    /// served files.
    /// </summary>
    public class FtpClientTests : IClassFixture<FtpServer>
    {
        private readonly FtpServer m_Server;

        public FtpClientTests(FtpServer server)
        {
            m_Server = server;
            // Clears the recorded message boxes, so each test sees only the messages it caused.
            Ui.Init();
        }

        /// <summary>
        /// Names are sorted because the assertions compare with a fixed order, whatever order the
        /// server lists entries in.
        /// </summary>
        private static string[] Names(FileStruct[] list)
        {
            return list.Select(f => f.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void ListsFoldersAndFilesApart()
        {
            FtpClient client = new FtpClient("127.0.0.1", m_Server.Port, new NetworkCredential("user", "pass"), 10, new MainForm());
            // The full list has both the folder and the file; GetDirectoryList keeps only folders
            // (flagged IsDirectory) and GetFileList only files, also for a sub-path given with a
            // trailing slash.
            Assert.Equal(new[] { "firmware", "readme.txt" }, Names(client.GetFullDirectoryList("/")));
            Assert.Equal(new[] { "firmware" }, Names(client.GetDirectoryList("/")));
            Assert.True(client.GetDirectoryList("/")[0].IsDirectory);
            Assert.Equal(new[] { "readme.txt" }, Names(client.GetFileList("/")));
            Assert.Equal(new[] { "pu_1.bin", "pu_2.bin" }, Names(client.GetFileList("/firmware/")));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void WrongPasswordGivesNullAndTellsTheUser()
        {
            FtpClient client = new FtpClient("127.0.0.1", m_Server.Port, new NetworkCredential("user", "wrong"), 10, new MainForm());
            // A refused login makes GetDirectoryList return null rather than throw, and raises
            // exactly one message box that starts with ErrorInFTPDirectory.
            Assert.Null(client.GetDirectoryList("/"));
            Assert.StartsWith(Translation.ErrorInFTPDirectory, Assert.Single(Ui.Messages));
        }

        [Fact]
        public void UpdateTabBrowsesTestsAndSendsTheUpgrade()
        {
            ConfigurationCommand command = new ConfigurationCommand();
            command.Owner = Ui.DeviceList(Ui.Encoder("1001"));
            // RunAndUse runs the command, acts on MainForm once it is visible, then closes it.
            Ui.RunAndUse<MainForm>(command, delegate(MainForm form)
            {
                Ui.Get<TabControl>(form, "tcConfiguration").SelectedIndex = 4;
                Ui.Get<TextBox>(form, "tbFTPServerIP").Text = "127.0.0.1";
                Ui.Get<NumericUpDown>(form, "nudPort").Value = m_Server.Port;
                Ui.Get<TextBox>(form, "tbUserName").Text = "user";
                Ui.Get<TextBox>(form, "tbPassword").Text = "pass";
                Ui.Get<Button>(form, "btnBrowseDownloadFile").PerformClick();

                TreeView folders = Ui.Get<TreeView>(form, "tvDirectoryList");
                // After browsing, the tree holds a single root node, whose children, once
                // expanded, are the server's root folders.
                TreeNode root = folders.Nodes.Cast<TreeNode>().Single();
                root.Expand();
                Assert.Equal(new[] { "firmware" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Selecting the folder node fills lvFileList with the files in that folder.
                folders.SelectedNode = root.Nodes[0];
                ListView files = Ui.Get<ListView>(form, "lvFileList");
                Assert.Equal(new[] { "pu_1.bin", "pu_2.bin" }, files.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
                files.Items[0].Selected = true;
                files.Items[1].Selected = true;
                // The click handler is private and is called through reflection; with both items
                // selected it writes each as host/path, joined by a semicolon.
                Ui.Call(form, "lvFileList_Click", files, EventArgs.Empty);
                Assert.Equal("127.0.0.1/firmware/pu_1.bin;127.0.0.1/firmware/pu_2.bin", Ui.Get<TextBox>(form, "tbFileForUpdating").Text);

                // The test run shows its three step labels and saves each selected file under C:\;
                // the test reads one back and deletes both.
                Ui.Get<Button>(form, "btnUpdateTest").PerformClick();
                Assert.True(Ui.Get<Label>(form, "lblBuildProtocolEnd").Visible);
                Assert.True(Ui.Get<Label>(form, "lblConnectServerEnd").Visible);
                Assert.True(Ui.Get<Label>(form, "lblDownloadFileEnd").Visible);
                Assert.Equal("firmware two", File.ReadAllText("C:\\pu_2.bin"));
                File.Delete("C:\\pu_1.bin");
                File.Delete("C:\\pu_2.bin");

                // Update asks AskUpdate, which Ui answers Yes; the encoder then stores a fileUrl
                // of user:pass@host:port followed by the first file's path.
                Ui.Get<Button>(form, "btnUpdate").PerformClick();
            });
            Assert.Equal(new[] { Translation.AskUpdate }, Ui.Messages);
            Assert.StartsWith("user:pass@127.0.0.1:" + m_Server.Port + "/firmware/pu_1.bin", NetViewServer.Instance.GetEncoder("1001").Element("upgrade").Element("fileUrl").Value);
        }
    }
}
