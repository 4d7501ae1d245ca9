using System;
using Pelratia.Base.Spatial;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Platform position source, resolved through the DependencyService by BasicPage; Create hands
    /// out the listener the page starts on appearing and stops on disappearing.
    /// </summary>
    public interface IGeolocator
    {
        event EventHandler<PositionEventArgs> PositionChanged;

        IGeolocator Create();

        void StartListening(int minTime, double minDistance);

        void StopListening();
    }
}
