using System;
using System.Diagnostics;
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
    }
}
