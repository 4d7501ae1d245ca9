using System;

namespace Pelratia.Base.Spatial
{
	/// <summary>
	/// Position changed eventargs
	/// </summary>
	public class PositionEventArgs : EventArgs
	{
		public PositionEventArgs(Position position)
		{
			// A null position is rejected, so handlers can read Position without checking for
			// null.
			if (position == null)
			{
                throw new ArgumentNullException("position");
			}

            Position = position;
		}

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <value>The position.</value>
		public Position Position { get; private set; }
	}
}
