/*
 * A view model that collects the criteria for a response search, checks them and asks the view to
 * run the search. The constructor creates the search parameter with the session and company, sets
 * the FromDate and ToDate properties to today (which also writes through to the parameter), and
 * then nulls the parameter's dates. As a result, the fields hold today while the parameter starts
 * with no dates. Initialize copies the fields back into the parameter and fills CompletedBy.
 * SubmitSearch stamps the device serial number and raises ExecuteSearch only when ValidateInputs
 * passes.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class ResponseSearchModel : BaseView
    {
        #region Constructors

        public ResponseSearchModel()
        {
            try
            {
                boundObject = new ResponseSearchParameter
                {
                    SessionId = Application.SessionId,
                    CompanyId = Application.CompanyId,
                };

                FromDate = DateTime.Today;
                ToDate = DateTime.Today;
                // Undoes the write-through from the two setters above, leaving only the backing
                // fields at today.
                boundObject.FromDate = null;
                boundObject.ToDate = null;
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        public override void Initialize()
        {
            try
            {
                Driver driver = Driver.Fetch(Application.UserId);
                boundObject.CompanyId = Application.CompanyId;
                BoundObject.FromDate = fromDate;
                BoundObject.ToDate = toDate;
                boundObject.CompletedBy = driver.DriverName;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #region Binding Names

        private ResponseSearchParameter boundObject;

        public ResponseSearchParameter BoundObject
        {
            get { return boundObject; }
            set
            {
                boundObject = value;
                OnPropertyChanged("BoundObject");
            }
        }

        private DateTime fromDate;

        public DateTime FromDate
        {
            get { return fromDate; }
            set
            {
                fromDate = value;
                // Unlike ToDate, this setter tolerates a null BoundObject.
                if (BoundObject != null)
                {
                    BoundObject.FromDate = value;
                }
                OnPropertyChanged("FromDate");
            }
        }

        private DateTime toDate;

        public DateTime ToDate
        {
            get { return toDate; }
            set
            {
                toDate = value;
                BoundObject.ToDate = value;
                OnPropertyChanged("ToDate");
            }
        }

        private string fromDateLabel = "Search Day";

        public string FromDateLabel
        {
            get { return fromDateLabel; }
            set
            {
                fromDateLabel = value;
                OnPropertyChanged("FromDateLabel");
            }
        }


        #region SubmitCommand

        private DelegateCommand<object> submitSearch;

        public ICommand SubmitSearch
        {
            get
            {
                if (submitSearch == null)
                {
                    submitSearch = new DelegateCommand<object>(executeSubmitSearch);
                }
                return submitSearch;
            }
        }

        /// <summary>
        /// The serial number is stored before validation, so it is kept even when validation fails.
        /// If fetching it throws, no validation runs and no event is raised.
        /// </summary>
        private void executeSubmitSearch(object arg)
        {
            try
            {
                boundObject.OriginatingDeviceSerialNumber = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier).SerialNumber;

                if (ValidateInputs())
                {
                    OnActionCompleted(ViewActionType.ExecuteNext, "ExecuteSearch");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Returns true for a valid range of up to 21 days, or when only FromDate is set. It shows
        /// a toast and returns false when the range is reversed, longer than 21 days, or when
        /// FromDate is null, even if ToDate is set. Any exception is logged and leaves the result
        /// false.
        /// </summary>
        public bool ValidateInputs()
        {
            bool search = false;
            try
            {
                if (BoundObject.FromDate != null && BoundObject.ToDate != null)
                {
                    if (BoundObject.FromDate <= BoundObject.ToDate)
                    {
                        // Example: from the 1st to the 22nd is 21 days and passes, while from the
                        // 1st to the 23rd is 22 days and is rejected. Because the dates come from
                        // DateTime.Today, no time part adds fractions.
                        if ((BoundObject.ToDate.Value - BoundObject.FromDate.Value).TotalDays > 21)
                        {
                            search = false;
                            WindowManager.ShowToast("Date range search cannot be larger than 21 days", ToastLength.Short);
                        }
                        else
                        {
                            search = true;
                        }
                    }
                    else
                    {
                        search = false;
                        WindowManager.ShowToast("From date cannot be after to date", ToastLength.Short);
                    }
                }
                else if (BoundObject.FromDate != null)
                {
                    // With only FromDate set, the search is accepted with no range check.
                    search = true;
                }
                else
                {
                    search = false;
                    WindowManager.ShowToast("Select search criteria", ToastLength.Long);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return search;
        }
        #endregion
        #endregion
    }
}
