using System;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Geolocation exception that is called when a geolocation error occurs.
    /// </summary>
    public class GeolocationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeolocationException"/> class.
        /// </summary>
        /// <param name='error'>
        /// Geolocation error. Must be in the <see cref="GeolocationError"/> enumeration.
        /// </param>
        public GeolocationException(GeolocationError error)
            : base("A geolocation error occured: " + error)
        {
            // Rejects a cast integer that is not a declared GeolocationError member. The base
            // message is built before this check runs.
            if (!Enum.IsDefined(typeof(GeolocationError), error))
                throw new ArgumentException("error is not a valid GelocationError member", "error");

            Error = error;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeolocationException"/> class.
        /// </summary>
        /// <param name='error'>
        /// Geolocation error. Must be in the <see cref="GeolocationError"/> enumeration.
        /// </param>
        /// <param name='innerException'>
        /// The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.
        /// </param>
        public GeolocationException(GeolocationError error, Exception innerException)
            : base("A geolocation error occured: " + error, innerException)
        {
            // The same member check as the constructor above; the inner exception is kept as the
            // cause.
            if (!Enum.IsDefined(typeof(GeolocationError), error))
                throw new ArgumentException("error is not a valid GelocationError member", "error");

            Error = error;
        }

        /// <summary>
        /// Gets the geolocation error.
        /// </summary>
        /// <value>
        /// The geolocation error.
        /// </value>
        public GeolocationError Error { get; private set; }
    }

}
