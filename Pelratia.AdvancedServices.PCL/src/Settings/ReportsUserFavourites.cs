/*
 * Records that a user has marked a report as a favourite: a company-scoped pairing of ReportId and
 * UserId with change notification and no data access of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Settings
{
    public class ReportsUserFavourites : CompanyDataObject
    {
        #region Constructor
        public ReportsUserFavourites()
            : base()
        {
            // All ids start at zero, so an unfilled favourite points at report 0 and user 0.
            Id = 0;
            CompanyId = 0;
            ReportId = 0;
            UserId = 0;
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

        private int userId;
        public int UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;

                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        #endregion
    }

    public class ReportsUserFavouritesCollection : BaseObjectCollection<ReportsUserFavourites>
    {
    }
}
