using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using ICSharpCode.Core;

namespace EncoderConfiguration
{
    /// <summary>
    /// FTP client used by the Update tab to browse the server and download update files.
    /// </summary>
    public class FtpClient
    {
        #region Members

        private string m_Server;
        private int m_Port;
        private NetworkCredential m_Credential;
        private int m_TimeOut;
        private MainForm m_Form;

        /// <summary>UNIX style line: flags, links, owner, [group], size, date, name.</summary>
        private static readonly Regex s_UnixLine = new Regex(
            @"^(?<flags>[-dlbcpsDw][-rwxsStTlL]{9})[+@.]?\s+\d+\s+(?<owner>\S+)\s+(?:\S+\s+)?\d+\s+" +
            @"(?<time>[A-Za-z]{3}\s+\d{1,2}\s+(?:\d{1,2}:\d{2}|\d{4}))\s+(?<name>.+)$",
            RegexOptions.Compiled);

        /// <summary>Windows/IIS style line: date, time, &lt;DIR&gt; or size, name.</summary>
        private static readonly Regex s_WindowsLine = new Regex(
            @"^(?<date>\d{1,2}-\d{1,2}-\d{2,4})\s+(?<time>\d{1,2}:\d{2}\s*(?:[AaPp][Mm])?)\s+(?<dir><DIR>|\d+)\s+(?<name>.+)$",
            RegexOptions.Compiled);

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a client for the given server.
        /// </summary>
        /// <param name="server">Server address (host name or IP).</param>
        /// <param name="port">FTP control port.</param>
        /// <param name="credential">Login credential.</param>
        /// <param name="timeOut">Time out in seconds.</param>
        /// <param name="form">Form that displays the download progress.</param>
        public FtpClient(string server, int port, NetworkCredential credential, int timeOut, MainForm form)
        {
            m_Server = server;
            m_Port = port;
            m_Credential = credential;
            m_TimeOut = timeOut;
            m_Form = form;
        }

        #endregion

        #region Directory List

        /// <summary>
        /// Gets all entries (folders and files) of a server folder; null on failure.
        /// </summary>
        /// <param name="path">Absolute folder path, e.g. "/" or "/folder/".</param>
        public FileStruct[] GetFullDirectoryList(string path)
        {
            List<FileStruct> list = ListDirectory(path);
            return list == null ? null : list.ToArray();
        }

        /// <summary>
        /// Gets the folders of a server folder; null on failure.
        /// </summary>
        /// <param name="path">Absolute folder path, e.g. "/" or "/folder/".</param>
        public FileStruct[] GetDirectoryList(string path)
        {
            return Filter(ListDirectory(path), true);
        }

        /// <summary>
        /// Gets the files of a server folder; null on failure.
        /// </summary>
        /// <param name="path">Absolute folder path, e.g. "/" or "/folder/".</param>
        public FileStruct[] GetFileList(string path)
        {
            return Filter(ListDirectory(path), false);
        }

