/*
 * Builds a read-only summary of conformance results. There is one group per pallet data entry,
 * titled with the job number and pallet count. Each group holds one line per distinct conformance
 * code, with the number of pallets that received it. RefreshSourceCollection builds everything
 * from palletDataCollection, and the Disagree command only reports a Disagree notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TorvelinConformanceSummaryModel : BaseSaveableModel
    {
        private SuspendableObservableCollection<GroupedListItem> sourceCollection =
            new SuspendableObservableCollection<GroupedListItem>();

        public SuspendableObservableCollection<GroupedListItem> SourceCollection
        {
            get
            {
                return sourceCollection;
            }
        }

        private DelegateCommand<object> disagree;
        public System.Windows.Input.ICommand Disagree
        {
            get
            {
                if (disagree == null)
                {
                    disagree = new DelegateCommand<object>(this.executeDisagree);
                }

                return disagree;
            }
        }

        private void executeDisagree(object arg)
        {
            OnActionCompleted(ViewActionType.Notification, "Disagree");
        }

        public TorvelinConformanceSummaryModel()
            : base(StatusType.TorvelinSummary)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Tallies codes per entry, keyed on the pair of Description and Code compared by value, in
        /// first-seen order. Example: job 123 with codes OK, OK, Damaged gives a group titled "123
        /// - 3" plus the localized pallet word, with items "2 OK" and "1 Damaged". Errors show a
        /// toast.
        /// </summary>
        public void RefreshSourceCollection()
        {
            try
            {
                SourceCollection.BeginInit();

                sourceCollection.Clear();

                foreach (PalletData data in palletDataCollection)
                {
                    // The count in the title covers all conformance rows of the entry, not the
                    // number of distinct codes.
                    string groupTitle = string.Format("{0} - {1} {2}", data.Manifest.JobNumber, data.PalletConformanceCollection.Count, Core.Application.LanguageManager.GetString("TorvelinConformanceSummaryPallet"));

                    Common.UI.GroupedListItem group = new Common.UI.GroupedListItem();

                    group.GroupTitle = groupTitle;

                    List<SummaryCount> summaryCollection = new List<SummaryCount>();

                    foreach (PalletConformance conf in data.PalletConformanceCollection)
                    {
                        bool found = false;

                        // Each Description/Code pair is added only once below, so at most one
                        // tally can match here.
                        foreach (SummaryCount sum in summaryCollection)
                        {
                            if (sum.Code.Description == conf.Value.Description && sum.Code.Code == conf.Value.Code)
                            {
                                sum.Count += 1;

                                found = true;
                            }
                        }

                        if (!found)
                        {
                            summaryCollection.Add(new SummaryCount()
                            {
                                Code = conf.Value,
                                Count = 1
                            });
                        }
                    }

                    foreach (SummaryCount sum in summaryCollection)
                    {
                        // Each item keeps its tally in Tag and repeats the group title.
                        group.Add(new Common.UI.ListItem()
                        {
                            GroupTitle = groupTitle,
                            Name = string.Format("{0} {1}", sum.Count, sum.Code.Description),
                            Tag = sum
                        });
                    }

                    sourceCollection.Add(group);
                }

                SourceCollection.EndInit();
            }
            catch (Exception)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceSummaryRefreshError")); //Error refreshing pallets
            }
        }
        /// <summary>
        /// Running tally for one code within one group. Code keeps the first PalletConformanceCode
        /// instance seen for that Description/Code pair.
        /// </summary>
        private class SummaryCount
        {
            public PalletConformanceCode Code
            {
                get;
                set;
            }

            public int Count
            {
                get;
                set;
            }
        }
    }
}
