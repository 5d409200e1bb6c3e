/*
 * Fetches configuration groups from an encoder through operation objects, shows their progress in
 * a shared modal WaitingForm, and copies the resulting property bags into the form's controls.
 * Each retrieval follows the same sequence: attach a Finished handler, start the get, attach the
 * dialog's Cancelled event and block on ShowDialog, then refresh the controls once the dialog
 * closes. Each Finished handler detaches both subscriptions and either closes the dialog on
 * success or leaves it open, marked completed, with the error text. InitUI applies localized
 * captions and detaches the combo box retrieval handlers while RefreshConfiguration fills the
 * controls, then reattaches them. The remaining handlers toggle the Ok/Apply buttons, the
 * heartbeat period field and the alarm linkage checkbox columns.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using TORTAVIA.NetView.UI;
using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Controls;
using ICSharpCode.Core;

namespace EncoderConfiguration
{
    public partial class MainForm : Form
    {
        #region serialPort

        #region private EncoderConfiguration Functions

        /// <summary>
        /// Runs when the serial port operation reports completion. On success it closes the dialog,
        /// which ends the modal wait. On failure it keeps the dialog open with Completed set, so
        /// the error stays visible until the user dismisses it.
        /// </summary>
        private void RetrieveSerialPort_Finished(object sender, EventArgs e)
        {
            // Both subscriptions are removed before anything else, because every retrieval adds
            // them again; if they stayed, repeated retrievals would stack handlers and one
            // completion would run this method several times.
            m_SerialPortOperation.Finished -= RetrieveSerialPort_Finished;
            WaitingForm.Instance.Cancelled -= m_SerialPortOperation.OnCanceled;

            if ( m_SerialPortOperation.IsOperateSucceeded )
            {
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Succeed, Translation.SetSerialPort, Translation.Successful ) );
                WaitingForm.Instance.Close();
            }
            else
            {
                // The failure line joins the translated "failed" text with the operation's
                // ErrorInfo, so the user sees the cause reported by the operation itself.
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Fail, Translation.SetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_SerialPortOperation.ErrorInfo ) );
                WaitingForm.Instance.Completed = true;
            }
        }

        #endregion

        #endregion

        #region GpinAlarm

        #region private EncoderConfiguration Functions

        /// <summary>
        /// Reads the GPIN alarm settings for the currently selected DI and shows them once the
        /// modal progress dialog closes. Any exception raised before or after the dialog is shown
        /// ends up in the catch block, which reports it in the same dialog.
        /// </summary>
        private void RetrieveGpinAlarm()
        {
            try
            {
                PrepareGpinAlarm();

                // Finished is attached before StartGet so that a completion arriving straight
                // after the start is still handled.
                m_GpinAlarmOperation.Finished += RetrieveGpinAlarm_Finished;
                m_GpinAlarmOperation.StartGet();

                // Cancel from the dialog is routed to the operation only while the wait is in
                // progress; the Finished handler or the catch block removes it again.
                WaitingForm.Instance.Cancelled += m_GpinAlarmOperation.OnCanceled;

                WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                WaitingForm.Instance.ShowDetails = true;
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Operating, Translation.GetGpinAlarm, Translation.Operating ) );
                // ShowDialog blocks here until the Finished handler closes the form on success, or
                // until the user closes it after a failure or a cancel.
                WaitingForm.Instance.ShowDialog();

                // Runs in every case where ShowDialog returns without throwing, including after a
                // failed or cancelled get, so the controls are refreshed from whatever the
                // operation now holds.
                RefreshGpinAlarm();
            }
            catch ( Exception ex )
            {
                // Undoes both subscriptions and cancels the operation directly with a null sender,
                // so an operation that may already have started is stopped and cannot later call
                // the Finished handler. Removing a delegate that was never added is a no-op for
                // ordinary events, so this is harmless if the exception came from
                // PrepareGpinAlarm.
                m_GpinAlarmOperation.Finished -= RetrieveGpinAlarm_Finished;
                WaitingForm.Instance.Cancelled -= m_GpinAlarmOperation.OnCanceled;
                m_GpinAlarmOperation.OnCanceled( null, EventArgs.Empty );

                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Fail, Translation.GetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message ) );
                WaitingForm.Instance.Completed = true;

                // If the exception happened before ShowDialog, or inside RefreshGpinAlarm after
                // the dialog had closed, the form is hidden, so it is shown again modally to
                // present the error line added just above.
                if ( !WaitingForm.Instance.Visible )
                {
                    WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                    WaitingForm.Instance.ShowDetails = true;
                    WaitingForm.Instance.ShowDialog();
                }
            }
        }
        #endregion

        #region event Functions

        /// <summary>
        /// Mirrors the serial port handler for the GPIN alarm get: it detaches first, then closes
        /// the dialog on success or leaves it open with the operation's ErrorInfo on failure.
        /// </summary>
        private void RetrieveGpinAlarm_Finished(object sender, EventArgs e)
        {
            m_GpinAlarmOperation.Finished -= RetrieveGpinAlarm_Finished;
            WaitingForm.Instance.Cancelled -= m_GpinAlarmOperation.OnCanceled;

            if ( m_GpinAlarmOperation.IsOperateSucceeded )
            {
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Succeed, Translation.GetGpinAlarm, Translation.Successful ) );
                WaitingForm.Instance.Close();
            }
            else
            {
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Fail, Translation.GetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_GpinAlarmOperation.ErrorInfo ) );
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion
        #endregion

        #region VideoLose

        #region private Functions

        /// <summary>
        /// Same sequence as the GPIN alarm retrieval, but using the video-loss operation, its step
        /// text and RefreshVideoLose. The catch block likewise cancels the operation and makes sure
        /// the error is shown in the dialog.
        /// </summary>
        private void RetrieveVideoLose()
        {
            try
            {
                PrepareVideoLose();

                // The handler is attached before the get starts, so an immediate completion is not
                // lost.
                m_VideoLoseOperation.Finished += RetrieveVideoLose_Finished;
                m_VideoLoseOperation.StartGet();

                WaitingForm.Instance.Cancelled += m_VideoLoseOperation.OnCanceled;

                WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                WaitingForm.Instance.ShowDetails = true;
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Operating, Translation.GetVideoLose, Translation.Operating ) );
                // Blocks until success closes the form or the user closes it after an error or
                // cancel; RefreshVideoLose then runs in either case.
                WaitingForm.Instance.ShowDialog();

                RefreshVideoLose();
            }
            catch ( Exception ex )
            {
                // Detaches and cancels so that a half-started operation cannot call back into the
                // form after the error has been reported.
                m_VideoLoseOperation.Finished -= RetrieveVideoLose_Finished;
                WaitingForm.Instance.Cancelled -= m_VideoLoseOperation.OnCanceled;
                m_VideoLoseOperation.OnCanceled( null, EventArgs.Empty );

                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Fail, Translation.GetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message ) );
                WaitingForm.Instance.Completed = true;

                // The dialog is shown again only when it is not already on screen, so that an
                // exception thrown after the modal wait still reaches the user.
                if ( !WaitingForm.Instance.Visible )
                {
                    WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                    WaitingForm.Instance.ShowDetails = true;
                    WaitingForm.Instance.ShowDialog();
                }
            }
        }

        #endregion

        #region event Functions

        /// <summary>
        /// Detaches its own subscriptions before reporting, so the next video-loss retrieval starts
        /// from a single handler.
        /// </summary>
        private void RetrieveVideoLose_Finished(object sender, EventArgs e)
        {
            m_VideoLoseOperation.Finished -= RetrieveVideoLose_Finished;
            WaitingForm.Instance.Cancelled -= m_VideoLoseOperation.OnCanceled;

            if ( m_VideoLoseOperation.IsOperateSucceeded )
            {
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Succeed, Translation.GetVideoLose, Translation.Successful ) );
                WaitingForm.Instance.Close();
            }
            else
            {
                WaitingForm.Instance.AddStepInfo( new StepInfo( StepState.Fail, Translation.GetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_VideoLoseOperation.ErrorInfo ) );
                WaitingForm.Instance.Completed = true;
            }
        }

        #endregion
        
        #endregion

        #region event

        /// <summary>
        /// On the tab at index 4, Ok and Apply are disabled and Apply's current state is saved in
        /// m_ApplyButtonOldStatus. Selecting any other tab re-enables Ok and restores Apply from
        /// that saved value. Example: Apply is enabled, the user opens tab 4 (both disabled) and
        /// then tab 0, so Apply becomes enabled again.
        /// </summary>
        private void tcConfiguration_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( ( sender as TabControl ).SelectedIndex == 4)
            {
                m_ApplyButtonOldStatus = btnApply.Enabled;
                btnOk.Enabled = false;
                btnApply.Enabled = false;
            }
            else
            {
                btnOk.Enabled = true;
                btnApply.Enabled = m_ApplyButtonOldStatus;
            }
        }

        #region RetrieveEvent

        /// <summary>
        /// Changing either the serial port or the video channel selection re-reads the serial port
        /// settings from the device.
        /// </summary>
        private void cbSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            RetrieveSerialPort();
        }

        private void cbVideoId_SelectedIndexChanged(object sender, EventArgs e)
        {
            RetrieveSerialPort();
        }

        /// <summary>
        /// Selecting another DI re-reads that input's GPIN alarm settings.
        /// </summary>
        private void cbGpinId_SelectedIndexChanged(object sender, EventArgs e)
        {
            RetrieveGpinAlarm();
        }

        /// <summary>
        /// Selecting another video channel re-reads its video-loss settings.
        /// </summary>
        private void cbVideoLoseVideoId_SelectedIndexChanged(object sender, EventArgs e)
        {
            RetrieveVideoLose();
        }

        #endregion

        #region Checked change

        /// <summary>
        /// Toggling either alarm-enabled checkbox re-evaluates the linkage controls through
        /// SwitchLinkageUI.
        /// </summary>
        private void checkBoxGpinAlarmEnabled_CheckedChanged( object sender, EventArgs e )
        {
            SwitchLinkageUI();
        }

        private void checkBoxVideoLoseAlarmEnabled_CheckedChanged( object sender, EventArgs e )
        {
            SwitchLinkageUI();
        }

        #endregion

        #region Alarm Linkage

        /// <summary>
        /// The button's own text holds the view state. With "&gt;" the DO checkboxes are visible; a
        /// click hides them, shows the record and shoot columns, and changes the text to "&lt;"
        /// with a ViewDO tooltip. With "&lt;" the reverse happens. Any other text does nothing.
        /// </summary>
        private void btnSwitchAlarmLinkageUI_Click( object sender, EventArgs e )
        {
            Button btn = sender as Button;
            // All three checkbox lists are walked on every click, so a list with zero entries
            // simply skips its loop and only the labels change.
            if (btn.Text == ">")
            {
                btn.Text = "<";
                toolTip.SetToolTip(btn, Translation.ViewDO);
                for ( int i = 0; i < m_LinkageGpinAlarmDOCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmDOCheckBoxList[i].Visible = false;
                }
                for ( int i = 0; i < m_LinkageGpinAlarmRecordCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmRecordCheckBoxList[i].Visible = true;
                }
                for ( int i = 0; i < m_LinkageGpinAlarmShootCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmShootCheckBoxList[i].Visible = true;
                }
                lblGpinAlarmDOOutput.Visible = false;
                lblGpinAlarmRecord.Visible = true;
                lblGpinAlarmShoot.Visible = true;
            }
            else if (btn.Text == "<")
            {
                btn.Text = ">";
                toolTip.SetToolTip(btn, Translation.ViewRecordShoot);
                for ( int i = 0; i < m_LinkageGpinAlarmDOCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmDOCheckBoxList[i].Visible = true;
                }
                for ( int i = 0; i < m_LinkageGpinAlarmRecordCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmRecordCheckBoxList[i].Visible = false;
                }
                for ( int i = 0; i < m_LinkageGpinAlarmShootCheckBoxList.Count; i++ )
                {
                    m_LinkageGpinAlarmShootCheckBoxList[i].Visible = false;
                }

                lblGpinAlarmDOOutput.Visible = true;
                lblGpinAlarmRecord.Visible = false;
                lblGpinAlarmShoot.Visible = false;
                
            }
        }
        #endregion

        #region InitResources

        /// <summary>
        /// Re-applies every caption whenever the resource service reports a language change.
        /// </summary>
        private void LanguageChanged( object sender, EventArgs e )
        {
            InitUIByResources();
        }

        /// <summary>
        /// Sets only the captions of group boxes, labels, buttons, checkboxes, tab pages and the
        /// form title from Translation; no control values are touched, so it can run at any time
        /// without changing entered data.
        /// </summary>
        private void InitUIByResources()
        {
            gbBasicInfo.Text = Translation.BasicInformation;
            lblID0.Text = Translation.ID;
            lblName0.Text = Translation.EncoderName;

            gbIP.Text = Translation.IP;
            lblNetId.Text = Translation.NetId;
            lblGateway.Text = Translation.Gateway;
            lblControlPort.Text = Translation.ControlPort;
            lblSipPort.Text = Translation.SipPort;
            lblIpAddress.Text = Translation.IpAddress;
            lblSubnetMask.Text = Translation.SubnetMask;
            lblMainDNS.Text = Translation.MainDNS;
            lblSubDNS.Text = Translation.SubDNS;

            gbNetManageServer.Text = Translation.NetManageServer;
            lblAlarmServerIp.Text = Translation.AlarmServerIp;
            lblAlarmServerPort.Text = Translation.AlarmServerPort;
            lblAlarmUrl.Text = Translation.AlarmUrl;
            lblRegisterServerIp.Text = Translation.RegisterServerIp;
            lblRegiaterServerPort.Text = Translation.RegiaterServerPort;
            lblHeartBeatServerIp.Text = Translation.HeartBeatServerIp;
            lblHeartBeatServerPort.Text = Translation.HeartBeatServerPort;
            lblEnableHeartBeat.Text = Translation.EnableHeartBeat;
            lblHeartBeatPeriod.Text = Translation.HeartBeatPeriod;

            btnReboot.Text = Translation.Reboot;

            gbSerialPortBasic.Text = Translation.SerialPortBasic;
            lblSerialPort.Text = Translation.SerialPortID;
            lblVideoId.Text = Translation.VideoId;

            gbSerialPortParameter.Text = Translation.SerialPortParameter;
            lblMode.Text = Translation.Mode;
            lblParity.Text = Translation.Parity;
            lblDataBit.Text = Translation.DataBit;
            lblDecoderType.Text = Translation.DecoderType;
            lblBaudRate.Text = Translation.BaudRate;
            lblFlowControl.Text = Translation.FlowControl;
            lblStopBit.Text = Translation.StopBit;
            lblDecoderAddress.Text = Translation.DecoderAddress;

            gbDisk.Text = Translation.Disk;
            checkBoxConnectionDetectionEnabled.Text = Translation.ConnectionDetectionEnabled;
            checkBoxDiskErrorAlarmEnabled.Text = Translation.DiskErrorAlarmEnabled;
            checkBoxDiskFullAlarmEnabled.Text = Translation.DiskFullAlarmEnabled;
            lblDiskFullHighThreshold.Text = Translation.DiskFullHighThreshold;
            lblDiskFullLowThreshold.Text = Translation.DiskFullLowThreshold;

            gbPhoto.Text = Translation.Photo;
            lblPhotoResolution.Text = Translation.PhotoResolution;
            lblPhotoQuality.Text = Translation.PhotoQuality;
            lblShootTimes.Text = Translation.ShootTimes;
            tpAlarmRecord.Text = Translation.AlarmRecord;
            tpAlarmOutputActivatedTimes.Text = Translation.AlarmOutputActivatedTimes;

            gbLinkageType.Text = Translation.LinkageType;
            lblLinkageType.Text = Translation.Select;
            rbGpinAlarm.Text = Translation.GpinAlarmType;
            rbVideoLose.Text = Translation.VideoLoseType;
            gbVideoLose.Text = Translation.VideoLoseType;
            lblVideoLoseVideoId.Text = Translation.VideoChannelColon;
            checkBoxVideoLoseAlarmEnabled.Text = Translation.VideoLoseAlarmEnabled;
            gbVideoLoseLinkage.Text = Translation.LinkageConfiguration;
            lblVideoLoseDOOutput.Text = Translation.SelectDO;
            gbGpinAlarm.Text = Translation.GpinAlarmType;
            lblGpinId.Text = Translation.DIId;
            checkBoxGpinAlarmEnabled.Text = Translation.GpinAlarmEnabled;
            lblGpinAlarmStatus.Text = Translation.GpinAlarmStatus;
            btnRestart.Text = Translation.Reboot;
            gbGpinAlarmLinkage.Text = Translation.LinkageConfiguration;
            lblGpinAlarmDOOutput.Text = Translation.SelectDO;
            lblGpinAlarmRecord.Text = Translation.GpinAlarmRecord;
            lblGpinAlarmShoot.Text = Translation.GpinAlarmShoot;

            gbUpdateParameter.Text = Translation.UpdateParameter;
            lblFTPServerIP.Text = Translation.FTPServerIP;
            lblPort.Text = Translation.FtpPort;
            lblUserName.Text = Translation.UserName;
            lblPassword.Text = Translation.UserPassword;
            checkBoxAnonymous.Text = Translation.Anonymous;
            lblFileForUpdating.Text = Translation.FileForUpdating;
            btnBrowseDownloadFile.Text = Translation.BrowseDownloadFile;
            lblTimeOut.Text = Translation.TimeOut;
            btnUpdateTest.Text = Translation.UpdateTest;
            btnUpdate.Text = Translation.UpdateDo;
            gbSelectFile.Text = Translation.BrowseFile;
            lblFTPDirectoryList.Text = Translation.FTPDirectoryList;
            lblFTPFileList.Text = Translation.FTPFileList;
            gbUpdateTest.Text = Translation.UpdateTestInfo;
            lblBuildProtocol.Text = Translation.BuildProtocol;
            lblBuildProtocolEnd.Text = Translation.Completed;
            lblConnectServer.Text = Translation.CommunicateServerValidate;
            lblConnectServerEnd.Text = Translation.Completed;
            lblDownloadFile.Text = Translation.DownloadFile;
            lblDownloadFileEnd.Text = Translation.Completed;

            btnOk.Text = Translation.Ok;
            btnCancel.Text = Translation.Cancel;
            btnApply.Text = Translation.Apply;
            Text = Translation.EncoderAdvancedConfiguration;

            tpBasic.Text = Translation.BasicConfiguration;
            tpSerialPort.Text = Translation.SerialPortConfiguration;
            tpAlarm.Text = Translation.AlarmConfiguration;
            tpLink.Text = Translation.LinkageConfiguration;
            tpUpdate.Text = Translation.UpdateConfiguration;
        }
        #endregion

        #endregion

        #region private Encoder Setting Functions

        /// <summary>
        /// Init user interface
        /// </summary>
        private void InitUI()
        {
            // The language subscription is made before the first caption pass so that later
            // language switches keep the form's text up to date.
            ResourceService.LanguageChanged += LanguageChanged;
            InitUIByResources();
            // The retrieval handlers are detached while RefreshConfiguration writes combo box
            // selections; otherwise each write would fire SelectedIndexChanged and start a device
            // query with its own modal dialog. AddRetrieveEvent reattaches them only after the
            // form has been filled.
            RemoveRetrieveEvent();
            ValidatIP();
            RefreshConfiguration();
            InitSpecificUI();
            AddRetrieveEvent();
        }

        private void InitSpecificUI()
        {
            // Both tab controls start on their first page each time the form is initialized.
            tcConfiguration.SelectedIndex = 0;
            tcAlarm.SelectedIndex = 0;
            ChangesLinkApply();
            InitApply();
        }

        private void InitLinkageUI()
        {
            InitLinkageCheckBoxListStatus();
        }

        private void InitLinkageSpecificUI()
        {
            // CheckedChanged fires only when the value actually changes, so SwitchLinkageUI is
            // also called explicitly to cover the case where the radio button was already checked.
            rbGpinAlarm.Checked = true;
            SwitchLinkageUI();
            // The ">" text with the ViewRecordShoot tooltip is the same state that the switch
            // button's "<" branch produces, which keeps the click handler's text toggle
            // consistent.
            btnSwitchAlarmLinkageUI.Text = ">";
            toolTip.SetToolTip(btnSwitchAlarmLinkageUI, Translation.ViewRecordShoot);
        }


        private void cbEnableHeartBeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's Value is converted to an integer, and only 1 enables the period
            // field. Example: Value "1" gives 1, so the field is enabled; "0" gives 0, so it is
            // disabled.
            int value = Convert.ToInt32((cbEnableHeartBeat.SelectedItem as ComboBoxItem).Value);
            nudHeartBeatPeriod.Enabled = (value == 1) ? true : false;
        }

        private void rbGpinAlarm_CheckedChanged(object sender, EventArgs e)
        {
            SwitchLinkageUI();
        }

        /// <summary>
        /// A fresh EventHandler removes the existing subscription because delegates compare equal
        /// by target and method. Removing one that is not attached is a no-op, so calling this
        /// twice is harmless, whereas AddRetrieveEvent must not run twice without a removal in
        /// between or each selection change would trigger two retrievals.
        /// </summary>
        private void RemoveRetrieveEvent()
        {
            cbSerialPort.SelectedIndexChanged -= new System.EventHandler(cbSerialPort_SelectedIndexChanged);
            cbVideoId.SelectedIndexChanged -= new System.EventHandler(cbVideoId_SelectedIndexChanged);
            cbGpinId.SelectedIndexChanged -= new System.EventHandler(cbGpinId_SelectedIndexChanged);
            cbVideoLoseVideoId.SelectedIndexChanged -= new System.EventHandler(cbVideoLoseVideoId_SelectedIndexChanged);
        }

        private void AddRetrieveEvent()
        {
            cbSerialPort.SelectedIndexChanged += new System.EventHandler(cbSerialPort_SelectedIndexChanged);
            cbVideoId.SelectedIndexChanged += new System.EventHandler(cbVideoId_SelectedIndexChanged);
            cbGpinId.SelectedIndexChanged += new System.EventHandler(cbGpinId_SelectedIndexChanged);
            cbVideoLoseVideoId.SelectedIndexChanged += new System.EventHandler(cbVideoLoseVideoId_SelectedIndexChanged);
        }

        /// <summary>
        /// Refresh the Encoder configuration
        /// </summary>
        private void RefreshConfiguration()
        {
            // Each Refresh method pulls its operation's AsyncPropertyBag into a field and copies
            // it into the controls. A group with no data yet is skipped, and the others still
            // refresh.
            RefreshBasicInfo();
            RefreshIpInfo();
            RefreshNetInfo();
            RefreshSerialPort();
            RefreshAlarm();
            RefreshInOut();
            RefreshLinkage();
            RefreshUpdate();
        }

        #region basic info
        private void RefreshBasicInfo()
        {
            // The bag field is overwritten even when the bag is null, and the early return leaves
            // the text boxes holding their previous contents.
            m_BasicInfoPropertyBag = m_BasicInfoOperation.AsyncPropertyBag;
            if ( null == m_BasicInfoPropertyBag )
            {
                return;
            }

            tbPUId.Text = m_BasicInfoPropertyBag.EncoderID;
            tbPUName.Text = m_BasicInfoPropertyBag.EncoderName;
            tbPUPassword.Text = m_BasicInfoPropertyBag.EncoderPassword;

        }
        #endregion

        #region Ip
        private void RefreshIpInfo()
        {
            m_IpInfoPropertyBag = m_IpInfoOperation.AsyncPropertyBag;
            if ( null == m_IpInfoPropertyBag )
            {
                return;
            }

            // Numeric fields go through RefreshNumericUpDown and text fields are assigned
            // directly, following the same split used by the other Refresh methods.
            RefreshNumericUpDown( nudNetId, m_IpInfoPropertyBag.NetId );
            tbIpAddress.Text = m_IpInfoPropertyBag.IpAddress;
            tbSubnetMask.Text = m_IpInfoPropertyBag.SubnetMask;
            tbMainDNS.Text = m_IpInfoPropertyBag.DNS;
            tbGateway.Text = m_IpInfoPropertyBag.Gateway;
            RefreshNumericUpDown( nudControlPort, m_IpInfoPropertyBag.ControlPort );
            RefreshNumericUpDown( nudSipPort, m_IpInfoPropertyBag.SipPort );
        }
        #endregion

        #region Net
        private void RefreshNetInfo()
        {
            // A null bag means there is no network data yet, so the server fields are left as they
            // are.
            m_NetPropertyBag = m_NetOperation.AsyncPropertyBag;
            if ( null == m_NetPropertyBag )
            {
                return;
            }

            tbAlarmServerIp.Text = m_NetPropertyBag.AlarmServerIp;
            RefreshNumericUpDown( nudAlarmServerPort, m_NetPropertyBag.AlarmServerPort );
            tbAlarmUrl.Text = m_NetPropertyBag.AlarmUrl;
            tbRegisterServerIp.Text = m_NetPropertyBag.RegisterServerIp;
            RefreshNumericUpDown( nudRegiaterServerPort, m_NetPropertyBag.RegiaterServerPort );
            RefreshComboBox( cbEnableHeartBeat, m_NetPropertyBag.EnableHeartBeat );
            tbHeartBeatServerIp.Text = m_NetPropertyBag.HeartBeatServerIp;
            RefreshNumericUpDown( nudHeartBeatServerPort, m_NetPropertyBag.HeartBeatServerPort );
            RefreshNumericUpDown( nudHeartBeatPeriod, m_NetPropertyBag.HeartBeatPeriod );
        }
        #endregion

        #region serial port

        private void RefreshSerialPort()
        {
            m_SerialPortPropertyBag = m_SerialPortOperation.AsyncPropertyBag;
            if ( null == m_SerialPortPropertyBag )
            {
                return;
            }

            // Setting these two selections would start a serial port retrieval if their handlers
            // were attached; InitUI detaches them beforehand.
            RefreshComboBox( cbSerialPort, m_SerialPortPropertyBag.SerialPort );
            RefreshComboBox( cbVideoId, m_SerialPortPropertyBag.VideoId );

            RefreshComboBox( cbBaudRate, m_SerialPortPropertyBag.BaudRate );
            RefreshComboBox( cbDataBit, m_SerialPortPropertyBag.DataBit );
            RefreshComboBox( cbParity, m_SerialPortPropertyBag.Parity );
            RefreshComboBox( cbStopBit, m_SerialPortPropertyBag.StopBit );
            RefreshComboBox( cbMode, m_SerialPortPropertyBag.Mode );
            RefreshComboBox( cbFlowControl, m_SerialPortPropertyBag.FlowControl );
            RefreshComboBox( cbDecoderType, m_SerialPortPropertyBag.DecoderType );
            RefreshNumericUpDown( nudDecoderAddress, m_SerialPortPropertyBag.DecoderAddress );

            // The mode string decides whether the decoder fields apply. "RS232" disables them and
            // forces index 0 and address 0, overriding the values set just above, so cbDecoderType
            // needs at least one item. "RS485" enables them, and any other mode leaves their
            // Enabled state unchanged.
            if (m_SerialPortPropertyBag.Mode == "RS232")
            {
                cbDecoderType.Enabled = false;
                nudDecoderAddress.Enabled = false;
                cbDecoderType.SelectedIndex = 0;
                nudDecoderAddress.Value = 0;
            }
            else if (m_SerialPortPropertyBag.Mode == "RS485")
            {
                cbDecoderType.Enabled = true;
                nudDecoderAddress.Enabled = true;
            }
        }

        #endregion

        #region alarm
        private void RefreshAlarm()
        {
            // RefreshAlarmBasicInfo has to run first, because the grids read m_AlarmPropertyBag,
            // which it assigns.
            RefreshAlarmBasicInfo();
            RefreshDataGridView();
        }

        private void RefreshAlarmBasicInfo()
        {
            m_AlarmPropertyBag = m_AlarmOperation.AsyncPropertyBag;
            if ( null == m_AlarmPropertyBag )
            {
                return;
            }

            RefreshCheckBox( checkBoxConnectionDetectionEnabled, m_AlarmPropertyBag.ConnectionDetectionEnabled );
            RefreshNumericUpDown( nudDiskFullHighThreshold, m_AlarmPropertyBag.DiskFullHighThreshold );
            RefreshNumericUpDown( nudDiskFullLowThreshold, m_AlarmPropertyBag.DiskFullLowThreshold );
            RefreshCheckBox( checkBoxDiskFullAlarmEnabled, m_AlarmPropertyBag.DiskFullAlarmEnabled );
            RefreshCheckBox( checkBoxDiskErrorAlarmEnabled, m_AlarmPropertyBag.DiskErrorAlarmEnabled );
            RefreshComboBox( cbPhotoResolution, m_AlarmPropertyBag.PhotoResolution );
            RefreshComboBox( cbPhotoQuality, m_AlarmPropertyBag.PhotoQuality );
            RefreshNumericUpDown( nudShootTimes, m_AlarmPropertyBag.ShootTimes );
        }
        #endregion

        #region InOut

        /// <summary>
        /// Only stores the in/out bag; no controls are filled from it here.
        /// </summary>
        private void RefreshInOut()
        {
            m_InOutPropertyBag = m_InOutOperation.AsyncPropertyBag;
        }

        #endregion

        #region linkage

        /// <summary>
        /// The checkbox lists are prepared, the linkage combo boxes filled and the UI populated
        /// from data; the last step then selects GPIN alarm as the linkage type and resets the
        /// switch button.
        /// </summary>
        private void RefreshLinkage()
        {
            InitLinkageUI();
            InitLinkageComboBox();
            RefreshLinkageUI();
            InitLinkageSpecificUI();
        }
        #endregion

        #region update

        /// <summary>
        /// Only stores the update bag; the update tab's controls are not filled here.
        /// </summary>
        private void RefreshUpdate()
        {
            m_UpdatePropertyBag = m_UpdateOperation.AsyncPropertyBag;
        }

        #endregion

        /// <summary>
        /// Each grid is rebuilt first, and its editing combo box is then bound to that grid's
        /// column, so the binding sees the newly added columns.
        /// </summary>
        private void RefreshDataGridView()
        {
            RefreshAlarmRecordDataGridView();
            BandComboBoxWithAlarmRecordDataGridView();
            RefreshAlarmOutputActivatedTimesDataGridView();
            BandComboBoxWithAlarmOutputActivatedTimesDataGridView();
        }

        private void RefreshAlarmRecordDataGridView()
        {
            // Columns and rows are both cleared before being re-added, so refreshing again does
            // not duplicate columns or rows.
            dgvAlarmRecord.Columns.Clear();
            dgvAlarmRecord.Rows.Clear();
            dgvAlarmRecord.Columns.Add( videoIdColumnName, Translation.VideoChannel );
            dgvAlarmRecord.Columns.Add( alarmPreRecordTimeColumnName, Translation.PreRecord );
            dgvAlarmRecord.Columns.Add( alarmRecordTimeColumnName, Translation.RecordTime );

            // One row is added per alarm record entry; an empty AlarmRecord list leaves the grid
            // with headers only.
            for ( int i = 0; i < m_AlarmPropertyBag.AlarmRecord.Count; i++ )
            {
                int videoId = m_AlarmPropertyBag.AlarmRecord[i].VideoId;
                // The channel label uses the matching camera's name when the encoder has a child
                // camera with that id. Example: id 3 with a camera named "Gate" gives "3: Gate";
                // with no camera it gives "3" followed directly by the NoConfig text, with no
                // separator.
                CameraDevice device = m_Encoder.GetEncoderChildrenDevice<CameraDevice>( videoId );
                string videoIdName = string.Empty;
                if (null != device)
                {
                    videoIdName = videoId.ToString() + ": " + device.Name;
                }
                else
                {
                    videoIdName = videoId.ToString() + Translation.NoConfig;
                }
                object[] obj = new object[] { videoIdName, m_AlarmPropertyBag.AlarmRecord[i].AlarmPreRecordTime, m_AlarmPropertyBag.AlarmRecord[i].AlarmRecordTime };
                dgvAlarmRecord.Rows.Add( obj );
            }
            dgvAlarmRecord.RowTemplate.Height = 21;

            // Users cannot add rows, so the grid only ever holds one row per record loaded from
            // the device.
            dgvAlarmRecord.AllowUserToAddRows = false;
            dgvAlarmRecord.RowHeadersVisible = true;
            dgvAlarmRecord.RowHeadersWidth = 40;
            // Columns are looked up by the same names used when they were added; the channel
            // column is read-only, so only the two time values can be edited.
            dgvAlarmRecord.Columns[videoIdColumnName].Width = 110;
            dgvAlarmRecord.Columns[alarmPreRecordTimeColumnName].Width = 100;
            dgvAlarmRecord.Columns[alarmRecordTimeColumnName].Width = 105;
            dgvAlarmRecord.Columns[videoIdColumnName].ReadOnly = true;

        }

        /// <summary>
        /// The pre-record time choices are filled first, then loaded into cbAlarmPreRecordTime, and
        /// finally the combo box is tied to the pre-record column of dgvAlarmRecord through its
        /// SelectedIndexChanged handler, so the field list must already be filled before either
        /// binding step.
        /// </summary>
        private void BandComboBoxWithAlarmRecordDataGridView()
        {
            FillAlarmPreRecordTimeFields( alarmPreRecordTimeFields );
            BandComboBoxWithFields( cbAlarmPreRecordTime, alarmPreRecordTimeFields );
            BandComboBoxWithDataGridViewColumn( cbAlarmPreRecordTime, alarmPreRecordTimeFields, cbAlarmPreRecordTime_SelectedIndexChanged, dgvAlarmRecord, alarmPreRecordTimeColumnName );
        }
        #endregion
    }
}
