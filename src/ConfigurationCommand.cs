/*
 * Loads an encoder's settings from the device in nine steps and then opens a settings form with
 * the results. Running the command takes the encoder from the selected list row and starts the
 * first get operation. Each Finished handler checks its result, records the step in the shared
 * WaitingForm and starts the next get, so only one operation runs at a time: basic info, IP,
 * network management server, serial port, alarm, alarm node IO, GPIN alarm, video loss and vendor
 * update. A failed step stops the chain. If all nine succeed, the last handler builds MainForm and
 * closes the waiting dialog, and the command then shows MainForm modally.
 */
using System;
using System.Windows.Forms;

using ICSharpCode.Core;

using TORTAVIA.NetView.AddIn;
using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.Controls;
using TORTAVIA.NetView.Module.Entity;

namespace EncoderConfiguration
{
	/// <summary>
	///  <para>说 明：编码器配置菜单命令类</para>
	/// </summary>
    public class ConfigurationCommand : CatchedExceptionCommand
    {
        /// <summary>
        /// Encoder taken from the selected list row. Every operation in the chain and the final
        /// MainForm use this same device instance.
        /// </summary>
        private EncoderDevice m_Encoder;

        /// <summary>
        /// 基本信息操作类
        /// </summary>
        private PropertyBagOperation<BasicInfoPropertyBag> m_BasicInfoOperation;
        
        /// <summary>
        /// Ip信息操作类
        /// </summary>
        private PropertyBagOperation<IpInfoPropertyBag> m_IpInfoOperation;
        
        /// <summary>
        /// 网管服务器操作类
        /// </summary>
        private PropertyBagOperation<NetPropertyBag> m_NetOperation;
        
        /// <summary>
        /// 串口信息操作类
        /// </summary>
        private PropertyBagOperation<SerialPortPropertyBag> m_SerialPortOperation;
        
        /// <summary>
        /// 告警操作类
        /// </summary>
        private PropertyBagOperation<AlarmPropertyBag> m_AlarmOperation;
        
        /// <summary>
        /// 告警节点IO信息操作类
        /// </summary>
        private PropertyBagOperation<InOutPropertyBag> m_InOutOperation;
        
        /// <summary>
        /// GPIN告警操作类
        /// </summary>
        private PropertyBagOperation<GpinAlarmPropertyBag> m_GpinAlarmOperation;
        
        /// <summary>
        /// 视频丢失告警操作类
        /// </summary>
        private PropertyBagOperation<VideoLosePropertyBag> m_VideoLoseOperation;
        
        /// <summary>
        /// 厂商升级操作类
        /// </summary>
        private PropertyBagOperation<UpdatePropertyBag> m_UpdateOperation;

        /// <summary>
        /// Assigned only by UpdateOperation_Finished, after all nine gets have succeeded.
        /// InternalRun resets it to null first, so a failed run never reopens the form built by an
        /// earlier run.
        /// </summary>
        private MainForm m_MainForm;
        
        /// <summary>
        /// Runs once, before the type is first used, so the plugin's string resources are
        /// registered before any text is read from them.
        /// </summary>
        static ConfigurationCommand()
        {
            ResourceService.RegisterStrings("EncoderConfiguration.StringResources", typeof(ConfigurationCommand).Assembly);
        }

