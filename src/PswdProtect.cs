/*
 * Reads and writes the password lock policy for the logged-in user: how many password attempts are
 * allowed and how long the lock lasts. Retrieve sends a query through DataService.Proxy and clamps
 * each returned value to 1..100, and a failure while reading gives defaults. Update sends the two
 * current values and reports success only when the reply's ErrorCode is 0. The two fields are the
 * only state, shared by both calls and the properties.
 */
using System;
using System.Data;
using System.Text;

using ICSharpCode.Core;

using TORTAVIA.NetView.Module;
using TORTAVIA.NetView.Proxy;

namespace EncoderConfiguration
{
    public class PswdProtect
    {
        private int m_MaxPswdInputCount;
        private int m_LockTime;

        /// <summary>
        /// A null reply or a missing result table shows an error message and returns, leaving both
        /// fields as they were.
        /// </summary>
        public void Retrieve()
        {
            ProtocolBuilder builder = new ProtocolBuilder(55051);
            ProtocolNode node = builder.CreateNode("IE_SYSTEM_USERLOCK_QUERY");
            node.AddAttribute("login_user_id", ModuleManager.Instance.Context.User.ID);
            string s = builder.GetXML();
            DataSet ds = DataService.Proxy.ProcessToDataSet(s);
            if (ds == null)
            {
                MessageService.ShowError(ResourceService.GetString(
                      "TORTAVIA.NetView.Galnolio.EncoderConfiguration.NullResult"));
                return;
            }
            DataTable table = ds.Tables["IE_SYSTEM_USERLOCK_QUERY_RES"];
            if (table == null)
            {
                MessageService.ShowError(ResourceService.GetString(
                      "TORTAVIA.NetView.Galnolio.EncoderConfiguration.NullResult"));
                return;
            }
            // Example: lock_count 0 becomes 1, 150 becomes 100 and 10 stays 10. A missing row, a
            // missing column or a non-numeric value throws inside this block.
            try
            {
                int value = Convert.ToInt32(table.Rows[0]["lock_count"]);
                if (value < 1)
                {
                    this.m_MaxPswdInputCount = 1;
                }
                else if (value > 100)
                {
                    this.m_MaxPswdInputCount = 100;
                }
                else
                {
                    this.m_MaxPswdInputCount = Convert.ToInt32(table.Rows[0]["lock_count"]);
                }

                value = Convert.ToInt32(table.Rows[0]["lock_time"]);
                if (value < 1)
                {
                    this.m_LockTime = 1;
                }
                else if (value > 100)
                {
                    this.m_LockTime = 100;
                }
                else
                {
                    this.m_LockTime = Convert.ToInt32(table.Rows[0]["lock_time"]);
                }
            }
            catch (Exception)
            {
                // The catch sets both fields, so a bad lock_time also overwrites a lock_count that
                // was already read correctly.
                m_MaxPswdInputCount = 5;
                m_LockTime = 24;
            }
        }

        /// <summary>
        /// Sends the fields as they stand, without clamping them. It returns false on a null reply,
        /// a missing IE_RESULT table or a non-zero code, and shows a message in each case.
        /// </summary>
        public bool Update()
        {
            bool ret = false;
            ProtocolBuilder builder = new ProtocolBuilder(55053);
            ProtocolNode node = builder.CreateNode("IE_SYSTEM_USERLOCK_UPDATE");
            node.AddAttribute("login_user_id", ModuleManager.Instance.Context.User.ID);
            node.AddAttribute("lock_count", m_MaxPswdInputCount);
            node.AddAttribute("lock_time", m_LockTime);

            string s = builder.GetXML();
            DataSet ds = DataService.Proxy.ProcessToDataSet(s);
            if (ds != null)
            {
                DataTable table = ds.Tables["IE_RESULT"];
                if (table != null)
                {
                    // A non-zero code is turned into display text by the proxy's GetErrorMessage.
                    int res = Convert.ToInt32(table.Rows[0]["ErrorCode"]);
                    if (res == 0)
                    {
                        ret = true;
                    }
                    else
                        MessageService.ShowError(DataService.Proxy.GetErrorMessage(res));
                }
                else
                {
                    MessageService.ShowError(ResourceService.GetString(
                    "TORTAVIA.NetView.Galnolio.EncoderConfiguration.NullResult"));
                }
            }
            else
            {
                MessageService.ShowError(ResourceService.GetString(
                    "TORTAVIA.NetView.Galnolio.EncoderConfiguration.NullResult"));
            }
            return ret;
        }

        public int MaxPswdInputCount
        {
            get { return m_MaxPswdInputCount; }
            set { m_MaxPswdInputCount = value; }
        }

        public int LockTime
        {
            get { return m_LockTime; }
            set { m_LockTime = value; }
        }
    }
}
