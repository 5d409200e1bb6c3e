/*
 * Base for asynchronous get/set operations. Subclasses start work with StartGet or StartSet and
 * report through Finished or Canceled, exposing the outcome in IsOperateSucceeded and ErrorInfo.
 */
using System;
using System.Runtime;
using TORTAVIA.NetView.Module.Entity;

namespace EncoderConfiguration
{
	public abstract class AbstractOperation
	{
		#region Event

		public event EventHandler Canceled;
		public virtual void OnCanceled(object sender, EventArgs e)
		{
			if (Canceled != null)
			{
				Canceled(sender, e);
			}
		}

		public event EventHandler Finished;
		protected virtual void OnFinished(object sender, AsyncCompletedEventArgs e)
		{
			if (Finished != null)
			{
				Finished(sender, e);
			}
		}

		#endregion

		#region Members

		/// <summary>
		/// Starts false and stays so until a subclass or the setter records a result.
		/// </summary>
		protected bool m_IsOperateSucceeded = false;
        public bool IsOperateSucceeded
		{
			get
			{
				return m_IsOperateSucceeded;
			}
			set
			{
				m_IsOperateSucceeded = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return m_ErrorInfo;
			}
			set
			{
				m_ErrorInfo = value;
			}
		}
		protected string m_ErrorInfo = string.Empty;
		#endregion


		#region Methods

		public abstract void StartGet();

		public abstract void StartSet();

		#endregion

	}
}
