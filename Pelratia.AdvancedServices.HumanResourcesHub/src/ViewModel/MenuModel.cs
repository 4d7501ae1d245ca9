using System;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.HumanResourcesHub.ViewModel
{
    /// <summary>
    /// The menu of the program: the team admin pages the staff member's licences allow, the
    /// settings group, and today's summary. Texts come from the language resources that MenuPage
    /// merges, so the menu is built again when the language changes.
    /// </summary>
    public class MenuModel : MenuBaseModel
    {
        private string timesheetSummary;
        private string holidaySummary;
        private int documentsDeadlinePassed;
        private int documentsWarning;
        private int documentsAvailable;

        #region Constructors
        public MenuModel()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Today's recorded timesheet time, as hours and minutes.
        /// </summary>
        public string TimesheetSummary
        {
            get { return timesheetSummary; }
            set
            {
                if (this.OnPropertyChanging(timesheetSummary, value))
                {
                    timesheetSummary = value;
                    this.OnPropertyChanged("TimesheetSummary");
                }
            }
        }

        /// <summary>
        /// Today's leave, or the text for no leave.
        /// </summary>
        public string HolidaySummary
        {
            get { return holidaySummary; }
            set
            {
                if (this.OnPropertyChanging(holidaySummary, value))
                {
                    holidaySummary = value;
                    this.OnPropertyChanged("HolidaySummary");
                }
            }
        }

        /// <summary>
        /// Unsigned documents whose deadline has passed.
        /// </summary>
        public int DocumentsDeadlinePassed
        {
            get { return documentsDeadlinePassed; }
            set
            {
                if (this.OnPropertyChanging(documentsDeadlinePassed, value))
                {
                    documentsDeadlinePassed = value;
                    this.OnPropertyChanged("DocumentsDeadlinePassed");
                }
            }
        }

        /// <summary>
        /// Unsigned documents past their warning date.
        /// </summary>
        public int DocumentsWarning
        {
            get { return documentsWarning; }
            set
            {
                if (this.OnPropertyChanging(documentsWarning, value))
                {
                    documentsWarning = value;
                    this.OnPropertyChanged("DocumentsWarning");
                }
            }
        }

        /// <summary>
        /// Unsigned documents available to sign.
        /// </summary>
        public int DocumentsAvailable
        {
            get { return documentsAvailable; }
            set
            {
                if (this.OnPropertyChanging(documentsAvailable, value))
                {
                    documentsAvailable = value;
                    this.OnPropertyChanged("DocumentsAvailable");
                }
            }
        }

        #endregion

        #region Overridden Methods

        public override void Initialize()
        {
            base.Initialize();

            RefreshSummary();
        }

        /// <summary>
        /// The menu page asks for this each time the menu is shown or hidden: today's summary is
        /// read again, so time recorded since is counted.
        /// </summary>
        public override void Fetch()
        {
            base.Fetch();
            ReadSummary();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the entries again for the staff member's current licences (a StaffChanged action
        /// may have changed them) and reads today's summary.
        /// </summary>
        public void RefreshSummary()
        {
            try
            {
                AddMenuItems();
                ReadSummary();
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Today's timesheet time and leave, and the unsigned documents.
        /// </summary>
        private void ReadSummary()
        {
            try
            {
                var today = DailySummary.Fetch(DateTime.Today);
                TimesheetSummary = today.TimesheetMinutesForMenu;
                HolidaySummary = today.HolidayForMenu;

                // Deadline passed, warning reached, available: the unsigned documents.
                var documents = PublishedDocumentRecipientCollection.GenerateSummary();
                DocumentsDeadlinePassed = documents.Item1;
                DocumentsWarning = documents.Item2;
                DocumentsAvailable = documents.Item3;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Fills the groups in place, so a list bound to the collection shows the new entries.
        /// </summary>
        private void AddMenuItems()
        {
            // Read through the property: the base creates the collection in Initialize.
            var groups = this.GroupedListItemCollection;
            groups.Clear();

            // Tag holds an assembly-qualified type name that is resolved to a page at navigation
            // time. Each page is listed only when the staff member is licensed for it; the diary
            // shows timesheets, leave and expenses, so it needs any one of them.
            string teamAdminTitle = Text("MenuGroupTeamAdmin");
            GroupedListItem teamAdminSubHeader = new GroupedListItem { GroupTitle = teamAdminTitle };
            if (ClientDataCache.TimesheetsEnabled || ClientDataCache.LeaveRequestsEnabled || ClientDataCache.ExpensesEnabled)
            {
                teamAdminSubHeader.Add(new ListItem()
                {
                    GroupTitle = teamAdminTitle,
                    Name = Text("MenuDiary"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.DiaryPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
            }
            if (ClientDataCache.TimesheetsEnabled)
            {
                teamAdminSubHeader.Add(new ListItem()
                {
                    GroupTitle = teamAdminTitle,
                    Name = Text("MenuTimesheets"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.RecordTimesheetPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
            }
            if (ClientDataCache.LeaveRequestsEnabled)
            {
                teamAdminSubHeader.Add(new ListItem()
                {
                    GroupTitle = teamAdminTitle,
                    Name = Text("MenuLeave"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.RequestLeavePage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
            }
            if (ClientDataCache.ExpensesEnabled)
            {
                teamAdminSubHeader.Add(new ListItem()
                {
                    GroupTitle = teamAdminTitle,
                    Name = Text("MenuExpenses"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.ClaimExpensesPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
            }
            if (teamAdminSubHeader.Count > 0)
            {
                groups.Add(teamAdminSubHeader);
            }

            if (ClientDataCache.DocumentsEnabled)
            {
                string documentsTitle = Text("MenuGroupDocuments");
                GroupedListItem documentsSubHeader = new GroupedListItem { GroupTitle = documentsTitle };
                documentsSubHeader.Add(new ListItem()
                {
                    GroupTitle = documentsTitle,
                    Name = Text("MenuNewDocuments"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.NewDocumentsPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
                documentsSubHeader.Add(new ListItem()
                {
                    GroupTitle = documentsTitle,
                    Name = Text("MenuMyDocuments"),
                    Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.MyDocumentsPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
                });
                groups.Add(documentsSubHeader);
            }

            // Account maps to LogoutPage, so this entry is where the user signs out.
            string settingsTitle = Text("MenuGroupSettings");
            GroupedListItem settingSubHeader = new GroupedListItem { GroupTitle = settingsTitle };
            settingSubHeader.Add(new ListItem()
            {
                GroupTitle = settingsTitle,
                Name = Text("MenuSettings"),
                Tag = "Pelratia.AdvancedServices.UserInterface.HumanResources.SettingsPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
            });
            settingSubHeader.Add(new ListItem()
            {
                GroupTitle = settingsTitle,
                Name = Text("MenuAccount"),
                Tag = "Pelratia.AdvancedServices.UserInterface.Settings.LogoutPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
            });
            settingSubHeader.Add(new ListItem()
            {
                GroupTitle = settingsTitle,
                Name = Text("MenuHelp"),
                Tag = "Pelratia.AdvancedServices.UserInterface.Settings.HelpPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
            });
            settingSubHeader.Add(new ListItem()
            {
                GroupTitle = settingsTitle,
                Name = Text("MenuAbout"),
                Tag = "Pelratia.AdvancedServices.UserInterface.Settings.AboutPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
            });
            settingSubHeader.Add(new ListItem()
            {
                GroupTitle = settingsTitle,
                Name = Text("MenuFeedback"),
                Tag = "Pelratia.AdvancedServices.UserInterface.Settings.FeedbackPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
            });
            groups.Add(settingSubHeader);
        }

        private static string Text(string name)
        {
            return Application.LanguageManager.GetString(name);
        }

        #endregion
    }
}
