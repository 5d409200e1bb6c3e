/*
 * Edits an encoder device's settings through a set of property bag operations and writes them back
 * as a chain of asynchronous steps. Apply starts the basic info step. Each step's Finished handler
 * starts the next one: net, serial port, alarm, GPIN alarm, video lose, then IP info. The shared
 * WaitingForm singleton is shown modally and logs each step, and its Cancelled event is wired to
 * whichever operation is currently running. Any failure adds an error line, marks the waiting form
 * completed and ends the chain. The m_IsClose flag, set by OK, makes the final successful step
 * close this form with DialogResult.OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TORTAVIA.NetView.Module.Entity;
using ICSharpCode.Core;
using TORTAVIA.NetView.AddIn;
using System.Collections.Generic;
using TORTAVIA.NetView.Controls;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// ctor
		/// </summary>
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
            // These calls come after InitializeComponent, so any designer-created controls they
            // put in the control lists already exist.
            InitBasicInfoControlList();
            InitSerialPortControlList();
            InitAlarmControlList();
            InitLinkageControlList();

            // basic configuration
            InitBasicConfigurationComboBox();

            // serial port
            InitSerialPortComboBox();

            // alarm
            InitAlarmComboBox();

            // Update Control
            InitUpdateControl();
		}

		#region Property
        /// <summary>
        /// Each settings area is exposed as a pair: an operation that reads or writes the device,
        /// and the property bag it works on. The operations are dereferenced without null checks by
        /// Apply, the Finished handlers and RetrieveSerialPort. Assign them before any of those
        /// run.
        /// </summary>
        public PropertyBagOperation<BasicInfoPropertyBag> BasicInfoOperation
        {
            get { return m_BasicInfoOperation; }
            set { m_BasicInfoOperation = value; }
        }
        public BasicInfoPropertyBag BasicInfoPropertyBag
        {
            get { return m_BasicInfoPropertyBag; }
            set { m_BasicInfoPropertyBag = value; }
        }


        public PropertyBagOperation<IpInfoPropertyBag> IpInfoOperation
        {
            get { return m_IpInfoOperation; }
            set { m_IpInfoOperation = value; }
        }
        public IpInfoPropertyBag IpInfoPropertyBag
        {
            get { return m_IpInfoPropertyBag; }
            set { m_IpInfoPropertyBag = value; }
        }


        public PropertyBagOperation<NetPropertyBag> NetOperation
        {
            get { return m_NetOperation; }
            set { m_NetOperation = value; }
        }
        public NetPropertyBag NetPropertyBag
        {
            get { return m_NetPropertyBag; }
            set { m_NetPropertyBag = value; }
        }


        public PropertyBagOperation<SerialPortPropertyBag> SerialPortOperation
        {
            get { return m_SerialPortOperation; }
            set { m_SerialPortOperation = value; }
        }
        public SerialPortPropertyBag SerialPortPropertyBag
        {
            get { return m_SerialPortPropertyBag;}
            set { m_SerialPortPropertyBag = value; }
        }


        public PropertyBagOperation<AlarmPropertyBag> AlarmOperation
        {
            get { return m_AlarmOperation; }
            set { m_AlarmOperation = value; }
        }
        public AlarmPropertyBag AlarmPropertyBag
        {
            get { return m_AlarmPropertyBag; }
            set { m_AlarmPropertyBag = value; }
        }


        public PropertyBagOperation<InOutPropertyBag> InOutOperation
        {
            get { return m_InOutOperation; }
            set { m_InOutOperation = value; }
        }
        public InOutPropertyBag InOutPropertyBag
        {
            get { return m_InOutPropertyBag; }
            set { m_InOutPropertyBag = value; }
        }


        public PropertyBagOperation<GpinAlarmPropertyBag> GpinAlarmOperation
        {
            get { return m_GpinAlarmOperation; }
            set { m_GpinAlarmOperation = value; }
        }
        public GpinAlarmPropertyBag GpinAlarmPropertyBag
        {
            get { return m_GpinAlarmPropertyBag; }
            set { m_GpinAlarmPropertyBag = value; }
        }


        public PropertyBagOperation<VideoLosePropertyBag> VideoLoseOperation
        {
            get { return m_VideoLoseOperation; }
            set { m_VideoLoseOperation = value; }
        }
        public VideoLosePropertyBag VideoLosePropertyBag
        {
            get { return m_VideoLosePropertyBag; }
            set { m_VideoLosePropertyBag = value; }
        }

        public PropertyBagOperation<UpdatePropertyBag> UpdateOperation
        {
            get { return m_UpdateOperation; }
            set { m_UpdateOperation = value; }
        }

        public UpdatePropertyBag UpdatePropertyBag
        {
            get { return m_UpdatePropertyBag; }
            set { m_UpdatePropertyBag = value; }
        }


        /// <summary>
        /// This starts as an empty dictionary from its field initializer, and the setter replaces
        /// the whole instance rather than merging into it.
        /// </summary>
        public IDictionary<int, int> VideoLoseAlarmOutput
        {
            get { return m_VideoLoseAlarmOutput; }
            set { m_VideoLoseAlarmOutput = value; }
        }

        /// <summary>
        /// btnReboot_Click calls Restart on this device, so it must be set before the user confirms
        /// a reboot.
        /// </summary>
        public EncoderDevice Encoder
        {
            get { return m_Encoder; }
            set { m_Encoder = value; }
        }
        #endregion

		#region Field
        // control list
        IList<Control> m_BasicControlList = new List<Control>();
        /// <summary>
        /// These lists start empty and are filled by the Init*ControlList calls in the constructor.
        /// </summary>
        IList<Control> m_SerialPortControlList = new List<Control>();
        IList<Control> m_AlarmControlList = new List<Control>();
        IList<Control> m_LinkageGpinAlarmControlList = new List<Control>();
        IList<Control> m_LinkageVideoLoseControlList = new List<Control>();
        /// <summary>
        /// The linkage lists hold CheckBox rather than Control, so their Checked state can be read
        /// without a cast.
        /// </summary>
        IList<CheckBox> m_LinkageGpinAlarmDOCheckBoxList = new List<CheckBox>();
        IList<CheckBox> m_LinkageVideoLoseDOCheckBoxList = new List<CheckBox>();
        IList<CheckBox> m_LinkageGpinAlarmRecordCheckBoxList = new List<CheckBox>();
        IList<CheckBox> m_LinkageGpinAlarmShootCheckBoxList = new List<CheckBox>();

        /// <summary>
        /// Keyed int to int like m_VideoLoseAlarmOutput, but private, with no property exposing it.
        /// </summary>
        IDictionary<int, int> m_AlarmOutputDetail = new Dictionary<int, int>();
        IDictionary<int, int> m_VideoLoseAlarmOutput = new Dictionary<int, int>();

        /// <summary>
        /// Created with the form, so it exists before MainForm_Load and InitUI run.
        /// </summary>
        LoadingCircle loadingCircle = new LoadingCircle();

        /// <summary>
        /// combo box of alarm pre-record time
        /// </summary>
        ComboBox cbAlarmPreRecordTime = new ComboBox();

        /// <summary>
        /// combo box of alarm output time
        /// </summary>
        ComboBox cbAlarmOutputTime = new ComboBox();

        /// <summary>
        /// key: index of combo box
        /// value: display string
        /// </summary>
        IDictionary<int, string> alarmPreRecordTimeFields = new Dictionary<int, string>();

        /// <summary>
        /// key: index of combo box
        /// value: display string
        /// </summary>
        IDictionary<int, string> alarmOutputTimeFields = new Dictionary<int, string>();
        #endregion

		#region Event Handler
        /// <summary>
        /// Errors from InitUI are logged and shown in a message box rather than rethrown, so the
        /// form still opens even if initialization fails part way.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // init ui
                InitUI();

            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to the reboot handler, so both buttons share the same confirmation prompt.
        /// </summary>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            btnReboot_Click(sender, e);
        }

        /// <summary>
        /// Restart is only requested when the user answers yes; declining does nothing.
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            // 请求是否确认重启设备
            bool isReboot = MessageService.AskQuestion(Translation.AskReboot);

            // 确认重启
            if (isReboot)
            {
                this.m_Encoder.Restart();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Set before the apply chain starts. IpInfoOperation_Finished closes the form only
            // when it sees this flag after the last step succeeds.
            m_IsClose = true;

            // same as apply
            btnApply_Click(null, new EventArgs());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without applying anything. Edits not yet applied are simply dropped.
            this.Close();
        }

        #region apply
        /// <summary>
        /// Only the first step, basic info, is started here. The later steps run from the Finished
        /// handlers while the modal waiting form is open. Example: if the alarm step fails, the log
        /// shows successful lines for basic info, net and serial port and an error for alarm. The
        /// GPIN alarm, video lose and IP info steps are never started.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // set basic info
                this.PrepareBasicInfo();
                // Finished is subscribed before StartSet, so a completion raised during the
                // StartSet call itself is not missed.
                this.m_BasicInfoOperation.Finished += BasicInfoOperation_Finished;
                this.m_BasicInfoOperation.StartSet();

                // Cancel on the waiting form is forwarded to the running operation. Each Finished
                // handler moves this subscription on to the next operation.
                WaitingForm.Instance.Cancelled += this.m_BasicInfoOperation.OnCanceled;
                WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetBasicInfo, Translation.Operating));
                WaitingForm.Instance.ShowDetails = true;
                // Blocks until the waiting form closes. IpInfoOperation_Finished closes it on full
                // success; after an error or cancel, the user closes it.
                WaitingForm.Instance.ShowDialog();

                // OK closes only the run that it started, not a later Apply after a failed or cancelled step
                m_IsClose = false;
            }
            catch (Exception ex)
            {
                // A failure must not leave the OK flag set, or a later successful Apply would
                // unexpectedly close the form.
                m_IsClose = false;

                // remove event handler
                this.m_BasicInfoOperation.Finished -= this.BasicInfoOperation_Finished;
                WaitingForm.Instance.Cancelled -= this.m_BasicInfoOperation.OnCanceled;
                // The operation may already have started before the exception, so it is cancelled
                // explicitly to stop it.
                this.m_BasicInfoOperation.OnCanceled(null, new EventArgs());

                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetBasicInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                // Marking the waiting form completed ends the progress display, so the user can
                // read the error and close it.
                WaitingForm.Instance.Completed = true;

                // 错误对话框，可用来输错误信息
                if (!WaitingForm.Instance.Visible)
                {
                    // The exception may come before ShowDialog above was reached. In that case the
                    // form is not yet visible and must be shown here for the error to be seen.
                    WaitingForm.Instance.ShowDetails = true;
                    WaitingForm.Instance.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Handlers are removed first because Apply subscribes with += on every run. If left
        /// attached, they would fire again on the next Apply's completion.
        /// </summary>
        private void BasicInfoOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_BasicInfoOperation.Finished -= this.BasicInfoOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_BasicInfoOperation.OnCanceled;

            // On failure the chain stops here. No later step is prepared or started, and the error
            // text comes from the operation's ErrorInfo.
            if (this.m_BasicInfoOperation.IsOperateSucceeded)
            {
                try
                {
                    // net info
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetBasicInfo, Translation.Successful));
                    // Preparing the next step happens inside the try, so a failure while preparing
                    // is reported as a net step error instead of escaping the event handler.
                    this.PrepareNetInfo();
                    this.m_NetOperation.Finished += NetOperation_Finished;
                    this.m_NetOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_NetOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetNetManageServer, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_NetOperation.Finished -= this.NetOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_NetOperation.OnCanceled;
                    this.m_NetOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetNetManageServer, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetBasicInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_BasicInfoOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }

        /// <summary>
        /// The final step of the chain. Only here does a full Apply end without user action on the
        /// waiting form.
        /// </summary>
        private void IpInfoOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_IpInfoOperation.Finished -= this.IpInfoOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_IpInfoOperation.OnCanceled;

            if (this.m_IpInfoOperation.IsOperateSucceeded)
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetIpInfo, Translation.Successful));
                // Closing the waiting form returns control from ShowDialog in btnApply_Click,
                // which then clears m_IsClose.
                WaitingForm.Instance.Close();
                // True only when OK started this run, so a plain Apply leaves the form open.
                if (this.m_IsClose)
                {
                    // The flag is cleared before closing, so a stray later completion cannot close
                    // the form again.
                    this.m_IsClose = false;
                    // Mono validates every box of a closing dialog, the FTP server's too, where .NET validates none
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                // Runs after every fully successful Apply, including when the form has just been
                // told to close.
                InitApply();
            }
            else
            {
                // An IP info failure leaves the waiting form open with the error. m_IsClose stays
                // set until btnApply_Click clears it when ShowDialog returns.
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetIpInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_IpInfoOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }

        }

        /// <summary>
        /// Follows the same pattern as BasicInfoOperation_Finished: detach, then on success prepare
        /// and start the next step (serial port), or else log the error and stop.
        /// </summary>
        private void NetOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_NetOperation.Finished -= this.NetOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_NetOperation.OnCanceled;

            if (this.m_NetOperation.IsOperateSucceeded)
            {
                try
                {
                    // serial port
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetNetManageServer, Translation.Successful));
                    // Any exception from preparing or starting the serial port step is caught
                    // below and blamed on the serial port step, not the net step that just
                    // succeeded.
                    this.PrepareSerialPort();
                    this.m_SerialPortOperation.Finished += SerialPortOperation_Finished;
                    this.m_SerialPortOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_SerialPortOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetSerialPort, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_SerialPortOperation.Finished -= this.SerialPortOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_SerialPortOperation.OnCanceled;
                    this.m_SerialPortOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetNetManageServer, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_NetOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }

        /// <summary>
        /// Serial port success moves the chain on to the alarm settings step.
        /// </summary>
        private void SerialPortOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_SerialPortOperation.Finished -= this.SerialPortOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_SerialPortOperation.OnCanceled;

            if (this.m_SerialPortOperation.IsOperateSucceeded)
            {
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetSerialPort, Translation.Successful));
                    this.PrepareAlarm();
                    this.m_AlarmOperation.Finished += AlarmOperation_Finished;
                    this.m_AlarmOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_AlarmOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetAlarm, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_AlarmOperation.Finished -= this.AlarmOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_AlarmOperation.OnCanceled;
                    this.m_AlarmOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }

            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_SerialPortOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }

        }

        /// <summary>
        /// Alarm success moves the chain on to the GPIN alarm step.
        /// </summary>
        private void AlarmOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_AlarmOperation.Finished -= this.AlarmOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_AlarmOperation.OnCanceled;

            if (this.m_AlarmOperation.IsOperateSucceeded)
            {
                try
                {
                    // gpin alarm
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetAlarm, Translation.Successful));
                    this.PrepareGpinAlarm();
                    this.m_GpinAlarmOperation.Finished += GpinAlarmOperation_Finished;
                    this.m_GpinAlarmOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_GpinAlarmOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetGpinAlarm, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_GpinAlarmOperation.Finished -= this.GpinAlarmOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_GpinAlarmOperation.OnCanceled;
                    this.m_GpinAlarmOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_AlarmOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }

        }

        /// <summary>
        /// GPIN alarm success moves the chain on to the video lose step.
        /// </summary>
        private void GpinAlarmOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_GpinAlarmOperation.Finished -= this.GpinAlarmOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_GpinAlarmOperation.OnCanceled;

            if (this.m_GpinAlarmOperation.IsOperateSucceeded)
            {
                try
                {
                    // video lose alarm
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetGpinAlarm, Translation.Successful));
                    this.PrepareVideoLose();
                    this.m_VideoLoseOperation.Finished += VideoLoseOperation_Finished;
                    this.m_VideoLoseOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_VideoLoseOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetVideoLose, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_VideoLoseOperation.Finished -= this.VideoLoseOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_VideoLoseOperation.OnCanceled;
                    this.m_VideoLoseOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }

            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_GpinAlarmOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }

        }

        /// <summary>
        /// Video lose success starts IP info, the last step in the chain.
        /// </summary>
        private void VideoLoseOperation_Finished(object sender, System.EventArgs e)
        {
            this.m_VideoLoseOperation.Finished -= this.VideoLoseOperation_Finished;
            WaitingForm.Instance.Cancelled -= this.m_VideoLoseOperation.OnCanceled;

            if (this.m_VideoLoseOperation.IsOperateSucceeded)
            {
                try
                {
                    // ip info
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetVideoLose, Translation.Successful));
                    // The handler for IP info is attached before StartSet, as in every step, so
                    // its completion is always caught.
                    this.PrepareIpInfo();
                    this.m_IpInfoOperation.Finished += IpInfoOperation_Finished;
                    this.m_IpInfoOperation.StartSet();

                    WaitingForm.Instance.Cancelled += this.m_IpInfoOperation.OnCanceled;
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetIpInfo, Translation.Operating));
                }
                catch (Exception ex)
                {
                    m_IsClose = false;

                    // remove event handler
                    this.m_IpInfoOperation.Finished -= this.IpInfoOperation_Finished;
                    WaitingForm.Instance.Cancelled -= this.m_IpInfoOperation.OnCanceled;
                    this.m_IpInfoOperation.OnCanceled(null, new EventArgs());

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetIpInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }

            }
            else
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + this.m_VideoLoseOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }

        }
        #endregion

        #region refresh serial config
        /// <summary>
        /// Reuses the serial port operation for a read instead of a write. It attaches
        /// RetrieveSerialPort_Finished instead of the apply chain's handler and does not touch
        /// m_IsClose.
        /// </summary>
        private void RetrieveSerialPort()
        {
            try
            {
                this.PrepareSerialPort();
                this.m_SerialPortOperation.Finished += RetrieveSerialPort_Finished;
                // StartGet instead of StartSet reads the device's current serial settings into the
                // prepared property bag.
                this.m_SerialPortOperation.StartGet();

                WaitingForm.Instance.Cancelled += this.m_SerialPortOperation.OnCanceled;
                WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                WaitingForm.Instance.ShowDetails = true;
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Info, Translation.SetSerialPort, Translation.Operating));
                WaitingForm.Instance.ShowDialog();

                // Runs once the waiting form closes, whether the read succeeded or was cancelled.
                // It is skipped only when an exception jumps to the catch.
                RefreshSerialPort();

            }
            catch (Exception ex)
            {
                // remove event handler
                this.m_SerialPortOperation.Finished -= this.RetrieveSerialPort_Finished;
                WaitingForm.Instance.Cancelled -= this.m_SerialPortOperation.OnCanceled;
                // The read may already be in flight when the exception occurs, so it is cancelled
                // explicitly before the error is logged.
                this.m_SerialPortOperation.OnCanceled(null, new EventArgs());

                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Error, Translation.SetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                WaitingForm.Instance.Completed = true;

				// 错误对话框，可用来输错误信息
				if (!WaitingForm.Instance.Visible)
				{
					// The title is set again because the exception may have been thrown before it
					// was first assigned above.
					WaitingForm.Instance.Title = Translation.EncoderConfiguration;
					WaitingForm.Instance.ShowDetails = true;
					WaitingForm.Instance.ShowDialog();
				}
			}
		}
		#endregion
		#endregion
	}
}
