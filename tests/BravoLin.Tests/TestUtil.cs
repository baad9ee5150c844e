using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BravoLin.Tests
{
    /// <summary>
    /// Waits while pumping the UI message loop, so that BeginInvoke callbacks are delivered.
    /// </summary>
    internal static class TestUtil
    {
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// A private field of a form or control, such as one of its child controls.
        /// </summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(obj);
                }
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a button that a form or control holds in a private field.
        /// </summary>
        public static void Click(object obj, string button)
        {
            Get<Button>(obj, button).PerformClick();
        }

        /// <summary>
        /// Posts to the thread of a control, which WaitUntil pumps. (Mono's own WinForms context posts
        /// to the thread that first used its class.)
        /// </summary>
        public class ControlContext : SynchronizationContext
        {
            private readonly Control control;

            public ControlContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }
        }

        /// <summary>
        /// Runs the action once a form of type T is shown, from inside its modal loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }
    }
}
