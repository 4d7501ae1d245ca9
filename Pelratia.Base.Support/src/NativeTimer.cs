/*
 * One-shot timer behind INativeTimer: with AutoReset off, each Start raises TimerElapsed once, on
 * a thread-pool thread, after the interval set in milliseconds.
 */
using System.Timers;
using Pelratia.Common.UI;

namespace Pelratia.Base.Support
{
    public class NativeTimer : INativeTimer
    {
        Timer timer;
        public event System.EventHandler<System.EventArgs> TimerElapsed;

        public NativeTimer()
        {
            this.timer = new Timer();
            this.timer.AutoReset = false;
            this.timer.Elapsed += Timer_Elapsed;
        }

        public void SetInterval(int interval)
        {
            // System.Timers.Timer throws on a zero or negative interval.
            this.timer.Interval = interval;

        }

        public void Start()
        {
            this.timer.Start();
        }

        public void Stop()
        {
            this.timer.Stop();
        }

        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.TimerElapsed(sender, new System.EventArgs());
        }
    }
}
