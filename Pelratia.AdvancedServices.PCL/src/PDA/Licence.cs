/*
 * Holds per-company licence counts as plain integers, and several counts have a matching property
 * with a Demo or Dem variant in its name. Every property uses the same setter pipeline.
 * OnPropertyChanging is asked first with the old and new value. Only when it returns true is the
 * field written, and then OnValidateProperty and OnPropertyChanged run with the property name as a
 * string. There is no constructor, so every count starts at zero and nothing here assigns
 * CompanyId.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
	/// <summary>
	/// Licence adds no business rules or initialisation of its own. The OnValidateProperty call in
	/// each setter can therefore only check rules the CompanyDataObject base registers, and nothing
	/// in this class rejects a negative count such as -1.
	/// </summary>
	public class Licence : CompanyDataObject
	{
		#region Fields
		/// <summary>
		/// The backing fields should change only through the setters below; writing one directly
		/// skips OnPropertyChanging, validation and change notification together.
		/// </summary>
		private int licences;
		private int demLicences;
		private int gpsLicences;
		private int docScanningLicences;
		private int smartPhoneManifests;
		private int smartPhoneManifestsDemo;
        private int smartPhoneLocationTracker;
		private int smartPhoneLocationTrackerDemo;
		private int navigationLicenses;
		private int navigationDemoLicenses;
		private int crossdocking;
		private int crossdockingDemo;
		private int leaveRequestLicenses;
		private int expenseClaimLicenses;
        private int timesheetLicenses;
		private int documentLicenses;
        #endregion

		#region Properties
		public int Licences
		{
			get { return licences; }
			// The string passed to OnValidateProperty and OnPropertyChanged is the property name
			// as a literal, so renaming a property means updating both literals in its setter as
			// well.
			set { if(OnPropertyChanging(licences, value)) { licences = value; OnValidateProperty("Licences"); OnPropertyChanged("Licences"); } }
		}

		public int DemLicences
		{
			get { return demLicences; }
			// Nothing here ties DemLicences to Licences, so this class accepts any combination of
			// the two values.
			set { if(OnPropertyChanging(demLicences, value)) { demLicences = value; OnValidateProperty("DemLicences"); OnPropertyChanged("DemLicences"); } }
		}

		public int GpsLicences
		{
			get { return gpsLicences; }
			set { if(OnPropertyChanging(gpsLicences, value)) { gpsLicences = value; OnValidateProperty("GpsLicences"); OnPropertyChanged("GpsLicences"); } }
		}

		public int DocScanningLicences
		{
			get { return docScanningLicences; }
			set { if(OnPropertyChanging(docScanningLicences, value)) { docScanningLicences = value; OnValidateProperty("DocScanningLicences"); OnPropertyChanged("DocScanningLicences"); } }
		}

		public int SmartPhoneManifests
		{
			get { return smartPhoneManifests; }
			set { if(OnPropertyChanging(smartPhoneManifests, value)) { smartPhoneManifests = value; OnValidateProperty("SmartPhoneManifests"); OnPropertyChanged("SmartPhoneManifests"); } }
		}

		public int SmartPhoneManifestsDemo
		{
			get { return smartPhoneManifestsDemo; }
			set { if(OnPropertyChanging(smartPhoneManifestsDemo, value)) { smartPhoneManifestsDemo = value; OnValidateProperty("SmartPhoneManifestsDemo"); OnPropertyChanged("SmartPhoneManifestsDemo"); } }
		}

        public int SmartPhoneLocationTracker
        {
            get { return smartPhoneLocationTracker; }
            set { if (OnPropertyChanging(smartPhoneLocationTracker, value)) { smartPhoneLocationTracker = value; OnValidateProperty("SmartPhoneLocationTracker"); OnPropertyChanged("SmartPhoneLocationTracker"); } }
        }

		public int SmartPhoneLocationTrackerDemo
		{
			get { return smartPhoneLocationTrackerDemo; }
			set { if(OnPropertyChanging(smartPhoneLocationTrackerDemo, value)) { smartPhoneLocationTrackerDemo = value; OnValidateProperty("SmartPhoneLocationTrackerDemo"); OnPropertyChanged("SmartPhoneLocationTrackerDemo"); } }
		}

		public int NavigationLicenses
		{
			get { return navigationLicenses; }
			set { if(OnPropertyChanging(navigationLicenses, value)) { navigationLicenses = value; OnValidateProperty("NavigationLicenses"); OnPropertyChanged("NavigationLicenses"); } }
		}

		public int NavigationDemoLicenses
		{
			get { return navigationDemoLicenses; }
			set { if(OnPropertyChanging(navigationDemoLicenses, value)) { navigationDemoLicenses = value; OnValidateProperty("NavigationDemoLicenses"); OnPropertyChanged("NavigationDemoLicenses"); } }
		}

		public int Crossdocking
		{
			get { return crossdocking; }
			set { if(OnPropertyChanging(crossdocking, value)) { crossdocking = value; OnValidateProperty("Crossdocking"); OnPropertyChanged("Crossdocking"); } }
		}

		public int CrossdockingDemo
		{
			get { return crossdockingDemo; }
			set { if(OnPropertyChanging(crossdockingDemo, value)) { crossdockingDemo = value; OnValidateProperty("CrossdockingDemo"); OnPropertyChanged("CrossdockingDemo"); } }
		}

		public int LeaveRequestLicenses
		{
			get { return leaveRequestLicenses; }
			set { if (OnPropertyChanging(leaveRequestLicenses, value)) { leaveRequestLicenses = value; OnValidateProperty("LeaveRequestLicenses"); OnPropertyChanged("LeaveRequestLicenses"); } }
		}

		public int ExpenseClaimLicenses
		{
			get { return expenseClaimLicenses; }
			set { if (OnPropertyChanging(expenseClaimLicenses, value)) { expenseClaimLicenses = value; OnValidateProperty("ExpenseClaimLicenses"); OnPropertyChanged("ExpenseClaimLicenses"); } }
        }
        
        public int TimesheetLicenses
        {
            get { return timesheetLicenses; }
            set { if (OnPropertyChanging(timesheetLicenses, value)) { timesheetLicenses = value; OnValidateProperty("TimesheetLicenses"); OnPropertyChanged("TimesheetLicenses"); } }
        }

		public int DocumentLicenses
		{
			get { return documentLicenses; }
			// Adding another licence type means a new field, a property with this same three-step
			// setter, and name literals that match the property.
			set { if (OnPropertyChanging(documentLicenses, value)) { documentLicenses = value; OnValidateProperty("DocumentLicenses"); OnPropertyChanged("DocumentLicenses"); } }
		}
        #endregion
    }
}
