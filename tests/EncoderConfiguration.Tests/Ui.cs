using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.Core;
using TORTAVIA.NetView.Module.Entity;
using TORTAVIA.NetView.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EncoderConfiguration.Tests
{
    /// <summary>
    /// Drives the add-in as the workstation and its user do: message boxes answered Yes and kept,
    /// the device list, the message loop, and the windows that a command opens.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            // Message boxes neither block nor wait for a user: each text is kept for the test to
            // check, and every question is answered Yes.
            MessageService.Show = delegate(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Messages.Add(text);
                return DialogResult.Yes;
            };
            // the commands register the add-in's strings
            new ConfigurationCommand();
        }

        public static void Init()
        {
            Messages.Clear();
        }

        public static EncoderDevice Encoder(string id)
        {
            foreach (EncoderDevice encoder in NetViewServer.Instance.Encoders)
            {
                if (encoder.ID == id)
                {
                    return encoder;
                }
            }
            // An unknown id gives a new device rather than null.
            return new EncoderDevice(id, "not on the server");
        }

        /// <summary>
        /// The workstation's device list with that encoder selected.
        /// </summary>
        public static ListView DeviceList(EncoderDevice encoder)
        {
            ListView view = new ListView();
            view.CreateControl();
            ListViewItem item = view.Items.Add(encoder.ID);
            item.Tag = encoder;
            item.Selected = true;
            return view;
        }

        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            // Only non-public instance fields of the runtime type are found; an unknown name ends
            // in a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// The window is disposed, and no longer answers the workstation's language changes.
        /// </summary>
        public static bool Released(Form form)
        {
            // This reads the private static field behind the event; it is null when no handler is
            // attached.
            Delegate languageChanged = (Delegate)typeof(ResourceService).GetField("LanguageChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return form.IsDisposed && (languageChanged == null || !languageChanged.GetInvocationList().Any(handler => handler.Target == form));
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the command; once a window of type TForm is shown, acts on it, then closes it.
        /// </summary>
        public static void RunAndUse<TForm>(AbstractMenuCommand command, Action<TForm> action) where TForm : Form
        {
            Exception error = null;
            Stopwatch watch = Stopwatch.StartNew();
            // A Forms timer ticks on the UI thread, so it still fires inside the modal loop that
            // keeps command.Run from returning while a dialog is open.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (watch.ElapsedMilliseconds > 10000)
                {
                    timer.Stop();
                    error = new TimeoutException(typeof(TForm).Name + " did not open");
                    // The open forms are copied first, so forms closing cannot change the
                    // collection being walked.
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
                foreach (Form form in Application.OpenForms)
                {
                    // The window must already be visible, so the action runs only once it is
                    // shown.
                    if (form is TForm && form.Visible)
                    {
                        timer.Stop();
                        try
                        {
                            action((TForm)form);
                        }
                        catch (Exception ex)
                        {
                            // The failure is kept, not thrown here, so the dialog still closes and
                            // Run can return.
                            error = ex;
                        }
                        // a dialog result closes a dialog on Mono even where its boxes do not validate
                        form.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            };
            timer.Start();
            command.Run();
            timer.Dispose();
            if (error != null)
            {
                // The kept failure becomes the inner exception, which keeps its own stack trace.
                throw new TargetInvocationException(error);
            }
        }
    }
}
