/*
 * Groups device licenses into two sets, navigation and crossdocking, each with a count and an
 * ObservableCollection of DeviceLicense, on a change-notifying CompanyDataObject. The counts are
 * plain stored integers and are never computed from the collections. A caller that fills a
 * collection must set the matching count itself if the two are to agree.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class DeviceLicenseWrapper : CompanyDataObject
	{
		public DeviceLicenseWrapper ()
		{
		}

		private int numberOfNavigationLicenses;

		public int NumberOfNavigationLicenses {
			get {
				return this.numberOfNavigationLicenses;
			}
			set {
				if (OnPropertyChanging (this.numberOfNavigationLicenses, value)) {
					this.numberOfNavigationLicenses = value;
					base.OnValidateProperty ("NumberOfNavigationLicenses");
					base.OnPropertyChanged ("NumberOfNavigationLicenses");
				}
			}
		}

		/// <summary>
		/// The collection starts empty, so items can be added without a null check. Adding or
		/// removing items notifies through the collection itself; only replacing the whole
		/// collection through the setter raises NavigationDeviceLicenseCollection.
		/// </summary>
		ObservableCollection<DeviceLicense> navigationDeviceLicenseCollection = new ObservableCollection<DeviceLicense> ();

		public ObservableCollection<DeviceLicense> NavigationDeviceLicenseCollection {
			get {
				return this.navigationDeviceLicenseCollection;
			}
			set {
				if (OnPropertyChanging (this.navigationDeviceLicenseCollection, value)) {
					this.navigationDeviceLicenseCollection = value;
					base.OnValidateProperty ("NavigationDeviceLicenseCollection");
					base.OnPropertyChanged ("NavigationDeviceLicenseCollection");
				}
			}
		}

		private int numberOfCrossdockingLicenses;

		public int NumberOfCrossdockingLicenses {
			get {
				return this.numberOfCrossdockingLicenses;
			}
			set {
				if (OnPropertyChanging (this.numberOfCrossdockingLicenses, value)) {
					this.numberOfCrossdockingLicenses = value;
					base.OnValidateProperty ("NumberOfCrossdockingLicenses");
					base.OnPropertyChanged ("NumberOfCrossdockingLicenses");
				}
			}
		}

		/// <summary>
		/// The same rules hold as for the navigation collection: it is created empty, and
		/// NumberOfCrossdockingLicenses does not follow its item count.
		/// </summary>
		ObservableCollection<DeviceLicense> crossdockingDeviceLicenseCollection = new ObservableCollection<DeviceLicense> ();

		public ObservableCollection<DeviceLicense> CrossdockingDeviceLicenseCollection {
			get {
				return this.crossdockingDeviceLicenseCollection;
			}
			set {
				if (OnPropertyChanging (this.crossdockingDeviceLicenseCollection, value)) {
					this.crossdockingDeviceLicenseCollection = value;
					base.OnValidateProperty ("CrossdockingDeviceLicenseCollection");
					base.OnPropertyChanged ("CrossdockingDeviceLicenseCollection");
				}
			}
		}
	}
}
