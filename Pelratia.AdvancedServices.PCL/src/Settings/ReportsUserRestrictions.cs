/*
 * Describes who may see one report: a mode string, "A" or "D", and a comma-separated list of user
 * ids. SplitUserIds parses the list each time it is read. UserAccessAllowed combines the mode,
 * that parsed list and the logged-on company and user from Application to decide access for the
 * current session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Settings
{
    public class ReportsUserRestrictions : CompanyDataObject
    {
        #region Constructor
        public ReportsUserRestrictions()
            : base()
        {
            Id = 0;
            CompanyId = 0;
            ReportId = 0;
            // The empty mode means UserAccessAllowed lets everyone in until a mode is set.
            allowOrDenyAccessToUsers = "";
            userIdList = "";
        }
        #endregion

        #region Fields and Properties
        private long reportId;
        public long ReportId
        {
            get { return reportId; }
            set
            {
                if (OnPropertyChanging(reportId, value))
                {
                    reportId = value;

                    OnValidateProperty("ReportId");
                    OnPropertyChanged("ReportId");
                }
            }
        }

        private string allowOrDenyAccessToUsers;
        public string AllowOrDenyAccessToUsers
        {
            get { return allowOrDenyAccessToUsers; }
            set
            {
                if (OnPropertyChanging(allowOrDenyAccessToUsers, value))
                {
                    allowOrDenyAccessToUsers = value;

                    OnValidateProperty("AllowOrDenyAccessToUsers");
                    OnPropertyChanged("AllowOrDenyAccessToUsers");
                }
            }
        }

        private string userIdList;
        public string UserIdList
        {
            get { return userIdList; }
            set
            {
                if (OnPropertyChanging(userIdList, value))
                {
                    userIdList = value;

                    OnValidateProperty("UserIdList");
                    OnPropertyChanged("UserIdList");
                }
            }
        }

        /// <summary>
        /// The list is rebuilt from UserIdList on every read, so the field only keeps the last
        /// parse. int.Parse throws on any piece that is not a whole number: "3,4" gives [3, 4],
        /// while "3,,4" throws a FormatException.
        /// </summary>
        private List<int> splitUserIds;
        public List<int> SplitUserIds
        {
            get 
            {
                if (string.IsNullOrEmpty(UserIdList))
                {
                    splitUserIds = new List<int>();
                }
                else
                {
                    splitUserIds = UserIdList.Split(',').Select(s => int.Parse(s)).ToList();
                }                
                return splitUserIds;
            }
        }

        /// <summary>
        /// Recomputed on every read. Company 1 is always allowed. With "A" only listed users get
        /// in, with "D" listed users are refused, and any other mode allows all. Example with list
        /// "5,9": mode "A" gives true for user 9 and false for user 4, and mode "D" reverses both.
        /// </summary>
        private bool userAccessAllowed;
        public bool UserAccessAllowed
        {
            get
            {
                if (Application.LoggedOnCompanyId == 1)
                {
                    return true;
                }

                // Parsing happens before the mode check, so a malformed list throws even when the
                // mode is neither "A" nor "D".
                List<int> userIds = SplitUserIds;

                if (this.AllowOrDenyAccessToUsers == "A")
                {
                    if (userIds.Count > 0 && userIds.Contains(Application.UserId))
                    {
                        userAccessAllowed = true;
                    }
                    else
                    {
                        userAccessAllowed = false;
                    }
                }
                else if (this.AllowOrDenyAccessToUsers == "D")
                {
                    if (userIds.Count > 0 && userIds.Contains(Application.UserId))
                    {
                        userAccessAllowed = false;
                    }
                    else
                    {
                        userAccessAllowed = true;
                    }
                }
                else
                {
                    userAccessAllowed = true;
                }
                return userAccessAllowed;
            }
        }
        #endregion
    }

    public class ReportsUserRestrictionsCollections : BaseObjectCollection<ReportsUserRestrictions>
    {
    }
}
