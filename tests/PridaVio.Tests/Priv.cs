/*
 * Gives the tests reflective access to a form's private fields and methods, and runs the Windows
 * Forms message loop while they wait. Field and SetField find a field by name anywhere in the
 * inheritance chain, so fields declared on a base form are reached too. Invoke searches only the
 * runtime type's methods, with the same flags. Pump runs pending messages until a condition holds,
 * and WithoutService points the service address setting elsewhere for one call. Answer closes
 * upcoming modal dialogs from a WinForms timer, which ticks only while the UI thread processes
 * messages, such as inside Pump or inside a dialog's own loop.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PridaVio.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as a user's clicks would.</summary>
    static class Priv
    {
        /// <summary>
        /// Covers instance and static members of any visibility, so private designer controls and
        /// event handlers are found.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static FieldInfo Find(object target, string name)
        {
            // Walks up through BaseType because GetField with NonPublic does not return private
            // fields that are declared on base classes.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, All);
                if (field != null) return field;
            }
            // Reached only when no type in the chain declares the name; the message names the
            // runtime type.
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Field<T>(object target, string name) => (T)Find(target, name).GetValue(target);

        public static void SetField(object target, string name, object value) => Find(target, name).SetValue(target, value);

        /// <summary>
        /// GetMethod returns null when nothing matches, so Invoke then throws
        /// NullReferenceException; an overloaded name throws AmbiguousMatchException. Exceptions
        /// from the called method arrive wrapped in TargetInvocationException.
        /// </summary>
        public static object Invoke(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, All).Invoke(target, args);

        /// <summary>Runs the UI thread's messages until done holds; fails after the given seconds.</summary>
        public static void Pump(Func<bool> done, int seconds = 60)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done())
            {
                // Checked before each round, so a condition that never comes true fails with
                // "timed out" instead of hanging the test run.
                Xunit.Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                // Processes queued window messages, including form timer ticks and
                // BackgroundWorker completion callbacks posted to this thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Runs call with the web service's address pointing where nothing answers.</summary>
        public static void WithoutService(Action call)
        {
            // Kept so that finally can restore it even when call throws; anything reading the
            // setting during call sees the replacement.
            string url = Properties.Settings.Default.PridaVio_RennoTo_Service;
            Properties.Settings.Default["PridaVio_RennoTo_Service"] = "http://127.0.0.1:8799/Service.asmx";
            try
            {
                call();
            }
            finally
            {
                Properties.Settings.Default["PridaVio_RennoTo_Service"] = url;
            }
        }

        /// <summary>Answers the next dialogs or message boxes with the given results, as a user would.</summary>
        public static void Answer(params DialogResult[] results)
        {
            // Captured by the Tick delegate as the index into results; it advances by one for each
            // dialog answered.
            int answered = 0;
            // A System.Windows.Forms.Timer, so Tick runs on the UI thread, and it also ticks
            // inside a modal dialog's message loop.
            Timer timer = new Timer() { Interval = 200 };
            timer.Tick += delegate
            {
                // At most one modal form is answered per tick: the first whose DialogResult is
                // still None. Setting DialogResult closes a modal form. With Answer(OK, Cancel),
                // one tick answers the first dialog OK, a later tick answers the next dialog
                // Cancel, and then the timer stops.
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal && open.DialogResult == DialogResult.None)
                    {
                        open.DialogResult = results[answered++];
                        if (answered == results.Length) timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
