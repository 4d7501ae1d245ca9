using System;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A platform timer, resolved through the DependencyService, that raises TimerElapsed every
    /// interval while started.
    /// </summary>
    public interface INativeTimer
    {
        event EventHandler<EventArgs> TimerElapsed;

        void SetInterval(int interval);

        void Start();

        void Stop();
    }
}
