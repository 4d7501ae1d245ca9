/*
 * A search view model that keeps one manifest search parameter object in step with the user's date
 * and search-type choices, and raises a change notification from each setter. The constructor
 * seeds the company id and today's date. SearchTypes supplies four display labels, and
 * SelectedSearchType maps the chosen label back to a search-type enum value on the same parameters
 * object.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.DataClient;

using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class OptimisedManifestSearchModel : Pelratia.AdvancedServices.DataClient.ViewModel.BaseView
    {
    private ManifestSearchParameter parameters = new ManifestSearchParameter();
    /// <summary>
    /// Date drops the time part, so the default load date is local midnight today.
    /// </summary>
    private DateTime selectedDate = DateTime.Now.Date;
    private List<string> searchTypes = new List<string>();
    private string selectedSearchType = "";
        public OptimisedManifestSearchModel()
        {
            this.parameters.CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId;
            this.parameters.LoadDate = this.selectedDate;
        }

        public ManifestSearchParameter Parameters
        {
            get { return parameters; }
            set
            {
                // The new object's LoadDate and SearchType are not overwritten here; they stay as
                // given until SelectedDate or SelectedSearchType is set again.
                parameters = value;
                OnPropertyChanged("Parameters");
            }
        }

        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set
            {
                selectedDate = value;
                // The date is written into whichever parameters instance is current at the time.
                this.parameters.LoadDate = this.selectedDate;
                OnPropertyChanged("SelectedDate");
            }

        }

        public List<string> SearchTypes
        {
            get {
                // The list is filled lazily whenever it is empty, so assigning an empty list makes
                // the next read return the four default labels again.
                if(this.searchTypes.Count == 0)
                {
                    this.searchTypes.Add("Job ID");
                    this.searchTypes.Add("Customer Reference");
                    this.searchTypes.Add("Reference 2");
                    this.searchTypes.Add("Reference 3");
                }
                return this.searchTypes; }
            set { this.searchTypes = value;
                OnPropertyChanged("SearchTypes"); }
        }

        public string SelectedSearchType 
        { get { return this.selectedSearchType; }
            set { this.selectedSearchType = value;
                // Upper-casing makes the match case-insensitive, so "job id" maps to ID; any
                // unrecognised label also falls back to ID.
                switch(this.selectedSearchType.ToUpper())
                {
                    case "JOB ID":
                        this.parameters.SearchType = JobSearchParameterType.ID;
                        break;
                    case "CUSTOMER REFERENCE":
                        this.parameters.SearchType = JobSearchParameterType.Reference;
                        break;
                    case "REFERENCE 2":
                        this.parameters.SearchType = JobSearchParameterType.Reference2;
                        break;
                    case "REFERENCE 3":
                        this.parameters.SearchType = JobSearchParameterType.Reference3;
                        break;
                    default:
                        this.parameters.SearchType = JobSearchParameterType.ID;
                        break;


                }
                OnPropertyChanged("SelectedSearchType");
            }
        
        }

        /// <summary>
        /// All setup happens in the constructor and field initialisers, so this override has
        /// nothing to do.
        /// </summary>
        public override void Initialize()
        {
            
        }

    }
}