        /// <summary>
        /// Keeps only folders or only files.
        /// </summary>
        private static FileStruct[] Filter(List<FileStruct> list, bool directories)
        {
            if (list == null)
            {
                return null;
            }
            List<FileStruct> result = new List<FileStruct>();
            foreach (FileStruct fs in list)
            {
                if (fs.IsDirectory == directories)
                {
                    result.Add(fs);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Reads and parses the detailed listing of a folder; tells the user and returns null on failure.
        /// </summary>
        private List<FileStruct> ListDirectory(string path)
        {
            try
            {
                FtpWebRequest request = CreateRequest(new Uri(BaseUri + path), WebRequestMethods.Ftp.ListDirectoryDetails);
                List<string> lines = new List<string>();
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                }
                return ParseListing(lines);
            }
            catch (Exception ex)
            {
                MessageService.ShowError(Translation.ErrorInFTPDirectory + ": " + ex.Message);
                return null;
            }
        }

        #endregion

        #region Listing Parse

        /// <summary>
        /// Detects the listing style from the lines.
        /// </summary>
        private static FileListStyle GuessFileListStyle(List<string> lines)
        {
            foreach (string line in lines)
            {
                if (s_UnixLine.IsMatch(line))
                {
                    return FileListStyle.UnixStyle;
                }
                if (s_WindowsLine.IsMatch(line))
                {
                    return FileListStyle.WindowsStyle;
                }
            }
            return FileListStyle.Unknown;
        }

        /// <summary>
        /// Parses the listing lines into entries, skipping "." and "..".
        /// </summary>
        private static List<FileStruct> ParseListing(List<string> lines)
        {
            List<FileStruct> list = new List<FileStruct>();
            if (lines.Count == 0)
            {
                return list;
            }
            FileListStyle style = GuessFileListStyle(lines);
            if (style == FileListStyle.Unknown)
            {
                throw new NotSupportedException("Unknown directory listing format: " + lines[0]);
            }
            foreach (string line in lines)
            {
                FileStruct fs;
                bool parsed = style == FileListStyle.UnixStyle ? ParseUnixLine(line, out fs) : ParseWindowsLine(line, out fs);
                if (parsed && fs.Name != "." && fs.Name != "..")
                {
                    list.Add(fs);
                }
            }
            return list;
        }

        /// <summary>
        /// Parses "drwxr-xr-x 1 owner group 0 Jan 01 12:00 name".
        /// </summary>
        private static bool ParseUnixLine(string line, out FileStruct fs)
        {
            fs = new FileStruct();
            Match m = s_UnixLine.Match(line);
            if (!m.Success)
            {
                return false;
            }
            fs.Flags = m.Groups["flags"].Value;
            fs.Owner = m.Groups["owner"].Value;
            fs.IsDirectory = fs.Flags[0] == 'd';
            fs.CreateTime = Regex.Replace(m.Groups["time"].Value, @"\s+", " ");
            fs.Name = m.Groups["name"].Value;
            return true;
        }

        /// <summary>
        /// Parses "01-01-20  12:00PM       &lt;DIR&gt;          name".
        /// </summary>
        private static bool ParseWindowsLine(string line, out FileStruct fs)
        {
            fs = new FileStruct();
            Match m = s_WindowsLine.Match(line);
            if (!m.Success)
            {
                return false;
            }
            fs.Flags = string.Empty;
            fs.Owner = string.Empty;
            fs.IsDirectory = m.Groups["dir"].Value == "<DIR>";
            fs.CreateTime = m.Groups["date"].Value + " " + m.Groups["time"].Value;
            fs.Name = m.Groups["name"].Value;
            return true;
        }

        #endregion

        #region Download

        /// <summary>
        /// Downloads "server/folder/file" (as built by the file list) from this client's server into localFile.
        /// </summary>
        /// <param name="remoteFile">Remote file; the part before the first "/" is the server text and is dropped.</param>
        /// <param name="localFile">Local file to write.</param>
        public void DownloadFile(string remoteFile, string localFile)
        {
            try
            {
                m_Form.DisplayDownloadFileProgress(ProgressStep.BuildProtocol, true);
                string remotePath = remoteFile.Substring(remoteFile.IndexOf('/'));
                FtpWebRequest request = CreateRequest(new Uri(BaseUri + remotePath), WebRequestMethods.Ftp.DownloadFile);
                m_Form.DisplayDownloadFileProgress(ProgressStep.BuildProtocol, false);

                m_Form.DisplayDownloadFileProgress(ProgressStep.ConnectServer, true);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    m_Form.DisplayDownloadFileProgress(ProgressStep.ConnectServer, false);

                    m_Form.DisplayDownloadFileProgress(ProgressStep.DownloadFile, true);
                    using (Stream remote = response.GetResponseStream())
                    using (FileStream local = new FileStream(localFile, FileMode.Create, FileAccess.Write))
                    {
                        remote.CopyTo(local);
                    }
                    m_Form.DisplayDownloadFileProgress(ProgressStep.DownloadFile, false);
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(Translation.ErrorInFTPDirectory + ": " + ex.Message);
            }
        }

        #endregion

        #region Request

        /// <summary>"ftp://server:port" of this client.</summary>
        private string BaseUri
        {
            get
            {
                return "ftp://" + m_Server + ":" + m_Port;
            }
        }

        /// <summary>
        /// Creates a passive, binary, non keep-alive request with the client's credential and time out.
        /// </summary>
        private FtpWebRequest CreateRequest(Uri uri, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = m_Credential;
            request.Timeout = m_TimeOut * 1000;
            request.ReadWriteTimeout = m_TimeOut * 1000;
            request.UsePassive = true;
            request.KeepAlive = false;
            request.UseBinary = true;
            request.Proxy = null;
            return request;
        }

        #endregion
    }
}
