namespace Pelratia.Base
{
    /// <summary>
    /// Holds a user name and password pair.
    /// </summary>
    public class UserCredentials
    {
        // Assembly namespace
        private static string _namespace = "Pelratia.Base";

        // Safe way to access the namespace
        public static string Namespace
        {
            get
            {
                return _namespace;
            }
        }

        // UserName
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        // Password
        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Class contructor, takes 2 arguments.
        /// </summary>
        /// <param name="userName">UserName as string</param>
        /// <param name="password">Password as string</param>
        public UserCredentials(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public UserCredentials()
        {
            // The default constructor uses empty strings, never null.
            this.userName = "";
            this.password = "";
        }
    }
}
