/*
 * Reads the states of an encoder's alarm input and output channels through the asynchronous
 * protocol of its base class, and only retrieves. The retrieve request carries an empty parameters
 * element, and RetrieveInfo turns the input and output tables of the parsed reply into
 * channel-to-state dictionaries. Because BuildUpdateProtocol returns an empty string, an update
 * sends nothing and raises no completion event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ICSharpCode.Core;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    // Alarm Input/Output Property Bag
    public class InOutPropertyBag : AsyncPropertyBag
    {
        #region Private Member
        private IDictionary<int, int> m_Input = new Dictionary<int, int>();
        private IDictionary<int, int> m_Output = new Dictionary<int, int>();
        #endregion

        protected override void InternalInitialize()
        {
            base.InternalInitialize();
            if (this.Owner is EncoderDevice)
            {
                EncoderDevice ed = this.Owner as EncoderDevice;
                if (ed != null)
                {
                    m_ID = ed.ID;
                }
            }
            m_Sender = this;
        }

        /// <summary>
        /// Build Retrieve Protocol
        /// </summary>
        public override string BuildRetrieveProtocol()
        {
            ProtocolBuilder builder = new ProtocolBuilder("GetPuInOutDev");
            builder.CreateNode("parameters");
            return builder.GetXML();
        }

        /// <summary>
        /// Build Update Protocol
        /// </summary>
        public override string BuildUpdateProtocol()
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieve Input/Output Information
        /// </summary>
        public override void RetrieveInfo()
        {
            dt = ds.Tables["input"];
            // With no input table nothing is touched; with an input table but no output table, the
            // inputs are refreshed and the old outputs kept.
            if (dt == null)
            {
                return;
            }
            m_Input.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // Channel numbers are stored as sent, without the minus-1 shift the Gpin alarm
                    // bag uses, and columns are read by position, channel first and state second.
                    // A duplicate channel makes Add throw, which is logged, and the first state is
                    // kept.
                    int channel = Convert.ToInt32(dt.Rows[i][0]);
                    int state = Convert.ToInt32(dt.Rows[i][1]);
                    m_Input.Add(channel, state);
                }
                catch
                {
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Input " + i.ToString() + " Original Value, Channel Number: " + dt.Rows[i][0].ToString() + ", State: " + dt.Rows[i][1].ToString());
                }
            }

            dt = ds.Tables["output"];
            if (dt == null)
            {
                return;
            }
            // Cleared only once the output table is known to exist.
            m_Output.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    int channel = Convert.ToInt32(dt.Rows[i][0]);
                    int state = Convert.ToInt32(dt.Rows[i][1]);
                    m_Output.Add(channel, state);
                }
                catch
                {
                    LoggingService.Error("Convertion Exception, Encoder ID: " + m_ID + ", Output " + i.ToString() + " Original Value, Channel Number: " + dt.Rows[i][0].ToString() + ", State: " + dt.Rows[i][1].ToString());
                }
            }
        }

        #region Public Member
        /// <summary>
        /// Alarm input
        /// </summary>
        public IDictionary<int, int> Input
        {
            get { return m_Input; }
            // Assigning replaces the dictionary that the next RetrieveInfo clears and refills.
            set { m_Input = value; }
        }

        /// <summary>
        /// Alarm Output
        /// </summary>
        public IDictionary<int, int> Output
        {
            get { return m_Output; }
            set { m_Output = value; }
        }
        #endregion
    }
}
