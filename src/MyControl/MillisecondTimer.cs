/*
 * Raises Tick from a background thread on a schedule measured by a stopwatch. Start runs Run on a
 * new thread only when none is active, and Stop clears the field that Run's loop checks.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace MyControl
{
    /// <summary>
    /// 毫秒定时器：在后台线程上每隔Interval毫秒触发一次Tick
    /// </summary>
    public class MillisecondTimer : IDisposable
    {
        private Thread thread;

        public event EventHandler Tick;

        /// <summary>
        /// 间隔，单位毫秒
        /// </summary>
        public int Interval { get; set; } = 1;

        public void Start()
        {
            if (thread != null) return;
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            thread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Run()
        {
            Stopwatch watch = Stopwatch.StartNew();
            long next = Interval;
            while (thread == Thread.CurrentThread)
            {
                // Deadlines accumulate from the start, so time spent in Tick is absorbed: with
                // Interval 10, a Tick ending at 13 ms sleeps 7 to hit 20.
                long wait = next - watch.ElapsedMilliseconds;
                if (wait > 0) Thread.Sleep((int)wait);
                next += Interval;
                Tick?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
