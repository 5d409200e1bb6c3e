// Stand-in for the NetView workstation's add-in support (TORTAVIA.NetView.AddIn):
// the command base class and the modal progress dialog that the add-ins share.
using System;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.Core;

namespace TORTAVIA.NetView.AddIn
{
    /// <summary>
    /// A menu command that shows what goes wrong in it instead of throwing it at the workstation.
    /// </summary>
    public abstract class CatchedExceptionCommand : AbstractMenuCommand
    {
        public override void Run()
        {
            try
            {
                InternalRun();
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                MessageService.ShowError(ex.Message);
            }
        }

        protected abstract void InternalRun();
    }

    public enum StepState
    {
        Loading,
        Operating,
        InProcess,
        Process,
        Info,
        Hint,
        Succeed,
        Complete,
        Failure,
        Fail,
        Error
    }

    /// <summary>
    /// One line of the progress dialog: state, step, detail.
    /// </summary>
    public class StepInfo
    {
        private readonly StepState m_State;
        private readonly string m_Step;
        private readonly string m_Detail;

        public StepInfo(StepState state, string step, string detail)
        {
            m_State = state;
            m_Step = step;
            m_Detail = detail;
        }

        public StepInfo(string detail)
            : this(StepState.Complete, string.Empty, detail)
        {
        }

        public StepState State
        {
            get { return m_State; }
        }

        public string Step
        {
            get { return m_Step; }
        }

        public string Detail
        {
            get { return m_Detail; }
        }
    }

    /// <summary>
    /// The workstation's modal progress dialog, shown again and again, each time with the steps of that run.
    /// </summary>
    public class WaitingForm : Form
    {
        private static WaitingForm m_Instance;

        private readonly ListView lvSteps = new ListView();
        private readonly Button btnCancel = new Button();
        private bool m_Completed;

        public event EventHandler<EventArgs> Cancelled;

        public static WaitingForm Instance
        {
            get
            {
                if (m_Instance == null || m_Instance.IsDisposed)
                {
                    m_Instance = new WaitingForm();
                }
                return m_Instance;
            }
        }

        private WaitingForm()
        {
            lvSteps.View = View.Details;
            lvSteps.Columns.Add("State", 80);
            lvSteps.Columns.Add("Step", 170);
            lvSteps.Columns.Add("Detail", 230);
            lvSteps.FullRowSelect = true;
            lvSteps.Location = new Point(12, 12);
            lvSteps.Size = new Size(496, 200);
            lvSteps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnCancel.Location = new Point(433, 222);
            btnCancel.Size = new Size(75, 23);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(lvSteps);
            Controls.Add(btnCancel);
            ClientSize = new Size(520, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Completed = false;
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool ShowDetails
        {
            get { return lvSteps.Visible; }
            set { lvSteps.Visible = value; }
        }

        /// <summary>
        /// The run is over: the button closes the dialog instead of cancelling the run.
        /// </summary>
        public bool Completed
        {
            get { return m_Completed; }
            set
            {
                m_Completed = value;
                btnCancel.Text = value ? "Close" : "Cancel";
            }
        }

        public void AddStepInfo(StepInfo stepInfo)
        {
            ListViewItem item = new ListViewItem(stepInfo.State.ToString());
            item.SubItems.Add(stepInfo.Step);
            item.SubItems.Add(stepInfo.Detail);
            lvSteps.Items.Add(item);
            item.EnsureVisible();
        }

        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            try
            {
                return base.ShowDialog(owner);
            }
            finally
            {
                lvSteps.Items.Clear();
                Completed = false;
            }
        }

        /// <summary>
        /// Closes the dialog where it is shown; steps added while it is hidden wait for the next showing.
        /// </summary>
        public new void Close()
        {
            if (Visible)
            {
                base.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!m_Completed && Cancelled != null)
            {
                Cancelled(this, EventArgs.Empty);
            }
            base.Close();
        }
    }
}
