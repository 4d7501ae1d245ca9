using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Base of the signed-in driver's score lists by period (weeks, months): the summaries of the
    /// selected year and the years to pick from. The subclass fills SourceCollection for the year.
    /// </summary>
    public abstract class DriverPeriodScoreModel : BaseView
    {
        private readonly SuspendableObservableCollection<ScoringSummary> sourceCollection = new SuspendableObservableCollection<ScoringSummary>();
        private ObservableCollection<int> availableYearCollection;
        private int selectedYear = DateTime.Now.Year;

        public SuspendableObservableCollection<ScoringSummary> SourceCollection
        {
            get { return sourceCollection; }
        }

        /// <summary>
        /// The years from 2010, the first of the score card ranges, to this one.
        /// </summary>
        public ObservableCollection<int> AvailableYearCollection
        {
            get
            {
                if (availableYearCollection == null)
                {
                    availableYearCollection = new ObservableCollection<int>();
                    for (int year = 2010; year <= DateTime.Now.Year; year++)
                    {
                        availableYearCollection.Add(year);
                    }
                }
                return availableYearCollection;
            }
        }

        public int SelectedYear
        {
            get { return selectedYear; }
            set
            {
                selectedYear = value;
                OnPropertyChanged(nameof(SelectedYear));
                Fetch();
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            Fetch();
        }

        public override void Fetch()
        {
            IsRefreshing = true;
            OnSelectedYearChanged();
        }

        /// <summary>
        /// Lists the summaries of SelectedYear and asks the server for those that are new or stale.
        /// </summary>
        protected abstract void OnSelectedYearChanged();
    }
}