        //开始请求数据逻辑
        protected override void InternalRun()
       {
            // Owner is null or another control type when the command is invoked from somewhere
            // other than a ListView. The cast then yields null and the command does nothing.
            ListView listView=this.Owner as ListView;
            // Only the first selected row is used. The 'is' test also rejects rows whose Tag is
            // null or a different kind of device, so nothing is started for them.
            if(listView!= null && listView.SelectedItems.Count >0 && listView.SelectedItems[0]!= null &&  listView.SelectedItems[0].Tag is EncoderDevice)
            {
                m_Encoder =(EncoderDevice) listView.SelectedItems[0].Tag;
                
                if(m_Encoder != null)
                {
                    try
                    {
                        //开始请求数据
                        m_MainForm = null;
                        // Every operation gets a new instance on each run, so a result or
                        // subscription from an earlier run cannot carry over into this chain.
                        m_BasicInfoOperation = new PropertyBagOperation<BasicInfoPropertyBag>();
                        m_BasicInfoOperation.Device = m_Encoder;
                        m_BasicInfoOperation.Finished += new EventHandler(BasicInfoOperation_Finished);
                        // The handler is subscribed before StartGet, so a Finished event raised
                        // during or right after the start is not missed.
                        m_BasicInfoOperation.StartGet();

                        // WaitingForm is a shared singleton. Its cancel button is wired to the
                        // operation that is running now, and each handler rewires it to the next
                        // operation.
                        WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_BasicInfoOperation.OnCanceled);
                        WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                        // The title shown here is used again by every later success or failure
                        // entry, so a single step can show Operating, then Successful or Failed.
                        WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetBasicInfo, Translation.Operating));
                        WaitingForm.Instance.ShowDetails = true;
                        // InternalRun blocks here in a modal loop while the Finished handlers move
                        // the chain forward. The dialog closes either when the user closes it
                        // after a failure, or when UpdateOperation_Finished calls Close after
                        // success.
                        WaitingForm.Instance.ShowDialog();
                        // m_MainForm is non-null only if the whole chain succeeded. For example,
                        // if the alarm get fails, the chain stops before MainForm is created, so
                        // nothing more is shown.
                        if (m_MainForm != null)
                        {
                            // MainForm receives all nine operations, whose fetched data it
                            // presumably reads. It is disposed right after its modal dialog
                            // returns, because a form shown with ShowDialog is not disposed
                            // automatically when it closes.
                            m_MainForm.ShowDialog();
                            m_MainForm.Dispose();
                        }
                    }
                    catch(Exception ex)
                    {
                        //卸载事件
                        m_BasicInfoOperation.Finished -= new EventHandler(BasicInfoOperation_Finished);
                        // Removes the cancel link and stops the operation directly, so the failed
                        // run leaves no handler attached to the shared WaitingForm.
                        WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_BasicInfoOperation.OnCanceled);
                        // The sender is null because no UI event triggered this cancel. It is
                        // called on purpose to stop any request that StartGet may already have
                        // begun.
                        m_BasicInfoOperation.OnCanceled(null, EventArgs.Empty);

