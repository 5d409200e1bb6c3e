/*
 * Shows a dialog for the password protection settings: how many consecutive wrong password entries
 * are allowed, and the lock time in hours. On load it subscribes to language changes, sets the
 * control texts from resources, calls Retrieve on a PswdProtect object and copies its values into
 * the two numeric controls. OK copies the control values back and calls Update. The dialog closes
 * only when Update returns true; an exception is shown as an error message and leaves the dialog
 * open.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.UI;
using ICSharpCode.Core;

namespace EncoderConfiguration
{
    public partial class PswdProtectForm : Form
    {
        #region *************************m_PswdProtect**************************
        /// <summary>
        /// Load, RefreshUI, PrepareInfo and btnOk_Click all work on this one instance.
        /// </summary>
        private PswdProtect m_PswdProtect = new PswdProtect();
        #endregion

        #region *****************************构造函数******************************
        public PswdProtectForm()
        {
            InitializeComponent();
        }
        #endregion

        #region **************************事件处理******************************
        private void PswdProtectForm_Load(object sender, EventArgs e)
        {
            // 注册语言变更事件回调方法
            ResourceService.LanguageChanged += new EventHandler(this.LanguageChanged);

            // 使程序可以支持多种语言
            InitUIByResources();

            // Retrieve must run before RefreshUI, which reads its values. Assigning a
            // NumericUpDown value outside Minimum (1 here) to Maximum (left at the default of 100)
            // throws ArgumentOutOfRangeException.
            this.m_PswdProtect.Retrieve();
            this.RefreshUI();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PrepareInfo();
            try
            {
                // The result of Update decides whether the dialog closes. When it is false, the
                // dialog stays open with the values that were entered.
                if (this.m_PswdProtect.Update())
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region ***********************刷新UI、准备信息****************************
        private void RefreshUI()
        {
            this.nudMaxPswdInputCount.Value = this.m_PswdProtect.MaxPswdInputCount;
            this.nudLockTime.Value = this.m_PswdProtect.LockTime;
        }

        private void PrepareInfo()
        {
            // Convert.ToInt32 rounds the decimal Value. With the default of zero decimal places,
            // the values are already whole numbers.
            this.m_PswdProtect.MaxPswdInputCount = Convert.ToInt32(this.nudMaxPswdInputCount.Value);
            this.m_PswdProtect.LockTime = Convert.ToInt32(this.nudLockTime.Value);
        }

        #endregion
        #region 动态切换语言相关方法
        /// <summary>
        /// 语言发生了切换
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void LanguageChanged(object sender, EventArgs e)
        {
            //需要切换相应语言
            InitUIByResources();
        }

        /// <summary>
        /// 依赖资源设置界面控制文本
        /// </summary>
        private void InitUIByResources()
        {
            // This runs on load and on every LanguageChanged event, replacing the designer's texts
            // with the current language's resource strings; Dispose removes the handler.
            lblMaxPswdInputCount.Text = ResourceService.GetString("TORTAVIA.NetView.Zxvnms.EncoderConfiguration.MaxPswdInputCount");
            lblLockTime.Text = ResourceService.GetString("TORTAVIA.NetView.Zxvnms.EncoderConfiguration.LockTime");
            btnOk.Text = ResourceService.GetString("TORTAVIA.NetView.Zxvnms.EncoderConfiguration.Ok");
            btnCancel.Text = ResourceService.GetString("TORTAVIA.NetView.Zxvnms.EncoderConfiguration.Cancel");
            this.Text = ResourceService.GetString("TORTAVIA.NetView.Zxvnms.PasswordProtect");
        }
        #endregion
    }
}
