namespace Pelratia.AdvancedServices.Core.UI
{
    /// <summary>
    /// Immutable pairing of a page permission level with the text shown for it; both values are
    /// fixed at construction.
    /// </summary>
    public class PermissionLevel
    {
        /// <summary>
        /// Constructor for the PermissionLevel
        /// </summary>
        /// <param name="level">Level to allow</param>
        /// <param name="displayName">display name (text displayed for Menu items)</param>
        public PermissionLevel(PagePermissionLevel level, string displayName)
        {
            this.level = level;
            this.displayName = displayName;
        }

        #region "Variables"

        /// <summary>
        /// The permission level.
        /// </summary>
        PagePermissionLevel level;

        /// <summary>
        /// The human-readable name of the permission level.
        /// </summary>
        string displayName;

        #endregion

        #region "Properties"

        /// <summary>
        /// Permission level.
        /// </summary>
        public PagePermissionLevel Level
        {
            get { return level; }
        }

        /// <summary>
        /// Human readable name of the permission level.
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Converts the object to a human-readable string.
        /// </summary>
        /// <returns>The display name.</returns>
        public override string ToString()
        {
            return displayName;
        }

        #endregion
    }
}
