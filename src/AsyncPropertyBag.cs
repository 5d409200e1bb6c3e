/*
 * Base for settings bags that fetch or push encoder settings as an XML protocol through an
 * asynchronous proxy call. InternalRefresh and InternalUpdate record which kind of request is
 * running, ask the subclass to build the XML, and hand it to SendProtocolAsync. The proxy later
 * calls AsyncCallBack, which parses the reply into the shared DataSet, lets the subclass read it
 * through RetrieveInfo for retrieves only, and raises AsyncProcessCompletedEvent. The shown
 * subclasses set m_ID and m_Sender during initialization, before anything is sent, and the ds and
 * dt fields are shared scratch state that RetrieveInfo reads and overwrites.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using ICSharpCode.Core;
using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.Module.Entity;

namespace EncoderConfiguration
{
    // Asynchronous Property Bag
    public abstract class AsyncPropertyBag : AbstratctPropertyBag
    {
        /// <summary>
        /// Async Operation Handler
        /// </summary>
        protected int asyncHandler;

        /// <summary>
        /// Data Set
        /// </summary>
        protected System.Data.DataSet ds;

        /// <summary>
        /// Data Table
        /// </summary>
        protected System.Data.DataTable dt;

        /// <summary>
        /// Async Callback Event
        /// </summary>
        public delegate void AsyncCompletedHandler(object sender, AsyncCompletedEventArgs e);

        /// <summary>
        /// Async Callback Event
        /// </summary>
        public event AsyncCompletedHandler AsyncProcessCompletedEvent
        {
            // Synchronized locks on the instance, so subscribers added or removed from different
            // threads don't overwrite each other's change to the delegate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { AsyncProcessCompletedEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { AsyncProcessCompletedEventHandler -= value; }
        }

        /// <summary>
        /// Encoder Device ID
        /// </summary>
        protected string m_ID = string.Empty;

        /// <summary>
        /// Data Transfer Protocol
        /// </summary>
        private string m_XML = string.Empty;

        /// <summary>
        /// Cancel Async
        /// </summary>
        private bool m_IsCanceled = false;

        /// <summary>
        /// Cancel Async
        /// </summary>
        public bool IsCanceled
        { 
            // Reset to false by each refresh and update; CancelAsync sets it, and a reply that
            // arrives afterwards is reported as canceled instead of being applied.
            get { return m_IsCanceled; }
            set { m_IsCanceled = value; }
        }

        /// <summary>
        /// Process Identifier
        /// </summary>
        private enum ProcessIdentifier
        {
            /// <summary>
            /// Stored by InternalRefresh or InternalUpdate so that AsyncCallBack knows whether the
            /// reply must be read into the subclass's fields; only Retrieve replies are.
            /// </summary>
            Retrieve,
            Update,
        }

        /// <summary>
        /// Process Identifier
        /// </summary>
        private ProcessIdentifier processIdentifier;

        /// <summary>
        /// Async Completed Event
        /// </summary>
        protected virtual void OnAsyncCompleted(AsyncCompletedEventArgs e)
        {
            // Copying the delegate into a local means a subscriber removed on another thread
            // between the null check and the call can't leave the call with a null field.
            AsyncCompletedHandler handler = AsyncProcessCompletedEventHandler;
            if (handler != null)
            {
                // Handlers receive null as sender, so they must take the outcome from the event
                // arguments alone.
                handler(null, e);
            }
        }

        /// <summary>
        /// Encoder Device ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Data Transfer Protocol
        /// </summary>
        public string XML
        {
            get { return m_XML; }
            set { m_XML = value; }
        }

        /// <summary>
        /// Async Callback Event
        /// </summary>
        private AsyncCompletedHandler AsyncProcessCompletedEventHandler;

        /// <summary>
        /// Sender
        /// </summary>
        protected object m_Sender = null;

        /// <summary>
        /// Passed to the proxy with each request; the shown subclasses set it to themselves during
        /// initialization.
        /// </summary>
        public object Sender
        {
            get { return m_Sender; }
            set { m_Sender = value; }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        protected override void InternalInitialize()
        {
            // With no owner nothing is reset, so existing subscribers and the cancel flag stay as
            // they were.
            if (this.Owner == null)
            {
                return;
            }
            m_IsCanceled = false;
            // Every subscriber is dropped here, so listeners must attach after initialization or
            // they won't hear completions.
            AsyncProcessCompletedEventHandler = null;
        }

        /// <summary>
        /// Refresh
        /// </summary>
        protected override void InternalRefresh()
        {
            m_IsCanceled = false;
            // Must be set before sending, because the callback reads it to decide whether to call
            // RetrieveInfo.
            processIdentifier = ProcessIdentifier.Retrieve;
            m_XML = BuildRetrieveProtocol();
            SendProtocolAsync();
        }

        /// <summary>
        /// Update
        /// </summary>
        protected override void InternalUpdate()
        {
            m_IsCanceled = false;
            processIdentifier = ProcessIdentifier.Update;
            m_XML = BuildUpdateProtocol();
            SendProtocolAsync();
        }

        /// <summary>
        /// Build Retrieve Info Protocol
        /// </summary>
        /// <returns>XML String</returns>
        public abstract string BuildRetrieveProtocol();

        /// <summary>
        /// Build Update Info Protocol
        /// </summary>
        /// <returns>XML String</returns>
        public abstract string BuildUpdateProtocol();

        /// <summary>
        /// Send Protocol
        /// </summary>
        public void SendProtocolAsync()
        {
            // An empty protocol string skips the call entirely, so no callback and no completion
            // event follow; InOutPropertyBag's update is one such case.
            if (String.Empty != m_XML)
            {
                // AsyncCallBack is given as the completion delegate, and the returned handle is
                // kept so CancelAsync can name this request.
                asyncHandler = DataService.Proxy.AsyncProcess(m_ID, m_XML, m_Sender, AsyncCallBack);
                LoggingService.Debug("Send Protocol Async, Encoder ID: " + m_ID + ", Protocol: " + m_XML + ", Thread: " + Thread.CurrentThread.GetHashCode().ToString());
            }
        }

        /// <summary>
        /// Retrieve Device Information
        /// </summary>
        public abstract void RetrieveInfo();

        /// <summary>
        /// Cancel Async Operation
        /// </summary>
        public void CancelAsync()
        {
            // Cancels through the proxy using the stored handle, then marks the bag canceled so
            // that a reply which still arrives is reported as a failed, canceled operation.
            DataService.Proxy.CancelAsync(asyncHandler);
            m_IsCanceled = true;
            LoggingService.Debug("Cancel Async, Handler: " + asyncHandler.ToString() + ", Thread: " + Thread.CurrentThread.GetHashCode().ToString());
        }

        /// <summary>
        /// Async Call Back
        /// </summary>
        public virtual void AsyncCallBack(object sender, AsyncProcessCompletedEventArgs e)
        {
            LoggingService.Debug("Enter Async CallBack, Thread: " + Thread.CurrentThread.GetHashCode().ToString());
            // The request is over whatever its outcome, so the handle is cleared before anything
            // else.
            asyncHandler = 0;
            if (e.Error == null)
            {
                // Each reply gets a fresh DataSet; ReadXml infers tables from the element
                // structure, which is how subclasses find tables such as gpinAlarm or input by
                // element name.
                ds = new System.Data.DataSet();
                StringReader sr = new StringReader(e.Protocol);
                ds.ReadXml(sr);
                // The reply is parsed even after a cancel, but only applied when the bag was not
                // canceled.
                if (!m_IsCanceled)
                {
                    LoggingService.Debug("Execute Async CallBack(Error is null, not canceled), Thread: " + Thread.CurrentThread.GetHashCode().ToString());
                    // Update replies are checked only for errors; their content is not read back
                    // into the fields.
                    if (processIdentifier == ProcessIdentifier.Retrieve)
                    {
                        RetrieveInfo();
                    }
                    OnAsyncCompleted(new AsyncCompletedEventArgs(true, string.Empty));
                    return;
                }
                else
                {
                    LoggingService.Debug("Execute Async CallBack(Error is null, canceled), Thread: " + Thread.CurrentThread.GetHashCode().ToString());
                    // Cancellation is reported to subscribers as a failure carrying a translated
                    // message rather than being suppressed.
                    OnAsyncCompleted(new AsyncCompletedEventArgs(false, EncoderConfiguration.Translation.CancelOperation));
                }
            }
            else
            {
                LoggingService.Debug("Execute Async CallBack(Error is not null), Thread: " + Thread.CurrentThread.GetHashCode().ToString());
                // Proxy or transport errors reach subscribers as the exception's message in
                // ErrorInfo.
                OnAsyncCompleted(new AsyncCompletedEventArgs(false, e.Error.Message));
            }
        }
    }
}
