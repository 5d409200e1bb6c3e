/*
 * Carries the outcome of an asynchronous encoder request to completion subscribers: whether it
 * succeeded and, on failure, the message to show. The error text starts empty, and
 * AsyncPropertyBag passes an empty string on success and the cancel or error message otherwise.
 */
using System;

namespace EncoderConfiguration
{
    // Async Event Arguments
    public class AsyncCompletedEventArgs : EventArgs
    {
        public AsyncCompletedEventArgs(bool isProcessSucceeded, string errorInfo)
        {
            m_IsProcessSucceeded = isProcessSucceeded;
            m_ErrorInfo = errorInfo;
        }

        private bool m_IsProcessSucceeded;

        /// <summary>
        /// Process Succeeded or not
        /// </summary>
        public bool IsProcessSucceeded
        {
            get { return m_IsProcessSucceeded; }
            set { m_IsProcessSucceeded = value; }
        }

        private string m_ErrorInfo = string.Empty;

        /// <summary>
        /// Error Information
        /// </summary>
        public string ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
    }
}
