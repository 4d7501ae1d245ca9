using System;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Position error eventargs.
    /// </summary>
    public class PositionErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PositionErrorEventArgs"/> class.
        /// </summary>
        /// <param name="error">An error as defined in the <see cref="GeolocationError"/> enum</param>
        public PositionErrorEventArgs(GeolocationError error)
        {
            // Unlike GeolocationException, this does not check that the value is a defined member,
            // so any cast value is kept.
            Error = error;
        }

        /// <summary>
        /// Gets an error as defined in the <see cref="GeolocationError"/> enum
        /// </summary>
        public GeolocationError Error { get; private set; }
    }
}