                        // Exceptions from setting up the first step or from the dialog are
                        // reported under the basic-info step together with the exception message.
                        WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetBasicInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                        WaitingForm.Instance.Completed = true;
                        // If the exception happened before ShowDialog opened the dialog, for
                        // example thrown by StartGet, the dialog is opened now so the failure
                        // entry can still be seen. If the dialog was already open, the entry
                        // appears in it.
                        if (!WaitingForm.Instance.Visible)
                        {
                            WaitingForm.Instance.Title = Translation.EncoderConfiguration;
                            WaitingForm.Instance.ShowDetails = true;
                            WaitingForm.Instance.ShowDialog();
                        }
                    }
                }
            }
        }
        #region 基本信息操作逻辑
        /// <summary>
        /// Step one of the chain. It first detaches itself and the cancel link, then either starts
        /// the IP get or ends the chain with a failure entry.
        /// </summary>
        private void BasicInfoOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_BasicInfoOperation.Finished -= new EventHandler(BasicInfoOperation_Finished);
            // Removes the cancel link while the operation is finished, so a cancel in the dialog
            // can no longer reach this operation. The next operation's OnCanceled is attached
            // below.
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_BasicInfoOperation.OnCanceled);

            // IsOperateSucceeded is read only after Finished has been raised. On false, ErrorInfo
            // supplies the text for the failure entry.
            if (m_BasicInfoOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始IP信息操作
                try
                {
                    // Marks the basic-info step as Successful before the IP step is added as
                    // Operating, so the dialog lists the steps in the order they ran.
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetBasicInfo, Translation.Successful));
                    m_IpInfoOperation = new PropertyBagOperation<IpInfoPropertyBag>();
                    m_IpInfoOperation.Device = m_Encoder;
                    m_IpInfoOperation.Finished += new EventHandler(IpInfoOperation_Finished);
                    // The next get is started from inside this handler. This chaining keeps only
                    // one request running against the device at any time.
                    m_IpInfoOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_IpInfoOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetIpInfo, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_IpInfoOperation.Finished -= new EventHandler(IpInfoOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_IpInfoOperation.OnCanceled);
                    // Mirrors the cleanup in InternalRun: if setting up the IP step threw, that
                    // operation is stopped and its subscriptions are removed before the failure is
                    // shown.
                    m_IpInfoOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetIpInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                // Setting Completed ends the chain here. No later operation is created, so
                // m_MainForm stays null and InternalRun shows nothing after the dialog closes.
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetBasicInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_BasicInfoOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region IP操作逻辑
        /// <summary>
        /// Step two. On success it records the IP step and starts the network management server
        /// get. On failure it reports ErrorInfo under the IP step and stops.
        /// </summary>
        private void IpInfoOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_IpInfoOperation.Finished -= new EventHandler(IpInfoOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_IpInfoOperation.OnCanceled);

            // Same pattern as the basic-info handler: unsubscribe first, then branch on the
            // result, so this handler runs at most once per operation.
            if (m_IpInfoOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始服务器信息操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetIpInfo, Translation.Successful));
                    m_NetOperation = new PropertyBagOperation<NetPropertyBag>();
                    m_NetOperation.Device = m_Encoder;
                    m_NetOperation.Finished += new EventHandler(NetOperation_Finished);
                    m_NetOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_NetOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetNetManageServer, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_NetOperation.Finished -= new EventHandler(NetOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_NetOperation.OnCanceled);
                    m_NetOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetNetManageServer, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetIpInfo, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_IpInfoOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 服务器操作逻辑
        /// <summary>
        /// Step three. A successful server get moves on to the serial-port get. A failure is
        /// reported under the server step and ends the chain.
        /// </summary>
        private void NetOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_NetOperation.Finished -= new EventHandler(NetOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_NetOperation.OnCanceled);

            if (m_NetOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始串口信息操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetNetManageServer, Translation.Successful));
                    m_SerialPortOperation = new PropertyBagOperation<SerialPortPropertyBag>();
                    m_SerialPortOperation.Device = m_Encoder;
                    m_SerialPortOperation.Finished += new EventHandler(SerialPortOperation_Finished);
                    m_SerialPortOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_SerialPortOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetSerialPort, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_SerialPortOperation.Finished -= new EventHandler(SerialPortOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_SerialPortOperation.OnCanceled);
                    m_SerialPortOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetNetManageServer, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_NetOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 串口操作逻辑
        /// <summary>
        /// Step four. A successful serial-port get starts the alarm get. A failure entry uses the
        /// serial-port title and this operation's ErrorInfo.
        /// </summary>
        private void SerialPortOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_SerialPortOperation.Finished -= new EventHandler(SerialPortOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_SerialPortOperation.OnCanceled);

            if (m_SerialPortOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始告警信息操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetSerialPort, Translation.Successful));
                    m_AlarmOperation = new PropertyBagOperation<AlarmPropertyBag>();
                    m_AlarmOperation.Device = m_Encoder;
                    m_AlarmOperation.Finished += new EventHandler(AlarmOperation_Finished);
                    m_AlarmOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_AlarmOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetAlarm, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_AlarmOperation.Finished -= new EventHandler(AlarmOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_AlarmOperation.OnCanceled);
                    m_AlarmOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetSerialPort, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_SerialPortOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 告警操作逻辑
        /// <summary>
        /// Step five. A successful alarm get starts the alarm node IO get. A failure is reported
        /// under the alarm step.
        /// </summary>
        private void AlarmOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_AlarmOperation.Finished -= new EventHandler(AlarmOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_AlarmOperation.OnCanceled);

            if (m_AlarmOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始告警节点IO操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetAlarm, Translation.Successful));
                    m_InOutOperation = new PropertyBagOperation<InOutPropertyBag>();
                    m_InOutOperation.Device = m_Encoder;
                    m_InOutOperation.Finished += new EventHandler(InOutOperation_Finished);
                    m_InOutOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_InOutOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetInOut, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_InOutOperation.Finished -= new EventHandler(InOutOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_InOutOperation.OnCanceled);
                    m_InOutOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetInOut, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_AlarmOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 告警节点IO操作逻辑
        /// <summary>
        /// Step six. A successful IO get starts the GPIN alarm get. A failure is reported under the
        /// IO step and stops the chain.
        /// </summary>
        private void InOutOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_InOutOperation.Finished -= new EventHandler(InOutOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_InOutOperation.OnCanceled);

            if (m_InOutOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始GPIN告警操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetInOut, Translation.Successful));
                    m_GpinAlarmOperation = new PropertyBagOperation<GpinAlarmPropertyBag>();
                    m_GpinAlarmOperation.Device = m_Encoder;
                    m_GpinAlarmOperation.Finished += new EventHandler(GpinAlarmOperation_Finished);
                    m_GpinAlarmOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_GpinAlarmOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetGpinAlarm, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_GpinAlarmOperation.Finished -= new EventHandler(GpinAlarmOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_GpinAlarmOperation.OnCanceled);
                    m_GpinAlarmOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetInOut, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_InOutOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region GPIN告警操作逻辑
        /// <summary>
        /// Step seven. A successful GPIN alarm get starts the video-loss get. A failure is reported
        /// under the GPIN alarm step.
        /// </summary>
        private void GpinAlarmOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_GpinAlarmOperation.Finished -= new EventHandler(GpinAlarmOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_GpinAlarmOperation.OnCanceled);

            if (m_GpinAlarmOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始视频丢失告警操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetGpinAlarm, Translation.Successful));
                    m_VideoLoseOperation = new PropertyBagOperation<VideoLosePropertyBag>();
                    m_VideoLoseOperation.Device = m_Encoder;
                    m_VideoLoseOperation.Finished += new EventHandler(VideoLoseOperation_Finished);
                    m_VideoLoseOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_VideoLoseOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetVideoLose, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_VideoLoseOperation.Finished -= new EventHandler(VideoLoseOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_VideoLoseOperation.OnCanceled);
                    m_VideoLoseOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetGpinAlarm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_GpinAlarmOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 视频丢失操作逻辑
        /// <summary>
        /// Step eight. A successful video-loss get starts the vendor update get, which is the last
        /// fetch. A failure is reported under the video-loss step.
        /// </summary>
        private void VideoLoseOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_VideoLoseOperation.Finished -= new EventHandler(VideoLoseOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_VideoLoseOperation.OnCanceled);

            if (m_VideoLoseOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据，开始厂商升级操作
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetVideoLose, Translation.Successful));
                    m_UpdateOperation = new PropertyBagOperation<UpdatePropertyBag>();
                    m_UpdateOperation.Device = m_Encoder;
                    m_UpdateOperation.Finished += new EventHandler(UpdateOperation_Finished);
                    m_UpdateOperation.StartGet();

                    WaitingForm.Instance.Cancelled += new EventHandler<EventArgs>(m_UpdateOperation.OnCanceled);
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetUpdate, Translation.Operating));
                }
                catch (Exception ex)
                {
                    //卸载事件
                    m_UpdateOperation.Finished -= new EventHandler(UpdateOperation_Finished);
                    WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_UpdateOperation.OnCanceled);
                    m_UpdateOperation.OnCanceled(null, EventArgs.Empty);

                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetUpdate, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetVideoLose, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_VideoLoseOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion

        #region 厂商升级操作逻辑
        /// <summary>
        /// Last step. On success it builds MainForm from all nine completed operations and closes
        /// the waiting dialog, which lets InternalRun show that form.
        /// </summary>
        private void UpdateOperation_Finished(object sender, EventArgs e)
        {
            //卸载事件
            m_UpdateOperation.Finished -= new EventHandler(UpdateOperation_Finished);
            WaitingForm.Instance.Cancelled -= new EventHandler<EventArgs>(m_UpdateOperation.OnCanceled);

            if (m_UpdateOperation.IsOperateSucceeded)
            {//操作成功，则处理请求数据
                // The update step is marked Successful outside the try, so a later failure to
                // build the form is reported under the separate open-form step instead.
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.GetUpdate, Translation.Successful));
                try
                {
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.OpenForm, Translation.Operating));
                    Application.DoEvents();//此处由于数据量的增大，需要给界面刷新有一定的时间，刷新界面

                    // Creating the form and handing it the operations happens here, while the
                    // waiting dialog still runs its modal loop. The form is only shown after the
                    // dialog closes.
                    m_MainForm = new MainForm();
                    m_MainForm.Encoder = m_Encoder;
                    // MainForm receives the operation objects themselves rather than copies of
                    // their results, so it reads the values these gets fetched.
                    m_MainForm.BasicInfoOperation = m_BasicInfoOperation;
                    m_MainForm.IpInfoOperation = m_IpInfoOperation;
                    m_MainForm.NetOperation = m_NetOperation;
                    m_MainForm.SerialPortOperation = m_SerialPortOperation;
                    m_MainForm.AlarmOperation = m_AlarmOperation;
                    m_MainForm.InOutOperation = m_InOutOperation;
                    m_MainForm.VideoLoseOperation = m_VideoLoseOperation;
                    m_MainForm.GpinAlarmOperation = m_GpinAlarmOperation;
                    m_MainForm.UpdateOperation = m_UpdateOperation;
                    
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Loading, Translation.OpenForm, Translation.Successful));
                    Application.DoEvents();//此处由于数据量的增大，需要给界面刷新有一定的时间，刷新界面
                    
                    // Completed is set before Close so the dialog is in its finished state when it
                    // closes.
                    WaitingForm.Instance.Completed = true;
                    // Closing the dialog ends the ShowDialog call in InternalRun, which then finds
                    // m_MainForm set and opens it.
                    WaitingForm.Instance.Close();
                }
                catch (Exception ex)
                {
                    // If building the form fails, m_MainForm may already hold the new form. The
                    // waiting dialog stays open with this failure entry until the user closes it.
                    WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.OpenForm, Translation.Failed + ", " + Translation.ErrorInfo + ": " + ex.Message));
                    WaitingForm.Instance.Completed = true;
                }
            }
            else
            {//操作失败,记录错误并退出操作
                // The update get failed, so no form is built. The entry shows the update step
                // title with the operation's ErrorInfo.
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Failure, Translation.GetUpdate, Translation.Failed + ", " + Translation.ErrorInfo + ": " + m_UpdateOperation.ErrorInfo));
                WaitingForm.Instance.Completed = true;
            }
        }
        #endregion
    }
}
