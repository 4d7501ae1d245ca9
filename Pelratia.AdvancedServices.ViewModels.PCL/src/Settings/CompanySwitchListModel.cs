/*
 * Drives a screen for switching the signed-in user to another company. A refresh runs as a
 * two-step service chain: the current company is fetched first, then the company index list is
 * fetched, and the current company is inserted at the top of that list. The list is filtered by a
 * prefix match on the field that the chosen search type names. Picking an entry asks the user to
 * confirm. On confirmation the service selects the company, and the result is written into the
 * session variables. The session is saved and reloaded, and the view is then told that the account
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelratia.AdvancedServices.Settings;
using System.Windows.Input;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class CompanySwitchListModel : BaseListView<CompanyIndexItem>
    {
        #region Fields

        CompanySearchType searchType;
        /// <summary>
        /// Filled only by the select-company completion handler. The session-variable update reads
        /// it right after it is set.
        /// </summary>
        Company chosenCompany;
        /// <summary>
        /// Set when the current-company fetch succeeds. The index handler reads it to put that
        /// company first in the list, so it must be set before the index result arrives.
        /// </summary>
        Company originalCompany;
	    private DelegateCommand<object> searchOptions;
        private DelegateCommand<object> companySelected;
        #endregion
        #region Properties
        /// <summary>
        /// The setter sets the hint text every time, even when the value is unchanged. It does not
        /// call FilterSourceCollection, so the new type only takes effect on the next filtering
        /// pass.
        /// </summary>
        public CompanySearchType SearchType
        {
            get { return searchType; }
            set
            {
                searchType = value;
                switch (searchType)
                {
                    case CompanySearchType.CompanyName:
                        HintText = "Search for Company name...";
                        break;
                    case CompanySearchType.CompanyID:
                        HintText = "Search for Company ID...";
                        break;
                    case CompanySearchType.AcccountCode:
                        HintText = "Search for Account code...";
                        break;
                    // Any enum value other than the three handled here gets the generic hint.
                    default:
                        HintText = "Search...";
                        break;
                }
                this.OnPropertyChanged("SearchType");
            }
        }

        /// <summary>
        /// Neither this property nor OriginalCompany raises a change notification, so bindings to
        /// them do not update on their own.
        /// </summary>
        public Company ChosenCompany
        {
            get { return chosenCompany; }
            set { chosenCompany = value; }
        }

        public Company OriginalCompany
        {
            get { return originalCompany; }
            set { originalCompany = value; }
        }

        public ICommand SearchOptions
        {
            get
            {
                // The command is created on first access and the same instance is returned after
                // that. CompanySelected follows the same pattern.
                if (searchOptions == null)
                {
                    searchOptions = new DelegateCommand<object>(executeSearchOptions);
                }
                return searchOptions;
            }
        }
        private async void executeSearchOptions(object arg)
        {
            // The chosen option becomes the search type, which also updates the hint text.
            var result = await OptionPage.GetItem<CompanySearchType>("Select search type", this.SearchType);
            this.SearchType = result;
        }
        public ICommand CompanySelected
        {
            get
            {
                if (companySelected == null)
                {
                    companySelected = new DelegateCommand<object>(executeCompanySelected);
                }
                return companySelected;
            }
        }
        private async void executeCompanySelected(object arg)
        {
            // The command argument is expected to be the tapped CompanyIndexItem. Its Name becomes
            // the body of the confirmation dialog.
            var companyIndexItem = arg as CompanyIndexItem;
            var result = await MessageWindow.ShowAsync(Core.Application.LanguageManager.GetString("CompanySwitchNoticeLabel"), companyIndexItem.Name, Core.Application.LanguageManager.GetString("CompanySwitchYesLabel"), Core.Application.LanguageManager.GetString("CompanySwitchNoLabel"));
            // The company change starts only when the user confirms. Declining leaves the list and
            // the session untouched.
            if (result)
            {
                this.ChangeCompany(companyIndexItem);
            }
        }
        #endregion
        #region Constructors

        public CompanySwitchListModel()
        {
            // These handlers form the refresh chain (company, then index list) and the selection
            // result. They are attached once here and never detached in this class.
            client.FetchCompanyIndexCollectionCompleted += new EventHandler<DataClient.ServiceReference.FetchCompanyIndexCollectionCompletedEventArgs>(client_FetchCompanyIndexCollectionCompleted);
            client.FetchCompanyCompleted += new EventHandler<DataClient.ServiceReference.FetchCompanyCompletedEventArgs>(client_FetchCompanyCompleted);
            client.CompanyIndexItemSelectCompanyCompleted += new EventHandler<DataClient.ServiceReference.CompanyIndexItemSelectCompanyCompletedEventArgs>(Client_CompanyIndexItemSelectCompanyCompleted);

            // Sets the backing field directly to the company-name hint, without going through the
            // SearchType setter.
            this.hintText = "Search for Company name...";
        }
        #endregion  

        #region Methods

        public override void Initialize()
        {
            // Asks the base class for a refresh instead of fetching directly.
            this.OnRequestRefresh();
        }

        /// <summary>
        /// Starts the chain: this call only requests the current company. The list is filled later
        /// in client_FetchCompanyIndexCollectionCompleted.
        /// </summary>
        public override void Fetch()
        {
            // Clear the collections
            this.OriginalCollection.Clear();
            this.SourceCollection.Clear();
            // Get the current company from the service.
            client.FetchCompanyAsync(Core.Application.HaulierId, Core.Application.LoggedOnCompanyId);
        }

        public void ChangeCompany(CompanyIndexItem company)
        {
            var companyIndexItem = company;

            // Passes the current company and session IDs with the chosen item. The outcome arrives
            // in Client_CompanyIndexItemSelectCompanyCompleted.
            client.CompanyIndexItemSelectCompanyAsync(Core.Application.CompanyId, Core.Application.SessionId, companyIndexItem);
        }

        public override IEnumerable<CompanyIndexItem> FilterCollection()
        {
            switch (searchType)
            {
                case CompanySearchType.CompanyName:
                    // Example: with FilterString "acm", the uppercased names "ACME LTD" and
                    // "ACMEX" match, but "BIG ACME" does not, because the match is a prefix match.
                    return OriginalCollection.Where(o => o.Name.ToUpper().StartsWith(FilterString.ToUpper())).ToList();

                case CompanySearchType.CompanyID:
                    // The numeric ID is matched as text, so "12" matches IDs 12, 123 and 1200 but
                    // not 312.
                    return OriginalCollection.Where(o => o.Id.ToString().ToUpper().StartsWith(FilterString.ToUpper())).ToList();

                case CompanySearchType.AcccountCode:
                    return OriginalCollection.Where(o => o.Code.ToUpper().StartsWith(FilterString.ToUpper())).ToList();

                default:
                    // Returns the unfiltered collection itself, not a copy.
                    return OriginalCollection;
            }            
        }

        #endregion
        #region Service Event Handlers

        void client_FetchCompanyIndexCollectionCompleted(object sender, DataClient.ServiceReference.FetchCompanyIndexCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The result payload is compressed XML that is turned into the collection of index
                // items.
                var companyIndexCollection = CompressionManager.ObservableCollectionFromCompressedXml<CompanyIndexItem>(e.Result);

                this.OriginalCollection.Clear();
                this.OriginalCollection.AddRange(companyIndexCollection);
                // Ensure that the initial 'original' company is the top item in the collection.
                if (originalCompany != null)
                {
                    // The inserted item is built from the fetched company's name, code and ID. No
                    // duplicate check is made, so the same company may also appear further down if
                    // the service returned it.
                    this.OriginalCollection.Insert(0, new CompanyIndexItem { Name = originalCompany.UserCompanyName, Code = originalCompany.CompanyCode, Id = originalCompany.Id });
                }

                // Filtering runs after the insert, so the current company is also subject to the
                // active filter.
                this.FilterSourceCollection();
            }
            else
            {
                this.NotifyError(e.Error, "FetchCompanyIndexCollection");
            }

            // These last two steps run on success and on failure, so the list view is notified and
            // the refresh indicator stops either way.
            this.OnPropertyChanged("SourceCollection");

            this.IsRefreshing = false;
        }
        
        void client_FetchCompanyCompleted(object sender, DataClient.ServiceReference.FetchCompanyCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Must be set before the next request, because the index handler inserts this
                // company at the top.
                originalCompany = CompressionManager.ObjectFromCompressedXml<Company>(e.Result);
                // The second step of the refresh chain. IsRefreshing stays on until the index
                // handler finishes.
                client.FetchCompanyIndexCollectionAsync(Core.Application.LoggedOnCompanyId);
            }
            else
            {
                this.NotifyError(e.Error, "FetchCompany");
                // Reset here because on failure the index request is never made, so its handler
                // will not clear the flag.
                this.IsRefreshing = false;
            }   
        }

        void Client_CompanyIndexItemSelectCompanyCompleted(object sender, DataClient.ServiceReference.CompanyIndexItemSelectCompanyCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.ChosenCompany = CompressionManager.ObjectFromCompressedXml<Company>(e.Result);

                // Only variables that already exist in the session are updated, matched by name.
                // Names missing from the session are not added, and other variables keep their
                // values.
                foreach (var variable in Core.Application.Session.SessionVariables)
                {
                    switch (variable.Name)
                    {
                        case "AccountStatus":
                            // The numeric and ID fields are stored as their string forms, since
                            // session variable values are text.
                            variable.Value = this.chosenCompany.AccountStatus.ToString();
                            break;
                        case "CompanyCode":
                            variable.Value = this.chosenCompany.CompanyCode;
                            break;
                        case "CompanyID":
                            variable.Value = this.chosenCompany.Id.ToString();
                            break;
                        case "CreatorID":
                            variable.Value = this.chosenCompany.CreatedBy.ToString();
                            break;
                        case "UserCompanyName":
                            variable.Value = this.chosenCompany.UserCompanyName;
                            break;
                        case "Cat1":
                            variable.Value = this.chosenCompany.Cat1;
                            break;
                        case "Cat2":
                            variable.Value = this.chosenCompany.Cat2;
                            break;
                        case "Cat3":
                            variable.Value = this.chosenCompany.Cat3;
                            break;
                        default:
                            break;
                    }
                }
                // Apply the settings locally.
                Core.Application.Session.Save();
                // Saving comes first, so the application reinitializes from the session as just
                // updated.
                Core.Application.InitializeFromSession(Core.Application.Session);

                // Tells the view the account changed, with "AccountChanged" as the detail string.
                this.OnActionCompleted(ViewActionType.SelectionChanged, "AccountChanged");
            }
            else
            {
                // On failure the session is left unchanged and the error is reported under this
                // operation name.
                this.NotifyError(e.Error, "CompanyIndexItemSelectCompany");
            }   
        }
        #endregion

    }
}
