/*
 * Keeps one partner's allocated loads for a day in the base list's OriginalCollection and
 * SourceCollection, which the AllocatedLoadCollection setter and Fetch both refill with the same
 * items. Fetch takes the day from the first load it already holds and reads that day's loads on a
 * background task. It then swaps them in through the dispatcher before reporting a data refresh.
 * GetSelectedJobs reads the ticks on SourceCollection, and Initialize sets ProgressByLoadEnabled
 * from a company setting.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// One haulier partner's loads allocated for a day, as the daily summary hands them on
    /// ("Title", "Partner", "AllocatedLoadCollection"). Refresh reads that day's loads for the
    /// partner again from the local database.
    /// </summary>
    public class MyLoadCollection : BaseListView<AllocatedLoad>
    {
        private string title;
        private List<AllocatedLoad> allocatedLoadCollection = new List<AllocatedLoad>();
        private bool progressByLoadEnabled;

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                OnPropertyChanged("Title");
            }
        }

        public SubcontractorPartnerDetail.Partner Partner { get; set; }

        public List<AllocatedLoad> AllocatedLoadCollection
        {
            get { return allocatedLoadCollection; }
            set
            {
                // A null value becomes an empty list, so Fetch can use Count and the first item
                // without a null check. Both base collections are cleared first, so old loads
                // never stay mixed with new ones.
                allocatedLoadCollection = value ?? new List<AllocatedLoad>();
                OriginalCollection.Clear();
                OriginalCollection.AddRange(allocatedLoadCollection);
                SourceCollection.Clear();
                SourceCollection.AddRange(allocatedLoadCollection);
            }
        }

        /// <summary>
        /// Whole loads can be progressed unless the company turned it off for subcontractors.
        /// </summary>
        public bool ProgressByLoadEnabled
        {
            get { return progressByLoadEnabled; }
            set
            {
                progressByLoadEnabled = value;
                OnPropertyChanged("ProgressByLoadEnabled");
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // The company setting is a disable flag, so it is inverted here: true in the setting
            // turns progress by load off.
            ProgressByLoadEnabled = !ClientDataCache.GetCompanySettingToType<bool>("DisableProgressJobsByLoadSubcontractors");
        }

        /// <summary>
        /// The jobs of every ticked load, cancelled ones left out.
        /// </summary>
        public List<AllocatedJob> GetSelectedJobs()
        {
            // Only loads whose CheckState is true count. For example, two ticked loads with three
            // and two jobs, one of them cancelled, give four jobs.
            return SourceCollection.Where(o => o.CheckState == true)
                .SelectMany(o => o.JobCollection)
                .Where(o => !o.Job.IsCancelled)
                .ToList();
        }

        public override void Fetch()
        {
            // With no partner or no loads there is no company or date to query, so the refresh
            // indicator is cleared and nothing is read.
            if (Partner == null || allocatedLoadCollection.Count == 0)
            {
                IsRefreshing = false;
                return;
            }

            var loadDate = allocatedLoadCollection[0].LoadDate;

            Task.Run(() =>
            {
                try
                {
                    var loads = Pelratia.AdvancedServices.Jobs.AllocatedLoadCollection.Fill(Partner.CompanyId, loadDate).ToList();

                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        allocatedLoadCollection = loads;
                        OriginalCollection.Clear();
                        OriginalCollection.AddRange(loads);
                        SourceCollection.Clear();
                        SourceCollection.AddRange(loads);
                        OnActionCompleted(ViewActionType.DataRefresh, "SourceCollection");
                    });
                }
                catch (Exception ex)
                {
                    NotifyError(ex, "AllocatedLoadCollection");
                }
                finally
                {
                    // This runs when the background work ends, which can be before the queued
                    // dispatcher action has swapped in the new loads.
                    IsRefreshing = false;
                }
            });
        }
    }
}
