/*
 * Runs a get or set on one property bag of type T belonging to a device and raises Finished when
 * the bag reports completion. StartGet looks the bag up from Device, so Device must be set first.
 * StartSet reuses the bag from a prior StartGet or from the AsyncPropertyBag setter. Each start
 * resets IsOperateSucceeded to false and subscribes OnFinished, which unsubscribes itself, copies
 * the bag's success flag and error text, then raises Finished.
 */
using System;
using TORTAVIA.NetView.Module.Entity;
namespace EncoderConfiguration
{
	/// <summary>
	/// 获取和设置基于PropertyBag的信息的操作。
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class PropertyBagOperation<T> : AbstractOperation where T : AsyncPropertyBag , new()
	{
		protected Device m_Device;
		public Device Device
		{
			get
			{
				return m_Device;
			}
			set
			{
				m_Device = value;
			}
		}

		#region For Encoder

		private T m_AsyncPropertyBag = null;
		public T AsyncPropertyBag
		{
			get
			{
				return m_AsyncPropertyBag;
			}
			set
			{
				m_AsyncPropertyBag = value;
			}
		}

		#endregion

		#region Methods

		public override void StartGet()
		{
            m_IsOperateSucceeded = false;
            m_AsyncPropertyBag = m_Device.PropertyBags.GetPropertyBag<T>();
            // If the device has no such bag, nothing starts and Finished is never raised.
            if (m_AsyncPropertyBag != null)
            {
                // Removing before adding keeps exactly one subscription, so repeated starts don't
                // run OnFinished twice; removal with a new delegate works because delegates
                // compare by target and method.
                m_AsyncPropertyBag.AsyncProcessCompletedEvent -= new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
                m_AsyncPropertyBag.AsyncProcessCompletedEvent += new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
                m_AsyncPropertyBag.Refresh();
            }
		}
		public override void StartSet()
		{
            m_IsOperateSucceeded = false;
            if (m_AsyncPropertyBag != null)
            {
                m_AsyncPropertyBag.AsyncProcessCompletedEvent -= new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
                m_AsyncPropertyBag.AsyncProcessCompletedEvent += new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
                m_AsyncPropertyBag.Save();
            }
		}
		public override void OnCanceled(object sender, EventArgs e)
		{
			if (m_AsyncPropertyBag != null)
			{
				// Cancels the bag's work, then unsubscribes so a completion arriving afterwards
				// doesn't raise Finished; Canceled is raised last.
				m_AsyncPropertyBag.CancelAsync();
                m_AsyncPropertyBag.AsyncProcessCompletedEvent -= new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
			}
			base.OnCanceled(sender, e);
		}

		protected override void OnFinished(object sender, AsyncCompletedEventArgs e)
		{
			m_AsyncPropertyBag.AsyncProcessCompletedEvent -= new AsyncPropertyBag.AsyncCompletedHandler(OnFinished);
			m_IsOperateSucceeded = e.IsProcessSucceeded;
			m_ErrorInfo = e.ErrorInfo;
			base.OnFinished(sender, e);
		}

		#endregion
	}
}
