namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// linked system
    /// </summary>
    public class LinkedSystem
    {
        #region Properties
        /// <summary>
        /// Set only by the constructor, so an instance never changes its number or name after
        /// creation.
        /// </summary>
        private int keyValue;
        /// <summary>
        /// system ID
        /// </summary>
        public int KeyValue
        {
            get
            {
                return keyValue;
            }
        }


        private string displayName;
        /// <summary>
        /// system name
        /// </summary>
        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }

        #endregion

        #region Constructors / Destructors

        /// <summary>
        /// Creates instance of LinkedSystem object
        /// </summary>
        /// <param name="keyValue">system ID</param>
        /// <param name="displayName">system Name</param>
        public LinkedSystem(int keyValue, string displayName)
        {
            this.keyValue = keyValue;
            this.displayName = displayName;
        }
        #endregion

        /// <summary>
        /// display text
        /// </summary>
        /// <returns>printable text of object</returns>
        public override string ToString()
        {
            // Pick lists show this text, so a null display name gives an empty or null entry
            // rather than a number.
            return displayName;
        }
    }
}
