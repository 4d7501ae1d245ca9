namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// This lists the ways a user can log in.
    /// </summary>
    public enum AuthenticationMethods
    {
        /// <summary>
        /// Hauliers login using a unique manager id and password (GO and GO MP)
        /// </summary>
        Classic = 0,

        /// <summary>
        /// Hauliers login using an email address and password (GO and GO MP)
        /// </summary>
        EmailAddress = 1,

        /// <summary>
        /// Hauliers login using the same email address and password as TMS applications
        /// </summary>
        Subcontractor = 2,

        /// <summary>
        /// Webservices login
        /// </summary>
        Basic = 3,

        /// <summary>
        /// Hauliers login using the same email address and password as GO MP. This is the standard login method
        /// for all driver logins.
        /// </summary>
        Driver = 4,

        /// <summary>
        /// Logging in as a Pelratia user
        /// </summary>
        PelratiaEmployee = 5,

        /// <summary>
        /// Hauliers login using a unique user name and password
        /// </summary>
        Staff = 6,

        /// <summary>
        /// Users log in through the app's own login form (user name, company id and password)
        /// </summary>
        FormsBased = Classic,

        /// <summary>
        /// Company id, user name and password (FetchMobileAuthentication)
        /// </summary>
        SatNavMobile = Classic,

        /// <summary>
        /// The login asks for the company id as well (LogoutPage shows it)
        /// </summary>
        DetailsRequired = Classic,

        ProfleextMobile = EmailAddress,

        DriverTrainingMobile = Subcontractor,

        /// <summary>
        /// Subcontractor logins: a job's files are filed under its own company and reference guid
        /// </summary>
        AldaNor = Subcontractor,
        LinkedAuth = Subcontractor,
        Backup = Subcontractor,

        SpectraTrak = Driver,

        /// <summary>
        /// Driver logins as the behaviour pages name them (their sibling pages check Driver)
        /// </summary>
        DriverSetting = Driver,
        DriverIdentifier = Driver,
        DriversAdapted = Driver,
        VEHICLE = Driver,

        SpectraTrakHumanResources = Staff,

        /// <summary>
        /// Signs in without a password and without calling the server
        /// </summary>
        ManifestHub = 7,
    }
}
