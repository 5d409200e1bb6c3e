/*
 * Supplies display text for the encoder configuration screens by turning fixed resource keys into
 * strings through ResourceService.GetString from ICSharpCode.Core. Every member is a read-only
 * static property. Each getter passes one string literal to that call and returns the result
 * unchanged. There are no fields, so the class holds no state of its own and needs no setup or
 * call order. Each read does a fresh lookup and nothing is cached here, so a caller that stores
 * the returned text keeps whatever the resource service gave at that moment. All keys share one
 * dotted prefix and, except for the time-span members, end in the property's own name.
 */
using ICSharpCode.Core;

namespace EncoderConfiguration
{
	/// <summary>
	/// Being static, the class cannot be instantiated and is used by type name, for example
	/// Translation.Ok. The region blocks only group members in the editor and have no effect on
	/// which entry a property reads; only its key literal decides that.
	/// </summary>
	public static class Translation
	{
        /// <summary>
        /// Every getter spells out the full key literal instead of building it from a shared
        /// constant. Changing the prefix therefore means editing each property by hand, and each
        /// literal must match the name of an entry in the loaded resources.
        /// </summary>
        public static string BasicInformation
        {
            get
            {
                // Traced: reading Translation.BasicInformation passes the prefix plus
                // .BasicInformation to GetString and returns that call's result as is. No null
                // check, trimming or formatting happens in between.
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BasicInformation");
            }
        }
        #region 运维
        /// <summary>
        /// Renaming this property does not change what it returns, because the key is a separate
        /// literal. If both the name and the key should change, they have to be kept in step by
        /// hand.
        /// </summary>
        public static string CloseManually
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.CloseManually");
            }
        }
        public static string CloseAlarmOutput
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.CloseAlarmOutput");
            }
        }
        /// <summary>
        /// Get and Set variants read distinct keys, so each verb has its own resource entry and can
        /// be worded independently. The same pairing recurs below for alarm, video loss, GPIN
        /// alarm, IP info, network management server, serial port and update members.
        /// </summary>
        public static string GetBasicInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetBasicInfo");
            }
        }
        public static string SetBasicInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetBasicInfo");
            }
        }
        public static string GetAlarm
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetAlarm");
            }
        }
        public static string SetAlarm
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetAlarm");
            }
        }
        public static string GetInOut
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetInOut");
            }
        }
        public static string OutputTime
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.OutputTime");
            }
        }
        public static string RecordTime
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.RecordTime");
            }
        }
        /// <summary>
        /// This key is separate from ActivatedTime further down. Rewording one entry in the
        /// resources leaves the other text untouched.
        /// </summary>
        public static string AlarmOutputActivatedTimes
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmOutputActivatedTimes");
            }
        }
        public static string ShootTimes
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ShootTimes");
            }
        }
        /// <summary>
        /// Each disk member that follows reads its own key. DiskFullLowThreshold and
        /// DiskFullHighThreshold return label text only; no threshold value, and no ordering
        /// between low and high, is checked here.
        /// </summary>
        public static string Disk
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Disk");
            }
        }
        public static string DiskErrorAlarmEnabled
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DiskErrorAlarmEnabled");
            }
        }
        public static string DiskFullAlarmEnabled
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DiskFullAlarmEnabled");
            }
        }
        public static string DiskFullLowThreshold
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DiskFullLowThreshold");
            }
        }
        public static string DiskFullHighThreshold
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DiskFullHighThreshold");
            }
        }
        /// <summary>
        /// The key keeps the VideoLose form of the property name. VideoLoseAlarmEnabled and
        /// VideoLoseType in the basic configuration block use the same form in their literals.
        /// </summary>
        public static string GetVideoLose
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetVideoLose");
            }
        }
        public static string SetVideoLose
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetVideoLose");
            }
        }
        /// <summary>
        /// GPIN text is spread over two blocks. The Get, Set and record members are here;
        /// GpinAlarmEnabled, GpinAlarmType, GpinAlarmShoot and GpinAlarmStatus are under basic
        /// configuration. They share nothing but the key prefix.
        /// </summary>
        public static string GetGpinAlarm
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetGpinAlarm");
            }
        }
        public static string SetGpinAlarm
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetGpinAlarm");
            }
        }
        public static string GpinAlarmRecord
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GpinAlarmRecord");
            }
        }
        /// <summary>
        /// AlarmRecord and GpinAlarmRecord are two entries, so a general alarm record label and a
        /// GPIN-specific one can differ in the resources.
        /// </summary>
        public static string AlarmRecord
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmRecord");
            }
        }
        public static string ViewRecordShoot
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ViewRecordShoot");
            }
        }
        /// <summary>
        /// This short key is distinct from IpAddress further down, which reads its own entry, so
        /// the two labels can be worded differently.
        /// </summary>
        public static string IP
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.IP");
            }
        }
        public static string GetIpInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetIpInfo");
            }
        }
        public static string SetIpInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetIpInfo");
            }
        }
        /// <summary>
        /// The plain NetManageServer member near the alarm server texts reads yet another key,
        /// separate from these Get and Set variants.
        /// </summary>
        public static string GetNetManageServer
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetNetManageServer");
            }
        }
        public static string SetNetManageServer
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetNetManageServer");
            }
        }
        public static string GetSerialPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetSerialPort");
            }
        }
        public static string SetSerialPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetSerialPort");
            }
        }
        public static string GetUpdate
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GetUpdate");
            }
        }
        /// <summary>
        /// UpdateTest and UpdateTestInfo read different keys, as do UpdateTime and UpdateTimeInfo.
        /// The longer Info texts therefore live in their own entries and are not built from the
        /// short ones.
        /// </summary>
        public static string UpdateTest
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateTest");
            }
        }
        public static string SetUpdate
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SetUpdate");
            }
        }
        public static string UpdateTime
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateTime");
            }
        }
        /// <summary>
        /// Each literal keeps the casing of its property name: SelectDO and ViewDO end in DO, while
        /// UpdateDo ends in Do. Resource entry names have to be written the same way.
        /// </summary>
        public static string SelectDO
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SelectDO");
            }
        }
        public static string ViewDO
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ViewDO");
            }
        }
        public static string UpdateDo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateDo");
            }
        }
        /// <summary>
        /// CancelOperation and the plain Cancel near the end of the class are separate entries. The
        /// same holds for UpdateParameter versus UpdateConfiguration.
        /// </summary>
        public static string CancelOperation
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.CancelOperation");
            }
        }
        public static string UpdateParameter
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateParameter");
            }
        }
        #endregion

        #region 基础配置

        /// <summary>
        /// BasicConfiguration and BasicInformation at the top of the class read different keys
        /// despite the shared word.
        /// </summary>
        public static string BasicConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BasicConfiguration");
            }
        }

        public static string EncoderName
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.EncoderName");
            }
        }
        /// <summary>
        /// This reads its own key rather than appending a colon to VideoChannel, so any punctuation
        /// comes from the resource entry. The class never alters the text it gets back.
        /// </summary>
        public static string VideoChannelColon
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.VideoChannelColon");
            }
        }
        public static string VideoLoseAlarmEnabled
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.VideoLoseAlarmEnabled");
            }
        }
        /// <summary>
        /// Enable and Disable are generic words with their own keys. They are separate from
        /// flag-specific texts such as VideoLoseAlarmEnabled, GpinAlarmEnabled or EnableHeartBeat.
        /// </summary>
        public static string Enable
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Enable");
            }
        }
        public static string Disable
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Disable");
            }
        }
        public static string VideoLoseType
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.VideoLoseType");
            }
        }
        /// <summary>
        /// PreRecord, PreRecordNo and PreRecordALAP each read a separate key. The ALAP suffix is
        /// carried into the literal exactly as written in the property name.
        /// </summary>
        public static string PreRecord
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.PreRecord");
            }
        }
        public static string PreRecordNo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.PreRecordNo");
            }
        }
        public static string PreRecordALAP
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.PreRecordALAP");
            }
        }
        public static string GpinAlarmEnabled
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GpinAlarmEnabled");
            }
        }
        public static string GpinAlarmType
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GpinAlarmType");
            }
        }
        /// <summary>
        /// Normal is one word lookup with no link to any alarm-type value. Mapping it to a setting
        /// is up to the code that displays it.
        /// </summary>
        public static string Normal
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Normal");
            }
        }
        public static string GpinAlarmShoot
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GpinAlarmShoot");
            }
        }
        public static string GpinAlarmStatus
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.GpinAlarmStatus");
            }
        }
        #endregion

        /// <summary>
        /// This is the longer companion of UpdateTest above; UpdateTimeInfo further down pairs with
        /// UpdateTime in the same way.
        /// </summary>
        public static string UpdateTestInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateTestInfo");
            }
        }
        public static string FileForUpdating
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FileForUpdating");
            }
        }
        /// <summary>
        /// BrowseFile and BrowseDownloadFile, like SelectFile and the bare Select later, are
        /// distinct keys. File-dialog wording can therefore vary by context.
        /// </summary>
        public static string BrowseFile
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BrowseFile");
            }
        }
        public static string SelectFile
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SelectFile");
            }
        }
        public static string UpdateTimeInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateTimeInfo");
            }
        }
        public static string OpenForm
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.OpenForm");
            }
        }
        public static string UpdateCompleted
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateCompleted");
            }
        }
        /// <summary>
        /// DownloadingTip and DownloadedTip are two entries, so the in-progress and finished
        /// messages are looked up separately.
        /// </summary>
        public static string DownloadingTip
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DownloadingTip");
            }
        }
        public static string DownloadedTip
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DownloadedTip");
            }
        }
        /// <summary>
        /// Only the question text is returned. Showing a confirmation and acting on the answer is
        /// left to the caller, as with AskReboot below.
        /// </summary>
        public static string AskUpdate
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AskUpdate");
            }
        }
        public static string DownloadFile
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DownloadFile");
            }
        }
        public static string BrowseDownloadFile
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BrowseDownloadFile");
            }
        }
        public static string Reboot
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Reboot");
            }
        }
        public static string AskReboot
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AskReboot");
            }
        }
        /// <summary>
        /// This returns a label string only. The class reads and stores no credential; the same
        /// goes for UserPassword.
        /// </summary>
        public static string UserName
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UserName");
            }
        }
        public static string UserPassword
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UserPassword");
            }
        }
        /// <summary>
        /// FTP is upper case in FTPServerIP, FTPDirectoryList and FTPFileList but written Ftp in
        /// FtpPort. Each key literal follows its own property's spelling.
        /// </summary>
        public static string FTPServerIP
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FTPServerIP");
            }
        }
        /// <summary>
        /// InputFTPServer and InputUserName are prompt texts with their own keys, separate from the
        /// FTPServerIP and UserName labels.
        /// </summary>
        public static string InputFTPServer
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.InputFTPServer");
            }
        }
        public static string FtpPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FtpPort");
            }
        }
        public static string FTPDirectoryList
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FTPDirectoryList");
            }
        }
        public static string InputUserName
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.InputUserName");
            }
        }
        public static string FTPFileList
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FTPFileList");
            }
        }
        /// <summary>
        /// Photo, PhotoResolution, PhotoQuality and the quality words Better and Best each read
        /// their own key. Nothing here maps these labels to numeric quality levels.
        /// </summary>
        public static string Photo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Photo");
            }
        }
        public static string PhotoResolution
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.PhotoResolution");
            }
        }
        public static string PhotoQuality
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.PhotoQuality");
            }
        }
        public static string Better
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Better");
            }
        }
        public static string Best
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Best");
            }
        }
        public static string UpdateConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.UpdateConfiguration");
            }
        }
        /// <summary>
        /// Closed and Opened are a separate pair from Enable and Disable, so state and action
        /// wording can differ in the resources.
        /// </summary>
        public static string Closed
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Closed");
            }
        }
        public static string Opened
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Opened");
            }
        }
        #region 通讯参数

        /// <summary>
        /// The heartbeat and registration labels in this block each read one key. Host and port
        /// texts for a server are separate entries, not one label with a suffix.
        /// </summary>
        public static string EnableHeartBeat
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.EnableHeartBeat");
            }
        }
        public static string RegisterServerIp
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.RegisterServerIp");
            }
        }
        public static string RegiaterServerPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.RegiaterServerPort");
            }
        }
        public static string HeartBeatServerIp
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.HeartBeatServerIp");
            }
        }
        public static string HeartBeatServerPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.HeartBeatServerPort");
            }
        }
        /// <summary>
        /// IP error texts sit in two places in the class. Separator and Constructor are here;
        /// IntRange and Length are near the deploy-time errors. All four use the ErrorInIP key
        /// pattern.
        /// </summary>
        public static string ErrorInIPSeparator
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInIPSeparator");
            }
        }
        public static string ErrorInIPConstructor
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInIPConstructor");
            }
        }
        public static string HeartBeatPeriod
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.HeartBeatPeriod");
            }
        }
        /// <summary>
        /// A C# identifier cannot begin with a digit, so the property name puts the number last
        /// while the key puts it first. This getter reads the prefix plus .5Seconds, which means
        /// the name-to-key rule used elsewhere does not hold for the time-span members.
        /// </summary>
        public static string Seconds5
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.5Seconds");
            }
        }
        public static string Seconds10
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.10Seconds");
            }
        }
        public static string Seconds15
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.15Seconds");
            }
        }
        public static string Seconds20
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.20Seconds");
            }
        }
        public static string Seconds25
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.25Seconds");
            }
        }
        /// <summary>
        /// The seconds members run 5, 10, 15, 20, 25, 30 in steps of five. Only label text is
        /// looked up; no numeric period is derived from these properties.
        /// </summary>
        public static string Seconds30
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.30Seconds");
            }
        }
        public static string ConnectionDetectionEnabled
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ConnectionDetectionEnabled");
            }
        }
        #endregion

        /// <summary>
        /// OutputChannel is an entry of its own, unrelated in key to VideoChannel or
        /// VideoChannelColon.
        /// </summary>
        public static string OutputChannel
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.OutputChannel");
            }
        }
        /// <summary>
        /// The key is singular here (.1Minute) and plural for the rest (.2Minutes, .5Minutes,
        /// .10Minutes). Each resource entry name must match its exact form.
        /// </summary>
        public static string Minute1
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.1Minute");
            }
        }
        public static string Minutes2
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.2Minutes");
            }
        }
        public static string Minutes5
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.5Minutes");
            }
        }
        public static string Minutes10
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.10Minutes");
            }
        }
        /// <summary>
        /// AlarmConfiguration and LinkageConfiguration are section titles with their own keys.
        /// LinkageType is a further separate entry.
        /// </summary>
        public static string AlarmConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmConfiguration");
            }
        }
        /// <summary>
        /// DIId and VideoId read separate keys. They are also distinct from ID, NetId and
        /// SerialPortID elsewhere in the class.
        /// </summary>
        public static string DIId
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DIId");
            }
        }
        public static string VideoId
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.VideoId");
            }
        }
        public static string LinkageConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.LinkageConfiguration");
            }
        }
        public static string LinkageType
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.LinkageType");
            }
        }
        public static string RetrieveBasic
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.RetrieveBasic");
            }
        }
        /// <summary>
        /// The deploy-time error texts are seven keys, one per check named in the property: begin
        /// hour, begin minute, end hour, end minute, length, period and separator. The class only
        /// supplies the messages and performs none of those checks.
        /// </summary>
        public static string ErrorInDeployTimeBeginHour
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeBeginHour");
            }
        }
        public static string ErrorInDeployTimeBeginMin
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeBeginMin");
            }
        }
        public static string ErrorInDeployTimeEndHour
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeEndHour");
            }
        }
        public static string ErrorInDeployTimeEndMin
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeEndMin");
            }
        }
        public static string ErrorInDeployTimeLength
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeLength");
            }
        }
        public static string ErrorInDeployTimePeriod
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimePeriod");
            }
        }
        public static string ErrorInDeployTimeSeparator
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInDeployTimeSeparator");
            }
        }
        /// <summary>
        /// The message text is fetched here; validating an FTP directory happens wherever this text
        /// is used.
        /// </summary>
        public static string ErrorInFTPDirectory
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInFTPDirectory");
            }
        }
        public static string ErrorInIPIntRange
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInIPIntRange");
            }
        }
        public static string ErrorInIPLength
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInIPLength");
            }
        }
        /// <summary>
        /// ErrorInProcess and Operating are general status texts with separate keys from Completed,
        /// Successful and Failed further down.
        /// </summary>
        public static string ErrorInProcess
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInProcess");
            }
        }
        public static string Operating
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Operating");
            }
        }
        public static string NetManageServer
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.NetManageServer");
            }
        }
        public static string ActivatedTime
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ActivatedTime");
            }
        }
        /// <summary>
        /// The alarm server host and port labels are separate entries. The same split holds for the
        /// register and heartbeat servers above.
        /// </summary>
        public static string AlarmServerIp
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmServerIp");
            }
        }
        public static string AlarmServerPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmServerPort");
            }
        }
        public static string TimeOut
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.TimeOut");
            }
        }
        /// <summary>
        /// This short key is a separate entry from DIId, VideoId, NetId and SerialPortID.
        /// </summary>
        public static string ID
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ID");
            }
        }
        public static string AlarmUrl
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.AlarmUrl");
            }
        }
        public static string CommunicateServer
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.CommunicateServer");
            }
        }
        /// <summary>
        /// CommunicateServerValidate has its own key rather than reusing CommunicateServer with
        /// added words.
        /// </summary>
        public static string CommunicateServerValidate
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.CommunicateServerValidate");
            }
        }
        public static string Anonymous
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Anonymous");
            }
        }
        public static string BuildProtocol
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BuildProtocol");
            }
        }
        public static string SerialPortBasic
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SerialPortBasic");
            }
        }
        public static string SerialPortID
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SerialPortID");
            }
        }
        public static string DecoderAddress
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DecoderAddress");
            }
        }
        public static string IpAddress
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.IpAddress");
            }
        }
        public static string SubnetMask
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SubnetMask");
            }
        }
        public static string Gateway
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Gateway");
            }
        }
        public static string MainDNS
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.MainDNS");
            }
        }
        public static string SubDNS
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SubDNS");
            }
        }
        /// <summary>
        /// Apply and Select are generic action words looked up under this class's own prefix, like
        /// Ok and Cancel below.
        /// </summary>
        public static string Apply
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Apply");
            }
        }
        public static string Select
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Select");
            }
        }
        public static string ErrorInfo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ErrorInfo");
            }
        }
        /// <summary>
        /// ErrorInfo and NoConfig are two entries, so the heading and the message can be worded
        /// independently.
        /// </summary>
        public static string NoConfig
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.NoConfig");
            }
        }
        public static string DecoderType
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DecoderType");
            }
        }
        /// <summary>
        /// Ok and Cancel sit in this class rather than a shared one. They resolve to entries under
        /// the encoder configuration prefix, and a resource file lacking those entries will not
        /// fall back to other keys through this code.
        /// </summary>
        public static string Ok
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Ok");
            }
        }
        public static string Cancel
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Cancel");
            }
        }
        /// <summary>
        /// Completed, Successful and Failed are three independent keys. Combining them with an
        /// operation name, if wanted, is done by the caller.
        /// </summary>
        public static string Completed
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Completed");
            }
        }
        public static string Successful
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Successful");
            }
        }
        public static string Failed
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Failed");
            }
        }
        /// <summary>
        /// This is message text only; no number is compared against zero here.
        /// </summary>
        public static string IntBiggerThanZero
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.IntBiggerThanZero");
            }
        }
        #region 串口配置

        /// <summary>
        /// A member may share the name of the enclosing namespace. Inside this class the simple
        /// name EncoderConfiguration binds to this property, so code here that needs the namespace
        /// must qualify it, for example with global::EncoderConfiguration.
        /// </summary>
        public static string EncoderConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.EncoderConfiguration");
            }
        }

        /// <summary>
        /// EncoderAdvancedConfiguration and SerialPortConfiguration are section titles, each with
        /// its own key next to the one above.
        /// </summary>
        public static string EncoderAdvancedConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.EncoderAdvancedConfiguration");
            }
        }

        public static string SerialPortConfiguration
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SerialPortConfiguration");
            }
        }

        /// <summary>
        /// The serial port labels follow: BaudRate, DataBit, Parity with ParityNo, ParityOdd and
        /// ParityEven, StopBit, and FlowControl with FlowControlNo, FlowControlHard and
        /// FlowControlSoft. Each option word is a separate key carrying no numeric or enum value.
        /// </summary>
        public static string SerialPortParameter
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SerialPortParameter");
            }
        }
        /// <summary>
        /// VideoChannel is the form without the colon entry used in basic configuration. The two
        /// keys are looked up independently.
        /// </summary>
        public static string VideoChannel
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.VideoChannel");
            }
        }
        public static string ControlPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ControlPort");
            }
        }
        public static string BaudRate
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.BaudRate");
            }
        }
        public static string DataBit
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.DataBit");
            }
        }
        public static string Parity
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Parity");
            }
        }
        public static string ParityNo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ParityNo");
            }
        }
        public static string ParityOdd
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ParityOdd");
            }
        }
        public static string ParityEven
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.ParityEven");
            }
        }
        public static string StopBit
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.StopBit");
            }
        }
        public static string FlowControl
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FlowControl");
            }
        }
        public static string FlowControlNo
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FlowControlNo");
            }
        }
        public static string FlowControlHard
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FlowControlHard");
            }
        }
        public static string FlowControlSoft
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.FlowControlSoft");
            }
        }
        /// <summary>
        /// SipPort, Mode and NetId close the class. Like every member above, each returns
        /// GetString's result for its own key and adds nothing.
        /// </summary>
        public static string SipPort
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.SipPort");
            }
        }
        public static string Mode
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.Mode");
            }
        }
        public static string NetId
        {
            get
            {
                return ResourceService.GetString("TORTAVIA.NetView.Galnolio.EncoderConfiguration.NetId");
            }
        }
        #endregion
    }
}
