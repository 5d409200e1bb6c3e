/*
 * Sends an empty SetPuTime XML message for the item selected in the owning ListView and shows a
 * waiting dialog until the asynchronous reply arrives. The request handle is stored in handler so
 * cancelling the dialog can cancel it, and AsyncProcessCompleted either closes the dialog or shows
 * the error.
 */
using System;

using TORTAVIA.NetView.Proxy;
using TORTAVIA.NetView.AddIn;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;


namespace EncoderConfiguration
{
    public class SetPuTime : CatchedExceptionCommand
    {
        static SetPuTime()
        {
            // Registers the assembly's string resources once, before the first instance of this
            // command is used.
            ResourceService.RegisterStrings("EncoderConfiguration.StringResources", typeof(SetPuTime).Assembly);
        }
        protected override void InternalRun()
        {
            String strSendInfo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + @"<Message version=""1.0"">"
                    + @"<Header Message_Type=""SetPuTime"" Session_ID="""" Sequence_Number="""" />"
                    + "<parameters>"
                    + "</parameters>"
                    + "</Message>";

            // Requires the owner to be a ListView with at least one selected item whose Tag is an
            // IIDName; otherwise these lines throw.
            ListView lv = this.Owner as ListView;
            TORTAVIA.NetView.Module.IIDName puObject = lv.SelectedItems[0].Tag as TORTAVIA.NetView.Module.IIDName;
            // Keeps the returned handle so the dialog's Cancelled event can cancel this request.
            handler = DataService.Proxy.AsyncProcess(puObject.ID, strSendInfo, this, AsyncProcessCompleted);

            WaitingForm.Instance.Cancelled += Instance_Cancelled;
            WaitingForm.Instance.Title = Translation.UpdateTime;
            WaitingForm.Instance.ShowDetails = true;
            WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.InProcess, Translation.UpdateTimeInfo, Translation.CommunicateServer));

            // Blocks modally over the main form; on success AsyncProcessCompleted closes it.
            WaitingForm.Instance.ShowDialog(WorkbenchSingleton.MainForm);
        }

        private int handler = -1;
        private void Instance_Cancelled(object sender, EventArgs e)
        {
            DataService.Proxy.CancelAsync(handler);
        }

        public void AsyncProcessCompleted(object sender, TORTAVIA.NetView.Proxy.AsyncProcessCompletedEventArgs e)
        {
            WaitingForm.Instance.Completed = true;

            if (e.Error == null)
            {
                WaitingForm.Instance.AddStepInfo(new StepInfo(Translation.UpdateCompleted));
                WaitingForm.Instance.Completed = true;

                WaitingForm.Instance.Close();
            }
            else
            {
                WaitingForm.Instance.Title = Translation.ErrorInProcess;

                // On error the dialog stays open so the error message remains visible.
                WaitingForm.Instance.AddStepInfo(new StepInfo(StepState.Hint, Translation.ErrorInfo, e.Error.Message));
            }
        }

    }
}
