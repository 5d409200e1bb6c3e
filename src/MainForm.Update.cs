/*
 * Drives the update page of the form: it checks the FTP fields, browses a remote FTP directory
 * tree and reports an update operation's result in the shared WaitingForm. It also shows the
 * step-by-step progress of a download test and groups the settings controls into lists by section.
 * Each directory node starts with one placeholder child. Expanding a node replaces that
 * placeholder with the node's real subdirectories, fetched through m_FtpClient, and selecting a
 * node fills lvFileList with its files. Clicking files writes their remote paths, joined with
 * semicolons, into tbFileForUpdating, and ValidateUri requires that field when isDownload is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.Core;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.UI;

namespace EncoderConfiguration
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs when m_UpdateOperation raises Finished. It unhooks itself and the WaitingForm
        /// cancel handler before anything else. If the operation object is subscribed again for a
        /// later run, handlers therefore do not stack, and a cancel in the singleton WaitingForm no
        /// longer reaches this finished operation.
        /// </summary>
        private void UpdateOperation_Finished(object sender, EventArgs e)
        {
            m_UpdateOperation.Finished -= UpdateOperation_Finished;
            WaitingForm.Instance.Cancelled -= m_UpdateOperation.OnCanceled;
            // On success the step is logged and the dialog closes. On failure the dialog is left
            // open and marked Completed, so the error step with m_UpdateOperation.ErrorInfo stays
            // visible to the user.
            if (m_UpdateOperation.IsOperateSucceeded)
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Complete, Translation.SetUpdate, Translation.Successful));
                WaitingForm.Instance.Close();
            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetUpdate, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_UpdateOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }

        /// <summary>
        /// Checks fields in a fixed order: server, then user name unless anonymous, then the file
        /// to update, which is checked only when isDownload is true. The first empty field gets a
        /// message and the focus, and the method returns false at once, so only one problem is
        /// reported per call. Trim makes a field that holds only spaces count as empty.
        /// </summary>
        private bool ValidateUri(bool isDownload)
        {
            if (tbFTPServerIP.Text.Trim() == String.Empty)
            {
                MessageService.ShowMessage(Translation.InputFTPServer);
                tbFTPServerIP.Focus();
                return false;
            }
            // In anonymous mode the user name is not required; the anonymous checkbox handler
            // fills it and makes it read-only.
            if (false == checkBoxAnonymous.Checked && tbUserName.Text.Trim() == String.Empty)
            {
                MessageService.ShowMessage(Translation.InputUserName);
                tbUserName.Focus();
                return false;
            }
            if (isDownload && tbFileForUpdating.Text.Trim() == String.Empty)
            {
                MessageService.ShowMessage(Translation.SelectFile);
                tbFileForUpdating.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the checked state from the sender rather than from checkBoxAnonymous. Checking the
        /// box puts a fixed user name in place, clears the password and locks both boxes.
        /// Unchecking it clears both boxes rather than restoring what was typed before, unlocks
        /// them and moves focus to the user name.
        /// </summary>
        private void checkBoxAnonymous_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                tbUserName.Text = "Anonymous";
                tbPassword.Text = String.Empty;
                tbUserName.ReadOnly = true;
                tbPassword.ReadOnly = true;
            }
            else
            {
                tbUserName.Text = String.Empty;
                tbPassword.Text = String.Empty;
                tbUserName.ReadOnly = false;
                tbPassword.ReadOnly = false;
                tbUserName.Focus();
            }
        }

        /// <summary>
        /// Builds one remote path per selected list item from the selected tree node's FullPath, a
        /// "/" and the item text, so a directory node must be selected. Duplicate paths are skipped
        /// with IndexOf. The field is then rebuilt from the collected paths. Example: items a.bin
        /// and b.bin under node path P give "P/a.bin;P/b.bin". With no items selected the field
        /// ends up empty.
        /// </summary>
        private void lvFileList_Click(object sender, EventArgs e)
        {
            IList<String> selectedPaths = new List<String>();
            for (int index = 0; index < lvFileList.SelectedItems.Count; index++)
            {
                string selectedPath = tvDirectoryList.SelectedNode.FullPath + "/" + lvFileList.SelectedItems[index].Text;
                if (selectedPaths.IndexOf(selectedPath) < 0)
                {
                    selectedPaths.Add(selectedPath);
                }
            }
            // The field is cleared first so that a new click replaces the previous selection
            // instead of adding to it.
            tbFileForUpdating.Text = String.Empty;
            foreach (string filePath in selectedPaths)
            {
                if (tbFileForUpdating.Text == String.Empty)
                {
                    tbFileForUpdating.Text = filePath;
                }
                else
                {
                    tbFileForUpdating.Text += ";" + filePath;
                }
            }
        }

        /// <summary>
        /// A double-click produces the same path text as a single click.
        /// </summary>
        private void lvFileList_DoubleClick(object sender, EventArgs e)
        {
            lvFileList_Click(sender, e);
        }

        private void tvDirectoryList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode baseNode = e.Node;
            Uri browseUri = new Uri("ftp://" + baseNode.FullPath + "/");
            // A null listing returns early, leaving the list view and the node icon as they were.
            // The listing is then requested a second time rather than reused.
            if (m_FtpClient.GetFileList(browseUri.AbsolutePath) == null)
            {
                return;
            }
            FileStruct[] fileList = m_FtpClient.GetFileList(browseUri.AbsolutePath);
            // Locks on the list view control while it is cleared and refilled, so other code that
            // locks the same object cannot interleave with the update.
            lock (lvFileList)
            {
                lvFileList.Clear();
                if (fileList != null)
                {
                    lvFileList.View = View.List;
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(fileList[i].Name);
                        item.SubItems.Add(fileList[i].CreateTime);
                        // Each file is added by name only, using image index 0 of the list view's
                        // image list.
                        lvFileList.Items.Add(fileList[i].Name, 0);
                    }
                }
                // Selection can follow a refresh of the tree, so the node's folder icon is set
                // again here.
                SetImageOnDirectoryNode(baseNode);
                lvFileList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// Loads a node's subdirectories only while its sole child is the placeholder. A node whose
        /// children are already loaded is not queried again when it is expanded later.
        /// </summary>
        private void tvDirectoryList_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode baseNode = e.Node;
            if (ContainsDummyNode(baseNode))
            {
                RefreshDirectoryNode(baseNode);
            }
        }

        /// <summary>
        /// Switches the node to the expanded folder icon once the expansion is done.
        /// </summary>
        private void tvDirectoryList_AfterExpand(object sender, TreeViewEventArgs e)
        {
            SetImageOnDirectoryNode(e.Node);
        }

        /// <summary>
        /// Switches the node back to the collapsed folder icon; a root node keeps its own icon.
        /// </summary>
        private void tvDirectoryList_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            SetImageOnDirectoryNode(e.Node);
        }

        /// <summary>
        /// Picks the icon from the node's position and state: 2 for a root node, whether expanded
        /// or not, 1 for an expanded child and 0 for a collapsed child. SelectedImageIndex is given
        /// the same value so that the icon does not change when the node is selected.
        /// </summary>
        private void SetImageOnDirectoryNode(TreeNode tn)
        {
            int index = 0;
            if (tn.Parent == null)
            {
                index = 2;
            }
            else
            {
                if (tn.IsExpanded)
                {
                    index = 1;
                }
                else
                {
                    index = 0;
                }
            }
            tn.ImageIndex = index;
            tn.SelectedImageIndex = index;
        }

        /// <summary>
        /// Replaces the node's children with one node per remote subdirectory. Each new node gets a
        /// placeholder so that it shows an expand glyph and is loaded only when it is expanded
        /// itself. A null listing returns before anything is cleared, so the placeholder stays and
        /// the next expansion tries again. An empty array clears the children and leaves the node
        /// with none.
        /// </summary>
        private void RefreshDirectoryNode(TreeNode baseNode)
        {
            Uri browseUri = new Uri("ftp://" + baseNode.FullPath + "/");
            if (m_FtpClient.GetDirectoryList(browseUri.AbsolutePath) == null)
            {
                return;
            }
            FileStruct[] elementList = m_FtpClient.GetDirectoryList(browseUri.AbsolutePath);
            // The tree is locked on the control object while the children are rebuilt, in the same
            // way the file list locks lvFileList.
            lock (tvDirectoryList)
            {
                baseNode.Nodes.Clear();
                if (elementList != null)
                {
                    for (int i = 0; i < elementList.Length; i++)
                    {
                        TreeNode tn = new TreeNode(elementList[i].Name);
                        AddDummyNode(tn);
                        baseNode.Nodes.Add(tn);
                    }
                }
                SetImageOnDirectoryNode(baseNode);
            }
        }

        /// <summary>
        /// The placeholder is a TreeNode created with no arguments, so its Name is empty;
        /// ContainsDummyNode checks for exactly that.
        /// </summary>
        private void AddDummyNode(TreeNode baseNode)
        {
            TreeNode dummyNode = new TreeNode();
            baseNode.Nodes.Add(dummyNode);
        }

        /// <summary>
        /// A node counts as not yet loaded when it has exactly one child and that child's Name is
        /// empty. Zero children, or two or more, return false.
        /// </summary>
        private bool ContainsDummyNode(TreeNode baseNode)
        {
            if (baseNode.Nodes.Count == 1 && baseNode.Nodes[0].Name == String.Empty)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows one of three test steps: building the protocol, connecting to the server and
        /// downloading the file. There is a single spinner and a single progress bar. Starting a
        /// step moves both onto that step's row, with the spinner at x 12 and y 23, 56 or 89 and
        /// the bar at x 288, four pixels lower, and shows the step label. Finishing a step hides
        /// the spinner and bar and shows the step's done icon and end label. Only one step can
        /// appear to be running at a time, and a ProgressStep value outside these three cases
        /// changes nothing.
        /// </summary>
        public void DisplayDownloadFileProgress(ProgressStep progressStep, bool isStarted)
        {
            switch (progressStep)
            {
                case ProgressStep.BuildProtocol:
                    if (isStarted)
                    {
                        loadingCircle.Location = new Point(12, 23);
                        loadingCircle.Visible = true;
                        loadingCircle.Active = true;
                        lblBuildProtocol.Visible = true;
                        progressBar.Location = new Point(288, 27);
                        progressBar.Visible = true;
                    }
                    else
                    {
                        loadingCircle.Active = false;
                        loadingCircle.Visible = false;
                        progressBar.Visible = false;
                        pbBuildProtocol.Visible = true;
                        lblBuildProtocolEnd.Visible = true;
                    }
                    break;
                case ProgressStep.ConnectServer:
                    if (isStarted)
                    {
                        loadingCircle.Location = new Point(12, 56);
                        loadingCircle.Visible = true;
                        loadingCircle.Active = true;
                        lblConnectServer.Visible = true;
                        progressBar.Location = new Point(288, 60);
                        progressBar.Visible = true;
                    }
                    else
                    {
                        loadingCircle.Active = false;
                        loadingCircle.Visible = false;
                        progressBar.Visible = false;
                        pbConnectServer.Visible = true;
                        lblConnectServerEnd.Visible = true;
                    }
                    break;
                case ProgressStep.DownloadFile:
                    if (isStarted)
                    {
                        loadingCircle.Location = new Point(12, 89);
                        loadingCircle.Visible = true;
                        loadingCircle.Active = true;
                        lblDownloadFile.Visible = true;
                        progressBar.Location = new Point(288, 93);
                        progressBar.Visible = true;
                    }
                    else
                    {
                        loadingCircle.Active = false;
                        loadingCircle.Visible = false;
                        progressBar.Visible = false;
                        pbDownloadFile.Visible = true;
                        lblDownloadFileEnd.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Hides every control that DisplayDownloadFileProgress can show, so that a new test run
        /// starts from empty rows.
        /// </summary>
        public void MakeUpdateTestControlInvisible()
        {
            pbBuildProtocol.Visible = false;
            pbConnectServer.Visible = false;
            pbDownloadFile.Visible = false;
            lblBuildProtocol.Visible = false;
            lblConnectServer.Visible = false;
            lblDownloadFile.Visible = false;
			lblBuildProtocolEnd.Visible = false;
            lblConnectServerEnd.Visible = false;
            lblDownloadFileEnd.Visible = false;
            loadingCircle.Visible = false;
            progressBar.Visible = false;
        }

        /// <summary>
        /// Collects the basic-settings controls into m_BasicControlList. The list is cleared first,
        /// so calling this again rebuilds it instead of adding duplicates; the other Init methods
        /// below also clear their lists first.
        /// </summary>
        private void InitBasicInfoControlList()
        {
            m_BasicControlList.Clear();
            m_BasicControlList.Add(tbPUId);
            m_BasicControlList.Add(tbPUName);
            m_BasicControlList.Add(tbPUPassword);
            m_BasicControlList.Add(nudNetId);
            m_BasicControlList.Add(tbIpAddress);
            m_BasicControlList.Add(tbSubnetMask);
            m_BasicControlList.Add(tbMainDNS);
            m_BasicControlList.Add(tbGateway);
            m_BasicControlList.Add(nudControlPort);
            m_BasicControlList.Add(nudSipPort);
            m_BasicControlList.Add(tbAlarmServerIp);
            m_BasicControlList.Add(nudAlarmServerPort);
            m_BasicControlList.Add(tbAlarmUrl);
            m_BasicControlList.Add(tbRegisterServerIp);
            m_BasicControlList.Add(nudRegiaterServerPort);
            m_BasicControlList.Add(cbEnableHeartBeat);
            m_BasicControlList.Add(tbHeartBeatServerIp);
            m_BasicControlList.Add(nudHeartBeatServerPort);
            m_BasicControlList.Add(nudHeartBeatPeriod);
        }

        /// <summary>
        /// Collects the serial port and decoder controls into m_SerialPortControlList.
        /// </summary>
        private void InitSerialPortControlList()
        {
            m_SerialPortControlList.Clear();
            m_SerialPortControlList.Add(cbSerialPort);
            m_SerialPortControlList.Add(cbVideoId);
            m_SerialPortControlList.Add(cbBaudRate);
            m_SerialPortControlList.Add(cbDataBit);
            m_SerialPortControlList.Add(cbParity);
            m_SerialPortControlList.Add(cbStopBit);
            m_SerialPortControlList.Add(cbMode);
            m_SerialPortControlList.Add(cbFlowControl);
            m_SerialPortControlList.Add(cbDecoderType);
            m_SerialPortControlList.Add(nudDecoderAddress);
        }

        /// <summary>
        /// Collects the alarm controls, covering connection detection, the disk-full thresholds,
        /// disk errors and the photo settings, into m_AlarmControlList.
        /// </summary>
        private void InitAlarmControlList()
        {
            m_AlarmControlList.Clear();
            m_AlarmControlList.Add(checkBoxConnectionDetectionEnabled);
            m_AlarmControlList.Add(checkBoxDiskFullAlarmEnabled);
            m_AlarmControlList.Add(nudDiskFullHighThreshold);
            m_AlarmControlList.Add(nudDiskFullLowThreshold);
            m_AlarmControlList.Add(checkBoxDiskErrorAlarmEnabled);
            m_AlarmControlList.Add(cbPhotoResolution);
            m_AlarmControlList.Add(cbPhotoQuality);
            m_AlarmControlList.Add(nudShootTimes);
        }

        /// <summary>
        /// Fills six linkage lists: two lists of controls, for GPIN alarms and for video loss, and
        /// four lists of checkboxes. The DO, record and shoot lists for GPIN alarms and the DO list
        /// for video loss each get sixteen checkboxes in numeric order. This places the checkbox
        /// numbered n at list index n-1.
        /// </summary>
        private void InitLinkageControlList()
        {
            m_LinkageGpinAlarmControlList.Clear();
            m_LinkageGpinAlarmControlList.Add(cbGpinId);
            m_LinkageGpinAlarmControlList.Add(checkBoxGpinAlarmEnabled);
            m_LinkageGpinAlarmControlList.Add(cbGpinAlarmStatus);
            m_LinkageVideoLoseControlList.Clear();
            m_LinkageVideoLoseControlList.Add(cbVideoLoseVideoId);
            m_LinkageVideoLoseControlList.Add(checkBoxVideoLoseAlarmEnabled);
            m_LinkageGpinAlarmDOCheckBoxList.Clear();
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO1);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO2);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO3);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO4);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO5);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO6);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO7);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO8);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO9);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO10);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO11);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO12);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO13);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO14);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO15);
            m_LinkageGpinAlarmDOCheckBoxList.Add(checkBoxGpinAlarmDO16);
            m_LinkageGpinAlarmRecordCheckBoxList.Clear();
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord1);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord2);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord3);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord4);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord5);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord6);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord7);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord8);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord9);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord10);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord11);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord12);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord13);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord14);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord15);
            m_LinkageGpinAlarmRecordCheckBoxList.Add(checkBoxGpinAlarmRecord16);
            m_LinkageGpinAlarmShootCheckBoxList.Clear();
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot1);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot2);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot3);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot4);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot5);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot6);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot7);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot8);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot9);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot10);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot11);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot12);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot13);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot14);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot15);
            m_LinkageGpinAlarmShootCheckBoxList.Add(checkBoxGpinAlarmShoot16);
            m_LinkageVideoLoseDOCheckBoxList.Clear();
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO1);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO2);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO3);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO4);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO5);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO6);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO7);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO8);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO9);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO10);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO11);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO12);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO13);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO14);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO15);
            m_LinkageVideoLoseDOCheckBoxList.Add(checkBoxVideoLoseDO16);
        }

        /// <summary>
        /// Adds the two heartbeat choices: value 0 for disabled and value 1 for enabled.
        /// </summary>
        private void InitBasicConfigurationComboBox()
        {
            cbEnableHeartBeat.Items.Add(new ComboBoxItem(0, Translation.Disable));
            cbEnableHeartBeat.Items.Add(new ComboBoxItem(1, Translation.Enable));
        }
    }
}
