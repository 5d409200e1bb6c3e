/*
 * Holds the state of the encoder configuration form. It has constant column names for two alarm
 * tables and the Windows Forms controls of a tabbed dialog. For each settings area it keeps a pair
 * of fields: a PropertyBagOperation typed by one property bag class, and a cached bag of that same
 * class that starts as null. Beside these sit the encoder device, two form flags, an FTP client, a
 * form reference of this same class and an input flag; all start null or false except the
 * Apply-button flag, which starts true. Dispose frees the component container, then detaches the
 * LanguageChanged handler from ResourceService before the base form is torn down.
 */
using System.Windows.Forms;
using ICSharpCode.Core;
using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    /// <summary>
    /// 主界面主类
    /// </summary>
    public partial class MainForm : Form
    {
        #region 常量定义

        /// <summary>
        /// 视频抓拍信息表中的“视频源ID”列名
        /// </summary>
        private const string videoIdColumnName = "videoId";

        /// <summary>
        /// 视频抓拍信息表中的“提前录像时长”列名
        /// </summary>
        private const string alarmPreRecordTimeColumnName = "alarmPreRecordTime";

        /// <summary>
        /// 视频抓拍信息表中的“延时录像时长”列名
        /// </summary>
        private const string alarmRecordTimeColumnName = "alarmRecordTime";

        /// <summary>
        /// 报警输出表中的“报警输出”列名
        /// </summary>
        private const string alarmOutputColumnName = "alarmOutput";

        /// <summary>
        /// 报警输出表中的“激活次数”列名
        /// </summary>
        private const string activatedTimesColumnName = "activatedTimes";

        /// <summary>
        /// 报警输出表中的“报警输出时间”列名
        /// </summary>
        private const string alarmOutputTimeColumnName = "alarmOutputTime";

        #endregion

        #region 控件定义

        /// <summary>
        /// Container for non-control components. It starts as null and stays null until something
        /// assigns it, which is why Dispose checks it before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The top-level TabControl. The five page fields tpBasic, tpSerialPort, tpAlarm, tpLink
        /// and tpUpdate are separate TabPage objects. tcAlarm, declared further down, is another
        /// TabControl with its own pair of pages, tpAlarmRecord and tpAlarmOutputActivatedTimes.
        /// </summary>
        private System.Windows.Forms.TabControl tcConfiguration;
        private System.Windows.Forms.TabPage tpBasic;
        private System.Windows.Forms.TabPage tpSerialPort;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbIP;
        private System.Windows.Forms.GroupBox gbNetManageServer;
        /// <summary>
        /// tbIpAddress, tbSubnetMask, tbGateway, tbMainDNS and tbSubDNS are plain TextBoxes, so
        /// their Text can hold any string. The port and period fields below use NumericUpDown
        /// instead and cannot hold free text.
        /// </summary>
        private System.Windows.Forms.TextBox tbIpAddress;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label lblNetId;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox tbSubnetMask;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.TextBox tbSubDNS;
        private System.Windows.Forms.Label lblSubDNS;
        private System.Windows.Forms.Label lblSipPort;
        private System.Windows.Forms.TextBox tbMainDNS;
        private System.Windows.Forms.Label lblMainDNS;
        private System.Windows.Forms.Label lblControlPort;
        private System.Windows.Forms.Label lblHeartBeatPeriod;
        private System.Windows.Forms.Label lblRegiaterServerPort;
        /// <summary>
        /// The register, heartbeat and alarm server addresses, and tbAlarmUrl, are also TextBoxes.
        /// Their Text is an unchecked string until some code reads and parses it.
        /// </summary>
        private System.Windows.Forms.TextBox tbRegisterServerIp;
        private System.Windows.Forms.Label lblRegisterServerIp;
        private System.Windows.Forms.Label lblEnableHeartBeat;
        private System.Windows.Forms.TextBox tbAlarmUrl;
        private System.Windows.Forms.Label lblAlarmUrl;
        private System.Windows.Forms.Label lblHeartBeatServerPort;
        private System.Windows.Forms.Label lblAlarmServerPort;
        private System.Windows.Forms.TextBox tbHeartBeatServerIp;
        private System.Windows.Forms.Label lblHeartBeatServerIp;
        private System.Windows.Forms.TextBox tbAlarmServerIp;
        private System.Windows.Forms.Label lblAlarmServerIp;
        /// <summary>
        /// Heartbeat enabling is a ComboBox, not a CheckBox. Its state is whichever item is
        /// selected from the item list it is given, so SelectedIndex can be -1 when nothing is
        /// chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cbEnableHeartBeat;
        /// <summary>
        /// btnReboot here and btnRestart, declared further down, are two distinct Button fields.
        /// Each has its own Click subscription.
        /// </summary>
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.GroupBox gbBasicInfo;
        /// <summary>
        /// tbPUId and tbPUName, together with tbPUPassword near the end of the list, hold the
        /// unit's identity as text.
        /// </summary>
        private System.Windows.Forms.TextBox tbPUName;
        private System.Windows.Forms.TextBox tbPUId;
        private System.Windows.Forms.Label lblName0;
        private System.Windows.Forms.Label lblID0;
        private System.Windows.Forms.TabPage tpAlarm;
        private System.Windows.Forms.TabPage tpLink;
        private System.Windows.Forms.GroupBox gbSerialPortBasic;
        private System.Windows.Forms.Label lblVideoId;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.GroupBox gbSerialPortParameter;
        private System.Windows.Forms.Label lblDecoderAddress;
        private System.Windows.Forms.Label lblDecoderType;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.Label lblDataBit;
        private System.Windows.Forms.Label lblFlowControl;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cbVideoId;
        private System.Windows.Forms.ComboBox cbDataBit;
        private System.Windows.Forms.ComboBox cbFlowControl;
        private System.Windows.Forms.ComboBox cbParity;
        /// <summary>
        /// The serial-port parameters are ComboBoxes. By contrast, the decoder address
        /// (nudDecoderAddress) is a NumericUpDown, so its value is bounded by that control's
        /// Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.ComboBox cbDecoderType;
        private System.Windows.Forms.ComboBox cbStopBit;
        private System.Windows.Forms.GroupBox gbDisk;
        private System.Windows.Forms.CheckBox checkBoxConnectionDetectionEnabled;
        private System.Windows.Forms.GroupBox gbPhoto;
        private System.Windows.Forms.ComboBox cbPhotoResolution;
        private System.Windows.Forms.ComboBox cbPhotoQuality;
        private System.Windows.Forms.Label lblShootTimes;
        private System.Windows.Forms.Label lblPhotoQuality;
        private System.Windows.Forms.Label lblPhotoResolution;
        private System.Windows.Forms.CheckBox checkBoxDiskFullAlarmEnabled;
        private System.Windows.Forms.Label lblDiskFullLowThreshold;
        private System.Windows.Forms.Label lblDiskFullHighThreshold;
        private System.Windows.Forms.CheckBox checkBoxDiskErrorAlarmEnabled;
        /// <summary>
        /// The low and high disk-full thresholds are two independent NumericUpDown controls. Each
        /// clamps its own Value to its own Minimum..Maximum range, but neither control keeps low
        /// below high, so any ordering between the pair rests on code that compares both values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDiskFullLowThreshold;
        private System.Windows.Forms.NumericUpDown nudDiskFullHighThreshold;
        private System.Windows.Forms.TabControl tcAlarm;
        private System.Windows.Forms.TabPage tpAlarmRecord;
        private System.Windows.Forms.TabPage tpAlarmOutputActivatedTimes;
        /// <summary>
        /// The shoot count is a NumericUpDown. Its Value is a decimal, so reading it as a count
        /// needs a cast; for example, (int)nudShootTimes.Value turns 3m into 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudShootTimes;
        private System.Windows.Forms.ComboBox cbSerialPort;
        private System.Windows.Forms.GroupBox gbGpinAlarm;
        private System.Windows.Forms.ComboBox cbGpinAlarmStatus;
        private System.Windows.Forms.Label lblGpinAlarmStatus;
        private System.Windows.Forms.ComboBox cbGpinId;
        private System.Windows.Forms.Label lblGpinId;
        /// <summary>
        /// The heartbeat period, the ports and nudNetId are NumericUpDown controls, whose Value is
        /// always clamped to Minimum..Maximum. Assigning a value outside that range to Value throws
        /// ArgumentOutOfRangeException rather than clamping, so values loaded from a device must
        /// fit the configured range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHeartBeatPeriod;
        private System.Windows.Forms.NumericUpDown nudHeartBeatServerPort;
        private System.Windows.Forms.NumericUpDown nudAlarmServerPort;
        private System.Windows.Forms.NumericUpDown nudSipPort;
        private System.Windows.Forms.NumericUpDown nudControlPort;
        private System.Windows.Forms.NumericUpDown nudRegiaterServerPort;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.NumericUpDown nudDecoderAddress;
        /// <summary>
        /// Two DataGridViews, one on each page of tcAlarm by name. Their rows are whatever is bound
        /// or added elsewhere.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAlarmRecord;
        private System.Windows.Forms.DataGridView dgvAlarmOutputActivatedTimes;
        private System.Windows.Forms.TabPage tpUpdate;
        private System.Windows.Forms.GroupBox gbSelectFile;
        private System.Windows.Forms.Label lblFTPFileList;
        private System.Windows.Forms.Label lblFTPDirectoryList;
        private System.Windows.Forms.GroupBox gbUpdateTest;
        /// <summary>
        /// Three PictureBox and Label pairs stand for the build-protocol, connect-server and
        /// download-file steps. Each step also has an ...End label, and progressBar is declared
        /// alongside them.
        /// </summary>
        private System.Windows.Forms.PictureBox pbDownloadFile;
        private System.Windows.Forms.PictureBox pbConnectServer;
        private System.Windows.Forms.PictureBox pbBuildProtocol;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblConnectServerEnd;
        private System.Windows.Forms.Label lblDownloadFileEnd;
        private System.Windows.Forms.Label lblBuildProtocolEnd;
        private System.Windows.Forms.Label lblConnectServer;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.Label lblDownloadFile;
        private System.Windows.Forms.Label lblBuildProtocol;
        private System.Windows.Forms.GroupBox gbUpdateParameter;
        private System.Windows.Forms.Button btnBrowseDownloadFile;
        /// <summary>
        /// checkBoxAnonymous is declared with the FTP user name and password boxes. The three
        /// controls are independent, so any link between the check state and the credential fields
        /// comes from event code.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAnonymous;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnUpdateTest;
        /// <summary>
        /// nudTimeOut and nudPort are the FTP timeout and port. As NumericUpDown controls, their
        /// values are decimals bounded by each control's configured range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTimeOut;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.TextBox tbFileForUpdating;
        private System.Windows.Forms.Label lblFileForUpdating;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbFTPServerIP;
        private System.Windows.Forms.Label lblFTPServerIP;
        private System.Windows.Forms.GroupBox gbLinkageType;
        private System.Windows.Forms.Label lblLinkageType;
        /// <summary>
        /// Two RadioButtons for the linkage type. Auto-checking radio buttons that share one parent
        /// container clear each other, so if both sit in the same container, checking one unchecks
        /// the other.
        /// </summary>
        private System.Windows.Forms.RadioButton rbVideoLose;
        private System.Windows.Forms.RadioButton rbGpinAlarm;
        private System.Windows.Forms.GroupBox gbGpinAlarmLinkage;
        /// <summary>
        /// checkBoxGpinAlarmDO1 through checkBoxGpinAlarmDO16 are sixteen separate fields declared
        /// out of numeric order (2, 1, 10, 9, 4, 3, ...). The numeric suffix, not the position in
        /// this list, identifies the output.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO2;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO1;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO10;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO9;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO4;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO3;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO8;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO7;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO16;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO15;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO14;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO13;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO12;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO11;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO6;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmDO5;
        /// <summary>
        /// The record check boxes cover numbers 1 through 16. Record8 and Record16 are declared at
        /// the very end of the control list, so the full set is only complete when those two are
        /// counted as well.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord7;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord6;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord5;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord4;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord3;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord2;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord1;
        private System.Windows.Forms.Label lblGpinAlarmRecord;
        private System.Windows.Forms.Label lblGpinAlarmDOOutput;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord15;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord14;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord13;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord12;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord11;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord10;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord9;
        /// <summary>
        /// The shoot check boxes also cover 1 through 16, with Shoot8 and Shoot16 declared last. As
        /// with the record set, the suffix is the only index.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot15;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot14;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot13;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot12;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot11;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot10;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot9;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot7;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot6;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot5;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot4;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot3;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot2;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot1;
        private System.Windows.Forms.Label lblGpinAlarmShoot;
        /// <summary>
        /// A separate button on the alarm linkage area. Whatever it switches is done in its Click
        /// handler, not by the radio buttons themselves.
        /// </summary>
        private System.Windows.Forms.Button btnSwitchAlarmLinkageUI;
        private System.Windows.Forms.GroupBox gbVideoLose;
        private System.Windows.Forms.ComboBox cbVideoLoseVideoId;
        private System.Windows.Forms.Label lblVideoLoseVideoId;
        private System.Windows.Forms.Button btnRestart;
        /// <summary>
        /// Each alarm type has its own enabled check box. The GPIN and video-lose enable states are
        /// separate fields and do not affect each other.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmEnabled;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseAlarmEnabled;
        private System.Windows.Forms.GroupBox gbVideoLoseLinkage;
        private System.Windows.Forms.Label lblVideoLoseDOOutput;
        /// <summary>
        /// The sixteen video-lose DO check boxes mirror the GPIN DO set one for one by suffix,
        /// again declared out of order (16, 15, 14, 13, 12, 11, 6, 5, ...).
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO16;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO15;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO14;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO13;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO12;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO11;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO6;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO5;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO10;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO9;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO4;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO3;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO8;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO7;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO2;
        private System.Windows.Forms.CheckBox checkBoxVideoLoseDO1;
        /// <summary>
        /// The SplitContainer pairs a TreeView with a ListView. The two panes are separate
        /// controls, so a selection in the tree only changes the list through event code.
        /// </summary>
        private System.Windows.Forms.SplitContainer scBrowse;
        private System.Windows.Forms.TreeView tvDirectoryList;
        private System.Windows.Forms.ListView lvFileList;
        /// <summary>
        /// A single ErrorProvider can flag any number of controls. Each flagged control shows an
        /// icon until its error text for that control is replaced.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// A single ToolTip instance serves many controls, because the text is stored per control
        /// through SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.NumericUpDown nudNetId;
        private System.Windows.Forms.TextBox tbPUPassword;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord16;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmRecord8;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot16;
        private System.Windows.Forms.CheckBox checkBoxGpinAlarmShoot8;

        #endregion

        #region 变量定义

        #region 查询操作

        /// <summary>
        /// 基本信息查询操作 
        /// </summary>  
        private PropertyBagOperation<BasicInfoPropertyBag> m_BasicInfoOperation;

        /// <summary>
        /// 基本信息属性对象
        /// </summary>
        private BasicInfoPropertyBag m_BasicInfoPropertyBag = null;

        /// <summary>
        /// IP参数查询操作
        /// </summary>
        private PropertyBagOperation<IpInfoPropertyBag> m_IpInfoOperation;

        /// <summary>
        /// IP参数属性对象
        /// </summary>
        private IpInfoPropertyBag m_IpInfoPropertyBag = null;

        /// <summary>
        /// 网管参数查询操作
        /// </summary>
        private PropertyBagOperation<NetPropertyBag> m_NetOperation;

        /// <summary>
        /// 网管参数属性对象
        /// </summary>
        private NetPropertyBag m_NetPropertyBag = null;

        /// <summary>
        /// 串口查询操作
        /// </summary>
        private PropertyBagOperation<SerialPortPropertyBag> m_SerialPortOperation;

        /// <summary>
        /// 串口属性对象
        /// </summary>
        private SerialPortPropertyBag m_SerialPortPropertyBag = null;

        /// <summary>
        /// 视频抓拍查询操作
        /// </summary>
        private PropertyBagOperation<AlarmPropertyBag> m_AlarmOperation;

        /// <summary>
        /// 视频抓拍属性对象
        /// </summary>
        private AlarmPropertyBag m_AlarmPropertyBag = null;

        /// <summary>
        /// 开关量输入输出查询操作
        /// </summary>
        private PropertyBagOperation<InOutPropertyBag> m_InOutOperation;

        /// <summary>
        /// 开关量输入输出属性对象
        /// </summary>
        private InOutPropertyBag m_InOutPropertyBag = null;

        /// <summary>
        /// 开关量报警查询操作
        /// </summary>
        private PropertyBagOperation<GpinAlarmPropertyBag> m_GpinAlarmOperation;

        /// <summary>
        /// 开关量报警属性对象
        /// </summary>
        private GpinAlarmPropertyBag m_GpinAlarmPropertyBag = null;

        /// <summary>
        /// 视频丢失查询操作
        /// </summary>
        private PropertyBagOperation<VideoLosePropertyBag> m_VideoLoseOperation;

        /// <summary>
        /// 视频丢失属性对象
        /// </summary>
        private VideoLosePropertyBag m_VideoLosePropertyBag = null;

        /// <summary>
        /// 系统升级操作
        /// </summary>
        private PropertyBagOperation<UpdatePropertyBag> m_UpdateOperation;

        /// <summary>
        /// 系统升级属性对象
        /// </summary>
        private UpdatePropertyBag m_UpdatePropertyBag = null;
        #endregion

        /// <summary>
        /// 编码器
        /// </summary>
        private EncoderDevice m_Encoder = null;

        /// <summary>
        /// 是否关闭界面
        /// </summary>
        private bool m_IsClose = false;

        /// <summary>
        /// “应用”按钮是否可用
        /// </summary>
        private bool m_ApplyButtonOldStatus = true;

        #endregion

        #region Ftp类实例
        /// <summary>
        /// Ftp客户端
        /// </summary>
        private FtpClient m_FtpClient = null;
        #endregion

        /// <summary>
        /// A field whose type is this same form class. It defaults to null, and no code in this
        /// class assigns it.
        /// </summary>
        private MainForm m_Form;       
        /// <summary>
        /// Starts false, and no code in this class sets it.
        /// </summary>
        private bool nonNumberEntered = false;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from the finalizer.
            // Managed components are released only in the first case, and only when the container
            // was created.
            if (disposing && components != null)
            {
                // Disposes every component registered in the container, one by one.
                components.Dispose();
            }
            // Runs whether or not disposing is true. ResourceService.LanguageChanged is reached
            // through the type name, so a subscribed handler would keep this form reachable after
            // it is closed. Removing a handler that was never added does nothing, so a repeat call
            // leaves the event unchanged.
            ResourceService.LanguageChanged -= LanguageChanged;
            // Comes last so this class's cleanup finishes first. The base Form then releases its
            // window handle and disposes its child controls.
            base.Dispose(disposing);
        }
    }
}
