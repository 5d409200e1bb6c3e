/*
 * Moves values between the form's controls and the property bags that hold encoder settings, and
 * runs the firmware update tab. The Refresh methods copy alarm, GPIN alarm and video-loss settings
 * from the bags into grids, combo boxes and check-box lists, and the Prepare methods copy the
 * edited controls back into the same bags. m_AlarmOutputDetail links the two directions: the alarm
 * output grid refresh fills it and the DO linkage Prepare methods read output times from it. The
 * linkage check-box lists are trimmed to the encoder's channel counts, and the Refresh and Prepare
 * methods index them by channel minus one. The update handlers browse an FTP server, test-download
 * the chosen files and start the update operation behind a modal waiting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.Core;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Controls;
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.UI;

namespace EncoderConfiguration
{
	public partial class MainForm : Form
	{
       
        #region AlarmTab Method，Operation，Event，Validated	
		
		#region Method
        /// <summary>
        /// Rebuilds the alarm output grid from m_AlarmPropertyBag, one row per
        /// AlarmOutputActivatedTimes entry, and refills m_AlarmOutputDetail, which maps each output
        /// channel number to its output time. The DO linkage Prepare methods look up output times
        /// in that map, so it must be refreshed before they run.
        /// </summary>
        private void RefreshAlarmOutputActivatedTimesDataGridView()
        {
            // Columns and rows are both cleared so a repeat call doesn't leave rows from an
            // earlier load.
            dgvAlarmOutputActivatedTimes.Columns.Clear();
            dgvAlarmOutputActivatedTimes.Rows.Clear();
            dgvAlarmOutputActivatedTimes.Columns.Add(alarmOutputColumnName, Translation.OutputChannel);
            dgvAlarmOutputActivatedTimes.Columns.Add(activatedTimesColumnName, Translation.ActivatedTime);
            dgvAlarmOutputActivatedTimes.Columns.Add(alarmOutputTimeColumnName, Translation.OutputTime);
            m_AlarmOutputDetail.Clear();
            for (int i = 0; i < m_AlarmPropertyBag.AlarmOutputActivatedTimes.Count; i++)
            {
                int alarmOutput = m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].AlarmOutput;
                DODevice doDevice = m_Encoder.GetEncoderChildrenDevice<DODevice>(alarmOutput);
                // The first cell shows the channel and the name of the DO device on that channel,
                // e.g. output 3 on a device named Siren shows "3: Siren"; with no device it shows
                // "3" followed directly by Translation.NoConfig.
                string outputChannelName = string.Empty;
                if (doDevice != null)
                {
                    outputChannelName = alarmOutput.ToString() + ": " + doDevice.Name;
                }
                else
                {
                    outputChannelName = alarmOutput.ToString() + Translation.NoConfig;                    
                }
                object[] values = new object[] { outputChannelName, m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].ActivatedTimes, m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].AlarmOutputTime };
                dgvAlarmOutputActivatedTimes.Rows.Add(values);
                // Indexer assignment, so a channel listed twice keeps the time of its last row.
                m_AlarmOutputDetail[alarmOutput] = m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].AlarmOutputTime;
            }
            dgvAlarmOutputActivatedTimes.RowTemplate.Height = 21;
            dgvAlarmOutputActivatedTimes.AllowUserToAddRows = false;
            dgvAlarmOutputActivatedTimes.RowHeadersVisible = true;
            dgvAlarmOutputActivatedTimes.RowHeadersWidth = 40;
            // Widths are set by column name, so they depend on the three Columns.Add calls above
            // having run.
            dgvAlarmOutputActivatedTimes.Columns[alarmOutputColumnName].Width = 110;
            dgvAlarmOutputActivatedTimes.Columns[activatedTimesColumnName].Width = 100;
            dgvAlarmOutputActivatedTimes.Columns[alarmOutputTimeColumnName].Width = 120;            
            // The channel cell is only a label; it can't be edited.
            dgvAlarmOutputActivatedTimes.Columns[alarmOutputColumnName].ReadOnly = true;
        }

        /// <summary>
        /// Fills alarmOutputTimeFields, loads them into cbAlarmOutputTime and hosts that combo box
        /// on the output time column of the alarm output grid, with
        /// cbAlarmOutputTime_SelectedIndexChanged as its change handler.
        /// </summary>
        private void BandComboBoxWithAlarmOutputActivatedTimesDataGridView()
        {
            FillAlarmOutputTimeFields(alarmOutputTimeFields);
            BandComboBoxWithFields(cbAlarmOutputTime, alarmOutputTimeFields);
            BandComboBoxWithDataGridViewColumn(cbAlarmOutputTime, alarmOutputTimeFields, new EventHandler(cbAlarmOutputTime_SelectedIndexChanged), dgvAlarmOutputActivatedTimes, alarmOutputTimeColumnName);                      
        } 

        /// <summary>
        /// Prepares a grid column to be edited through a combo box: the column is set up from the
        /// same field map as the combo box, the combo box becomes a child control of the grid, and
        /// the column itself is made read-only.
        /// </summary>
        private void BandComboBoxWithDataGridViewColumn(ComboBox comboBox, IDictionary<int, string> comboBoxFields, EventHandler comboBoxSelectedIndexChanged, DataGridView dgv, string dataGridViewColumnName)
        {
            InitDataGridViewWithFields(dgv, dataGridViewColumnName, comboBoxFields);
            comboBox.Visible = true;
            // The combo box stays Visible but sits far outside the grid's visible area, so it
            // isn't seen until something moves it.
            comboBox.Location = new Point(10000, 10000);   
            // Every call adds another subscription, so calling this twice for one combo box runs
            // the handler twice per change.
            comboBox.SelectedIndexChanged += new EventHandler(comboBoxSelectedIndexChanged);
            dgv.Controls.Add(comboBox);
            // Sorting is turned off on every column, which keeps row order equal to channel order;
            // PrepareDataGridView numbers channels by row position.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }            
            dgv.Columns[dataGridViewColumnName].ReadOnly = true;
        }

        #endregion
        
        #region Operation
        /// <summary>
        /// Reloads both linkage pages from their operations' current results.
        /// </summary>
        private void RefreshLinkageUI()
        {
            RefreshGpinAlarm();
            RefreshVideoLose();
        }

        /// <summary>
        /// Reads the GPIN alarm settings from the operation's AsyncPropertyBag; when that is null
        /// the controls keep their current values.
        /// </summary>
        private void RefreshGpinAlarm()
        {
            m_GpinAlarmPropertyBag = m_GpinAlarmOperation.AsyncPropertyBag;
            if (m_GpinAlarmPropertyBag != null)
            {
                RefreshComboBox(cbGpinId, m_GpinAlarmPropertyBag.GpinId);
                RefreshCheckBox(checkBoxGpinAlarmEnabled, m_GpinAlarmPropertyBag.GpinAlarmEnabled);
                RefreshComboBox(cbGpinAlarmStatus, m_GpinAlarmPropertyBag.GpinAlarmStatus);
                RefreshGpinAlarmLinkage();
            }
        }

        /// <summary>
        /// Same as RefreshGpinAlarm for video-loss settings, which have only a video id, an enabled
        /// flag and DO outputs.
        /// </summary>
        private void RefreshVideoLose()
        {
            m_VideoLosePropertyBag = m_VideoLoseOperation.AsyncPropertyBag;
            if (m_VideoLosePropertyBag != null)
            {
                RefreshComboBox(cbVideoLoseVideoId, m_VideoLosePropertyBag.VideoId);
                RefreshCheckBox(checkBoxVideoLoseAlarmEnabled, m_VideoLosePropertyBag.VideoLoseAlarmEnabled);
                RefreshVideoLoseLinkage();
            }
        }

        /// <summary>
        /// Clears all three GPIN linkage lists, then checks the boxes named in the bag. Dictionary
        /// keys and list values are used directly as list indexes, matching what the Prepare
        /// linkage methods write (index = channel - 1). A value at or past the end of a trimmed
        /// list makes the indexer throw; the exception is logged and thrown again.
        /// </summary>
        private void RefreshGpinAlarmLinkage()
        {
            try
            {
                UnCheckGpinAlarmLinkageCheckBoxList();
                int doId;
                // Only the key matters here; the output time in the value is not shown on this
                // page.
                foreach (KeyValuePair<int, int> pair in m_GpinAlarmPropertyBag.GpinAlarmOutput)
                {
                    doId = pair.Key;
                    int outputTime = pair.Value;
                    m_LinkageGpinAlarmDOCheckBoxList[doId].Checked = true;
                }

                int cameraId;
                for (int i = 0; i < m_GpinAlarmPropertyBag.GpinAlarmRecord.Count; i++)
                {
                    cameraId = m_GpinAlarmPropertyBag.GpinAlarmRecord[i];
                    m_LinkageGpinAlarmRecordCheckBoxList[cameraId].Checked = true;
                }

                for (int i = 0; i < m_GpinAlarmPropertyBag.GpinAlarmShoot.Count; i++)
                {
                    cameraId = m_GpinAlarmPropertyBag.GpinAlarmShoot[i];
                    m_LinkageGpinAlarmShootCheckBoxList[cameraId].Checked = true;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Video-loss counterpart of RefreshGpinAlarmLinkage, covering only the DO outputs and
        /// without the logging catch.
        /// </summary>
        private void RefreshVideoLoseLinkage()
        {
            UnCheckVideoLoseLinkageCheckBoxList();
            int doId;
            foreach (KeyValuePair<int, int> pair in m_VideoLosePropertyBag.VideoLoseAlarmOutput)
            {
                doId = pair.Key;
                int outputTime = pair.Value;
                m_LinkageVideoLoseDOCheckBoxList[doId].Checked = true;
            }
        }      

        /// <summary>
        /// Selects the entry equal to value, found by the item collection's own equality check; a
        /// null value or one with no matching entry clears the selection (SelectedIndex -1).
        /// </summary>
        private void RefreshComboBox(ComboBox cb, object value)
        {
            if (value != null)
            {
                if (cb.Items.Contains(value))
                {
                    cb.SelectedIndex = cb.Items.IndexOf(value);
                }
                else
                {
                    cb.SelectedIndex = -1;
                }
            }
            else 
            {
                cb.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Only a string value changes the box, converted with Convertion.StrToBool; any other
        /// value, null included, leaves Checked as it is.
        /// </summary>
        private void RefreshCheckBox(CheckBox cb, object value)
        {
            if (value is string)
            {
                cb.Checked = Convertion.StrToBool((string)value);
            }
        }

        /// <summary>
        /// Only a boxed int changes the value. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException if the number is outside Minimum..Maximum.
        /// </summary>
        private void RefreshNumericUpDown(NumericUpDown nud, object value)
        {
            if (value is int)
            {
                nud.Value = (int)value;
            }
        }
		#endregion
		
		#region Event
        /// <summary>
        /// Hooks every editable control on all tabs and linkage lists to EnableApply. Changes made
        /// in code, such as the Refresh methods setting Checked or SelectedIndex, raise the same
        /// events, so Apply is enabled by a refresh too; InitApply turns it off again.
        /// </summary>
        private void ChangesLinkApply()
        {
            ChangeLinkApply(m_BasicControlList);
            ChangeLinkApply(m_SerialPortControlList);
            ChangeLinkApply(m_AlarmControlList);
            ChangeLinkApply(m_LinkageGpinAlarmControlList);
            ChangeLinkApply(m_LinkageVideoLoseControlList);
            ChangeLinkApply(m_LinkageGpinAlarmDOCheckBoxList);
            ChangeLinkApply(m_LinkageGpinAlarmRecordCheckBoxList);
            ChangeLinkApply(m_LinkageGpinAlarmShootCheckBoxList);
            ChangeLinkApply(m_LinkageVideoLoseDOCheckBoxList);
        }

        /// <summary>
        /// Picks the change event by control type; controls of other types in the list get no
        /// handler.
        /// </summary>
        private void ChangeLinkApply<T>(IList<T> controlList) where T : Control
        {
            foreach (T control in controlList)
            {
                if (control is TextBox)
                {
                    (control as TextBox).TextChanged += new EventHandler(EnableApply);
                }
                else if (control is ComboBox)
                {
                    (control as ComboBox).SelectedIndexChanged += new EventHandler(EnableApply);
                }
                else if (control is NumericUpDown)
                {
                    (control as NumericUpDown).ValueChanged += new EventHandler(EnableApply);
                }
                else if (control is CheckBox)
                {
                    (control as CheckBox).CheckedChanged += new EventHandler(EnableApply);
                }
            }
        }

        /// <summary>
        /// Any edit enables Apply; extra subscriptions do no harm because setting Enabled to true
        /// again changes nothing.
        /// </summary>
        private void EnableApply(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void InitApply()
        {
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Returns the Value of the selected ComboBoxItem cast to T. With no selection, int gets 0
        /// and string gets an empty string, so an unselected box writes 0 or "" into the bag.
        /// </summary>
        private T PrepareComboBox<T>(object comboBoxSelectedItem)
        {
            if (comboBoxSelectedItem != null)
            {
                return (T)((comboBoxSelectedItem as ComboBoxItem).Value);
            }
            else
            {
                object comboBoxSelectedItemValue = new object();
                if (typeof(int) == typeof(T))
                {
                    comboBoxSelectedItemValue = 0;
                    return (T)comboBoxSelectedItemValue;
                }
                else if (typeof(string) == typeof(T))
                {
                    comboBoxSelectedItemValue = string.Empty;
                    return (T)comboBoxSelectedItemValue;
                }                
                return (T)comboBoxSelectedItemValue;
            }
        }

        /// <summary>
        /// Each Prepare method below copies control values into its bag and does nothing when the
        /// bag is null.
        /// </summary>
        private void PrepareBasicInfo()
        {
            if (m_BasicInfoPropertyBag != null)
            {
                m_BasicInfoPropertyBag.EncoderID = tbPUId.Text;
                m_BasicInfoPropertyBag.EncoderName = tbPUName.Text;
                m_BasicInfoPropertyBag.EncoderPassword = tbPUPassword.Text;
            }
        }


        private void PrepareIpInfo()
        {
            if (m_IpInfoPropertyBag != null)
            {
                // The casts from NumericUpDown's decimal Value to int drop any fractional part.
                m_IpInfoPropertyBag.NetId = (int)nudNetId.Value;
                m_IpInfoPropertyBag.IpAddress = tbIpAddress.Text;
                m_IpInfoPropertyBag.SubnetMask = tbSubnetMask.Text;
                m_IpInfoPropertyBag.DNS = tbMainDNS.Text;
                m_IpInfoPropertyBag.Gateway = tbGateway.Text;
                m_IpInfoPropertyBag.ControlPort = (int)nudControlPort.Value;
                m_IpInfoPropertyBag.SipPort = (int)nudSipPort.Value;
            }
        }

        private void PrepareNetInfo()
        {
            if (m_NetPropertyBag != null)
            {
                m_NetPropertyBag.AlarmServerIp = tbAlarmServerIp.Text;
                m_NetPropertyBag.AlarmServerPort = (int)nudAlarmServerPort.Value;
                m_NetPropertyBag.AlarmUrl = tbAlarmUrl.Text;
                m_NetPropertyBag.RegisterServerIp = tbRegisterServerIp.Text;
                m_NetPropertyBag.RegiaterServerPort = (int)nudRegiaterServerPort.Value;
                // With no heart-beat choice selected this stores 0.
                m_NetPropertyBag.EnableHeartBeat = PrepareComboBox<int>(cbEnableHeartBeat.SelectedItem);
                m_NetPropertyBag.HeartBeatServerIp = tbHeartBeatServerIp.Text;
                m_NetPropertyBag.HeartBeatServerPort = (int)nudHeartBeatServerPort.Value;
                m_NetPropertyBag.HeartBeatPeriod = (int)nudHeartBeatPeriod.Value;
            }
        }

        private void PrepareSerialPort()
        {
            if (m_SerialPortPropertyBag != null)
            {
                m_SerialPortPropertyBag.SerialPort = PrepareComboBox<int>(cbSerialPort.SelectedItem);
                m_SerialPortPropertyBag.VideoId = PrepareComboBox<int>(cbVideoId.SelectedItem);
                m_SerialPortPropertyBag.BaudRate = PrepareComboBox<int>(cbBaudRate.SelectedItem);
                m_SerialPortPropertyBag.DataBit = PrepareComboBox<int>(cbDataBit.SelectedItem);
                m_SerialPortPropertyBag.Parity = PrepareComboBox<int>(cbParity.SelectedItem);
                m_SerialPortPropertyBag.StopBit = PrepareComboBox<int>(cbStopBit.SelectedItem);
                m_SerialPortPropertyBag.Mode = PrepareComboBox<string>(cbMode.SelectedItem);
                m_SerialPortPropertyBag.FlowControl = PrepareComboBox<int>(cbFlowControl.SelectedItem);
                m_SerialPortPropertyBag.DecoderType = PrepareComboBox<string>(cbDecoderType.SelectedItem);
                m_SerialPortPropertyBag.DecoderAddress = (int)nudDecoderAddress.Value;
            }
        }

        /// <summary>
        /// Basic alarm fields first, then the two grids.
        /// </summary>
        private void PrepareAlarm()
        {
            PrepareAlarmBasicInfo();
            PrepareDataGridView();
        }

        private void PrepareAlarmBasicInfo()
        {
            if (m_AlarmPropertyBag != null)
            {
                m_AlarmPropertyBag.ConnectionDetectionEnabled = Convertion.BoolToStr(checkBoxConnectionDetectionEnabled.Checked);
                m_AlarmPropertyBag.DiskFullHighThreshold = (int)nudDiskFullHighThreshold.Value;
                m_AlarmPropertyBag.DiskFullLowThreshold = (int)nudDiskFullLowThreshold.Value;
                m_AlarmPropertyBag.DiskFullAlarmEnabled = Convertion.BoolToStr(checkBoxDiskFullAlarmEnabled.Checked);
                m_AlarmPropertyBag.DiskErrorAlarmEnabled = Convertion.BoolToStr(checkBoxDiskErrorAlarmEnabled.Checked);
                m_AlarmPropertyBag.PhotoResolution = PrepareComboBox<int>(cbPhotoResolution.SelectedItem);
                m_AlarmPropertyBag.PhotoQuality = PrepareComboBox<int>(cbPhotoQuality.SelectedItem);
                m_AlarmPropertyBag.ShootTimes = (int)nudShootTimes.Value;
            }
        }

        /// <summary>
        /// Writes grid edits back by row position, so row i updates bag entry i; the bag lists must
        /// have at least as many entries as the grids have rows, and m_AlarmPropertyBag is used
        /// without a null check. Channel numbers are rewritten as row index + 1.
        /// </summary>
        private void PrepareDataGridView()
        {
            for (int i = 0; i < dgvAlarmRecord.Rows.Count; i++)
            {
                m_AlarmPropertyBag.AlarmRecord[i].VideoId = i + 1;
                // Pre-record time is read from the cell Tag while record time is read from the
                // displayed Value; Convert.ToInt32 turns a null Tag or Value into 0.
                m_AlarmPropertyBag.AlarmRecord[i].AlarmPreRecordTime = Convert.ToInt32(dgvAlarmRecord.Rows[i].Cells[alarmPreRecordTimeColumnName].Tag);
                m_AlarmPropertyBag.AlarmRecord[i].AlarmRecordTime = Convert.ToInt32(dgvAlarmRecord.Rows[i].Cells[alarmRecordTimeColumnName].Value);
            }

            for (int i = 0; i < dgvAlarmOutputActivatedTimes.Rows.Count; i++)
            {
                m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].AlarmOutput = i + 1;
                // Convert.ToString turns a null cell into an empty string before the Trim.
                m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].ActivatedTimes = Convert.ToString(dgvAlarmOutputActivatedTimes.Rows[i].Cells[activatedTimesColumnName].Value).Trim();
                // Output time also comes from the cell Tag, the column the hosted combo box is
                // attached to.
                m_AlarmPropertyBag.AlarmOutputActivatedTimes[i].AlarmOutputTime = Convert.ToInt32(dgvAlarmOutputActivatedTimes.Rows[i].Cells[alarmOutputTimeColumnName].Tag);
            }
        }

        /// <summary>
        /// Copies the GPIN fields and rebuilds its three linkage collections from the check boxes.
        /// </summary>
        private void PrepareGpinAlarm()
        {
            if (m_GpinAlarmPropertyBag != null)
            {
                m_GpinAlarmPropertyBag.GpinId = PrepareComboBox<int>(cbGpinId.SelectedItem);
                m_GpinAlarmPropertyBag.GpinAlarmEnabled = Convertion.BoolToStr(checkBoxGpinAlarmEnabled.Checked);
                m_GpinAlarmPropertyBag.GpinAlarmStatus = PrepareComboBox<int>(cbGpinAlarmStatus.SelectedItem);
                PrepareGpinAlarmDOLinkage();
                PrepareGpinAlarmRecordLinkage();
                PrepareGpinAlarmShootLinkage();
            }
        }

        private void PrepareVideoLose()
        {
            if (m_VideoLosePropertyBag != null)
            {
                m_VideoLosePropertyBag.VideoId = PrepareComboBox<int>(cbVideoLoseVideoId.SelectedItem);
                m_VideoLosePropertyBag.VideoLoseAlarmEnabled = Convertion.BoolToStr(checkBoxVideoLoseAlarmEnabled.Checked);
                PrepareVideoLoseDOLinkage();
            }
        }

        /// <summary>
        /// Stores list indexes of checked boxes, not channel numbers: with boxes 0 and 2 checked
        /// the list becomes [0, 2], i.e. channels 1 and 3.
        /// </summary>
        private void PrepareGpinAlarmRecordLinkage()
        {
            m_GpinAlarmPropertyBag.GpinAlarmRecord.Clear();
            for (int i = 0; i < m_LinkageGpinAlarmRecordCheckBoxList.Count; i++)
            {
                if (m_LinkageGpinAlarmRecordCheckBoxList[i].Checked)
                {
                    m_GpinAlarmPropertyBag.GpinAlarmRecord.Add(i);
                }
            }
        }

        /// <summary>
        /// Same rule as the record linkage: one list index per checked shoot box.
        /// </summary>
        private void PrepareGpinAlarmShootLinkage()
        {
            m_GpinAlarmPropertyBag.GpinAlarmShoot.Clear();
            for (int i = 0; i < m_LinkageGpinAlarmShootCheckBoxList.Count; i++)
            {
                if (m_LinkageGpinAlarmShootCheckBoxList[i].Checked)
                {
                    m_GpinAlarmPropertyBag.GpinAlarmShoot.Add(i);
                }
            }
        }

        /// <summary>
        /// Key is the check-box index i; the output time is looked up for channel i + 1 in
        /// m_AlarmOutputDetail, which RefreshAlarmOutputActivatedTimesDataGridView fills. For
        /// example with index 1 checked and a map entry {2: 10} this adds (1, 10); with no entry
        /// for the channel it adds (1, 0).
        /// </summary>
        private void PrepareGpinAlarmDOLinkage()
        {
            m_GpinAlarmPropertyBag.GpinAlarmOutput.Clear();
            for (int i = 0; i < m_LinkageGpinAlarmDOCheckBoxList.Count; i++)
            {
                if (m_LinkageGpinAlarmDOCheckBoxList[i].Checked)
                {
                    int outputTime = 0;
                    if (m_AlarmOutputDetail.ContainsKey(i + 1))
                    {
                        outputTime = m_AlarmOutputDetail[i + 1];
                    }
                    m_GpinAlarmPropertyBag.GpinAlarmOutput.Add(i, outputTime);
                }
            }
        }

        /// <summary>
        /// Same mapping as PrepareGpinAlarmDOLinkage, written into the video-loss output
        /// collection.
        /// </summary>
        private void PrepareVideoLoseDOLinkage()
        {
            m_VideoLosePropertyBag.VideoLoseAlarmOutput.Clear();
            for (int i = 0; i < m_LinkageVideoLoseDOCheckBoxList.Count; i++)
            {
                if (m_LinkageVideoLoseDOCheckBoxList[i].Checked)
                {
                    int outputTime = 0;
                    if (m_AlarmOutputDetail.ContainsKey(i + 1))
                    {
                        outputTime = m_AlarmOutputDetail[i + 1];
                    }
                    m_VideoLosePropertyBag.VideoLoseAlarmOutput.Add(i, outputTime);
                }
            }
        }

        /// <summary>
        /// Builds FileUrl as user:password@server:port/file. The file name loses everything up to
        /// and including its first "/": "/dir/x.bin" becomes "dir/x.bin", and a name with no "/"
        /// stays whole because IndexOf returns -1 and +1 gives 0. With user a, password b, server
        /// h, port 21 that gives "a:b@h:21/dir/x.bin".
        /// </summary>
        private void PrepareUpdate()
        {
            string serverIp = tbFTPServerIP.Text.Trim();
            // Convert.ToInt32 on a decimal rounds to the nearest integer, ties to even, unlike the
            // truncating casts used elsewhere.
            int port = Convert.ToInt32(nudPort.Value);
            string userName = tbUserName.Text.Trim();
            string password = tbPassword.Text.Trim();
            string fileName = tbFileForUpdating.Text.Trim();
            fileName = fileName.Substring(fileName.IndexOf("/") + 1);
            int timeOut = Convert.ToInt32(nudTimeOut.Value);
            // The control values are read even when there is no bag; only the write is skipped.
            if (m_UpdatePropertyBag != null)
            {
                m_UpdatePropertyBag.FileUrl = userName + ":" + password + "@" + serverIp + ":" + port + "/" + fileName;
                m_UpdatePropertyBag.TimeOut = timeOut;
            }
        }
		#endregion
				
		#endregion
        
        #region Linkage Event		
		
        /// <summary>
        /// Unchecking raises CheckedChanged on each box, which also enables Apply.
        /// </summary>
        private void UnCheckGpinAlarmLinkageCheckBoxList()
        {
            ChangeCheckBoxListCheck(m_LinkageGpinAlarmDOCheckBoxList, false);
            ChangeCheckBoxListCheck(m_LinkageGpinAlarmRecordCheckBoxList, false);
            ChangeCheckBoxListCheck(m_LinkageGpinAlarmShootCheckBoxList, false);
        }
        private void UnCheckVideoLoseLinkageCheckBoxList()
        {
            ChangeCheckBoxListCheck(m_LinkageVideoLoseDOCheckBoxList, false);
        }

        /// <summary>
        /// Sets every box in the list to the same state.
        /// </summary>
        private void ChangeCheckBoxListCheck(IList<CheckBox> checkBoxList, bool isChecked)
        {
            for (int i = 0; i < checkBoxList.Count; i++)
            {
                checkBoxList[i].Checked = isChecked;
            }
        }

        /// <summary>
        /// Labels the linkage boxes with channel and device names and removes boxes for channels
        /// the encoder lacks. It reads m_AlarmPropertyBag, so it must run after that bag is loaded
        /// and before the Refresh linkage methods index these lists.
        /// </summary>
        private void InitLinkageCheckBoxListStatus()
        {   
            InitDOCheckBoxListStatus(m_LinkageGpinAlarmDOCheckBoxList);
            InitDOCheckBoxListStatus(m_LinkageVideoLoseDOCheckBoxList);
            InitVideoCheckBoxListStatus(m_LinkageGpinAlarmRecordCheckBoxList);
            InitVideoCheckBoxListStatus(m_LinkageGpinAlarmShootCheckBoxList);
        }

        /// <summary>
        /// DO lists keep one box per entry in AlarmOutputActivatedTimes. The loop runs backward so
        /// removing box i doesn't shift the indexes still to be visited. For example 8 boxes and 4
        /// outputs: indexes 7 to 4 are hidden and removed, and 3 to 0 are labelled for channels 4
        /// to 1.
        /// </summary>
        private void InitDOCheckBoxListStatus(IList<CheckBox> checkBoxList)
        {
            for (int i = checkBoxList.Count - 1; i >= 0; i--)
            {
                int channel = i + 1;
                if (channel <= m_AlarmPropertyBag.AlarmOutputActivatedTimes.Count)
                {
                    DODevice doDevice = m_Encoder.GetEncoderChildrenDevice<DODevice>(channel);
                    if (doDevice != null)
                    {
                        InitCheckBoxName(checkBoxList[i], channel.ToString() + ": " + doDevice.Name);
                    }
                    else
                    {
                        // The no-device label is set directly, without the shortening and tooltip
                        // InitCheckBoxName applies.
                        checkBoxList[i].Text = channel.ToString() + Translation.NoConfig;
                    }
                    checkBoxList[i].Enabled = true;
                }
                else
                {
                    checkBoxList[i].Visible = false;
                    // Removal changes the field's list itself, so later code that indexes it sees
                    // only the kept boxes.
                    checkBoxList.Remove(checkBoxList[i]);
                }
            }
        }

        /// <summary>
        /// Same trimming as the DO lists, but the limit is the AlarmRecord count and the label uses
        /// the camera device on the channel.
        /// </summary>
        private void InitVideoCheckBoxListStatus(IList<CheckBox> checkBoxList)
        {
            for (int i = checkBoxList.Count - 1; i >= 0; i--)
            {
                int channel = i + 1;
                if (channel <= m_AlarmPropertyBag.AlarmRecord.Count)
                {
                    CameraDevice cameraDevice = m_Encoder.GetEncoderChildrenDevice<CameraDevice>(channel);
                    if (cameraDevice != null)
                    {
                        InitCheckBoxName(checkBoxList[i], channel.ToString() + ": " + cameraDevice.Name);
                    }
                    else
                    {
                        checkBoxList[i].Text = channel.ToString() + Translation.NoConfig;
                    }
                    checkBoxList[i].Enabled = true;
                }
                else
                {
                    checkBoxList[i].Visible = false;
                    checkBoxList.Remove(checkBoxList[i]);
                }
            }
        }

        /// <summary>
        /// Names longer than 6 characters are cut to 6 plus "..." with the full name in a tooltip:
        /// "3: Front door" shows as "3: Fro...".
        /// </summary>
        private void InitCheckBoxName(CheckBox checkBox, string name)
        {
            if (name.Length > 6)
            {
                string displayName = name.Substring(0, 6) + "...";
                checkBox.Text = displayName;
                toolTip.SetToolTip(checkBox, name);
            }
            else
            {
                checkBox.Text = name;
            }
        }

        /// <summary>
        /// Shows the settings and linkage group boxes of the chosen alarm type and hides the other
        /// pair; with neither radio button checked nothing changes.
        /// </summary>
        private void SwitchLinkageUI()
        {
            if (rbGpinAlarm.Checked)
            {
                gbGpinAlarm.Visible = true;
                gbGpinAlarmLinkage.Visible = true;
                gbVideoLose.Visible = false;
                gbVideoLoseLinkage.Visible = false;
            }
            else if (rbVideoLose.Checked)
            {
                gbGpinAlarm.Visible = false;
                gbGpinAlarmLinkage.Visible = false;
                gbVideoLose.Visible = true;
                gbVideoLoseLinkage.Visible = true;
            }
        }
        #endregion

        #region Update Method

        /// <summary>
        /// m_Form must be set before InitUpdateImageList, which loads embedded icons through
        /// m_Form's assembly. Both update panels start hidden until a button shows one.
        /// </summary>
        private void InitUpdateControl()
        {
            m_Form = this;
            InitUpdateImageList();
            InitLoadingCircle();
            gbSelectFile.Visible = false;
            gbUpdateTest.Visible = false;
        }

        /// <summary>
        /// Image indexes are fixed by add order: the file list uses 0 for files, and the directory
        /// tree uses 0 closed folder, 1 open folder and 2 host, which the browse handler gives the
        /// root node.
        /// </summary>
        private void InitUpdateImageList()
        {
            ImageList lvImageList = new ImageList();
            // GetManifestResourceStream returns null when no resource has this name, and the
            // Bitmap constructor then fails.
            lvImageList.Images.Add(new System.Drawing.Bitmap(m_Form.GetType().Assembly.GetManifestResourceStream("EncoderConfiguration.Resources.file.ico")));            
            lvFileList.SmallImageList = lvImageList;

            ImageList tvImageList = new ImageList();
            tvImageList.Images.Add(ResourceService.GetBitmap("ProjectBrowser.Folder.Closed"));
            tvImageList.Images.Add(ResourceService.GetBitmap("ProjectBrowser.Folder.Open"));
            tvImageList.Images.Add(new System.Drawing.Bitmap(m_Form.GetType().Assembly.GetManifestResourceStream("EncoderConfiguration.Resources.host.ico")));
            tvDirectoryList.ImageList = tvImageList;
        }

        /// <summary>
        /// The spinner starts inactive and lives inside the update test group box, so its location
        /// is relative to that box.
        /// </summary>
        private void InitLoadingCircle()
        {
            loadingCircle.Active = false;
            loadingCircle.Color = Color.Green;
            loadingCircle.InnerCircleRadius = 6;
            loadingCircle.Location = new System.Drawing.Point(10, 22);
            loadingCircle.NumberSpoke = 9;
            loadingCircle.OuterCircleRadius = 7;
            loadingCircle.RotationSpeed = 80;
            loadingCircle.Size = new System.Drawing.Size(25, 23);
            loadingCircle.SpokeThickness = 4;
            loadingCircle.StylePreset = LoadingCircle.StylePresets.Firefox;
            gbUpdateTest.Controls.Add(loadingCircle);
        }

        #endregion

        #region Update Event

        /// <summary>
        /// Checks the server fields, creates a new FtpClient stored in m_FtpClient for later
        /// downloads, and stops if listing "/" returns null. On success it shows the file selection
        /// panel and a tree whose single root is named after the server text.
        /// </summary>
        private void btnBrowseDownloadFile_Click(object sender, EventArgs e)
        {
            if (!ValidateUri(false))
            {
                return;
            }
            System.Net.NetworkCredential nc = new System.Net.NetworkCredential(tbUserName.Text.Trim(), tbPassword.Text.Trim());
            m_FtpClient = new FtpClient(tbFTPServerIP.Text.Trim(), Convert.ToInt32(nudPort.Value), nc, Convert.ToInt32(nudTimeOut.Value), m_Form);
            if (m_FtpClient.GetFullDirectoryList("/") == null)
            {
                return;
            }
            gbSelectFile.Visible = true;
            gbUpdateTest.Visible = false;
            tvDirectoryList.Nodes.Clear();
            lvFileList.Clear();
            TreeNode rootNode = new TreeNode(tbFTPServerIP.Text);
            AddDummyNode(rootNode);
            tvDirectoryList.Nodes.Add(rootNode);
            // The node just added is the last one, i.e. rootNode; index 2 is the host icon.
            TreeNode currentNode = tvDirectoryList.Nodes[tvDirectoryList.Nodes.Count - 1];
            currentNode.ImageIndex = 2;
        }

        /// <summary>
        /// Downloads each file in the ';'-separated selection with the m_FtpClient made by the
        /// browse handler, so browsing has to happen first. Empty entries are dropped, and each
        /// file is saved under the name after its last '/', e.g. "/a/x.bin;/b/y.bin" is saved as
        /// C:\x.bin and C:\y.bin.
        /// </summary>
        private void btnUpdateTest_Click(object sender, EventArgs e)
        {
            if (!ValidateUri(true))
            {
                return;
            }
            if (tbFileForUpdating.Text.Trim() == string.Empty)
            {
                MessageService.ShowMessage(Translation.SelectFile);
                return;
            }
            gbSelectFile.Visible = false;
            gbUpdateTest.Visible = true;
            string[] fileNames = tbFileForUpdating.Text.Trim().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < fileNames.Length; i++)
            {
                MakeUpdateTestControlInvisible();
                // The 1-based file number fills the placeholder in the status text.
                lblDirection.Text = string.Format(Translation.DownloadingTip, i + 1);
                string downloadFileName = "C:\\" + fileNames[i].Substring(fileNames[i].LastIndexOf("/") + 1);
                // DoEvents lets the label repaint before the blocking download starts.
                Application.DoEvents();                
                m_FtpClient.DownloadFile(fileNames[i], downloadFileName);
                string direction = string.Format(Translation.DownloadedTip, i + 1, downloadFileName);
                // Status texts over 50 characters are cut to 50 plus "..." with the full text in a
                // tooltip.
                if (direction.Length > 50)
                {
                    string displayName = direction.Substring(0, 50) + "...";
                    lblDirection.Text = displayName;
                    toolTip.SetToolTip(lblDirection, direction);
                }
                else
                {
                    lblDirection.Text = direction;
                }
            }
        }

        /// <summary>
        /// After the user confirms, fills the update bag, starts the update and blocks in the modal
        /// waiting form until it closes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (MessageService.AskQuestion(Translation.AskUpdate))
            {
                try
                {
                    if (ValidateUri(true))
                    {
                        try
                        {
                            PrepareUpdate();
                            // Finished is subscribed before StartSet so completion can't be
                            // missed.
                            m_UpdateOperation.Finished += new EventHandler(UpdateOperation_Finished);
                            m_UpdateOperation.StartSet();
                            // Cancel on the waiting form is passed to the operation.
                            WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_UpdateOperation.OnCanceled);
                            WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                            WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Process, Translation.SetUpdate, Translation.Operating));
                            WaitingForm.Instance.ShowDetails = true;
                            WaitingForm.Instance.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            // A new delegate for the same method and target counts as equal, so
                            // this removes the earlier subscription.
                            m_UpdateOperation.Finished -= new EventHandler(UpdateOperation_Finished);
                            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_UpdateOperation.OnCanceled);
                            m_UpdateOperation.OnCanceled(null, EventArgs.Empty);
                            WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Fail, Translation.SetUpdate, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                            WaitingForm.Instance.Completed = true;
                            // The failure may happen before ShowDialog was reached, so the dialog
                            // is opened here only if it isn't already showing.
                            if (!WaitingForm.Instance.Visible)
                            {
                                WaitingForm.Instance.ShowDetails = true;
                                WaitingForm.Instance.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from ValidateUri or from showing the failure are logged only; the
                    // user sees no message.
                    LoggingService.Error(ex);
                }
            }
        }

        #endregion  
  
    }
}
