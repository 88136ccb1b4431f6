using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lorrelio.Tests
{
    /// <summary>
    /// Drives the forms as a user would: their own handlers, private as the designer made them.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// NonPublic is included because the designer's handlers and fields are private.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string method, params object[] args)
        {
            // An unknown name gives a NullReferenceException. An exception from the method comes
            // wrapped in a TargetInvocationException.
            return target.GetType().GetMethod(method, All).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            // Handlers take (sender, EventArgs), and the form stands in as the sender.
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The condition is checked before the timeout, so it always gets at least one
                // check.
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            // This always waits the full time. The false result is ignored.
            PumpUntil(() => false, milliseconds);
        }

        /// <summary>Shows a MainForm for the test; afterwards ends its collection as 结束 does.</summary>
        public static void WithMainForm(Action<MainForm> test)
        {
            MainForm form = new MainForm();
            try
            {
                form.Show();
                test(form);
            }
            finally
            {
                // Collection is ended first. The timers are then stopped so that none of their
                // ticks reach a disposed form.
                if (Get<Control>(form, "button_start_collect").Text == "结束") Click(form, "button1_Click");
                Get<global::MyControl.MillisecondTimer>(form, "_sysTimer").Stop();
                Get<System.Timers.Timer>(form, "newTimer").Enabled = false;
                form.Dispose();
            }
        }

        public static T Open<T>() where T : Form
        {
            // This returns the most recently opened form of the type, or null if none is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Runs the action; each dialog of the named types that it opens is read and closed
        /// without a choice. Returns what the dialogs said.
        /// </summary>
        public static List<string> Dismissing(Action action, params string[] dialogTypes)
        {
            List<string> said = new List<string>();
            // This timer ticks only while the action pumps messages, for example inside a modal
            // dialog or Application.Run.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because closing a form changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!dialogTypes.Contains(form.GetType().Name)) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", All);
                    said.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped even if the action throws, so it cannot close dialogs
                // opened later.
                timer.Stop();
                timer.Dispose();
            }
            return said;
        }
    }
}
