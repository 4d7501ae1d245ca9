using System;

namespace Pelratia.AdvancedServices.Core.Security
{
    /// <summary>
    /// Represents user-credentials.
    /// </summary>
    public class UserCredentials
    {
        /// <summary>
        /// The static XmlNamespace.
        /// </summary>
        public const String Namespace = "Pelratia.AdvancedServices.Core.Security";

        #region "Properties"


        /// <summary>
        /// CompanyId is not set by either constructor and stays 0 unless assigned.
        /// </summary>
        public string UserName { get; set; }
        public int CompanyId { get; set; }

        /// <summary>
        /// The users password.
        /// </summary>
        public string Password { get; set; }

        #endregion

        #region "Cosntructor"

        /// <summary>
        /// Class contsructor.
        /// </summary>
        public UserCredentials()
        {
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="userName">The username.</param>
        /// <param name="password">The password.</param>
        public UserCredentials(string userName, string password)
        {
            this.UserName = userName;
            this.Password = password;
        }


        #endregion
    }
}
