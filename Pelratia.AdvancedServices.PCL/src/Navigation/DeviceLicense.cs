/*
 * Holds one device's license record: the device's id, serial, manufacturer and model, when it was
 * registered, which application and user are on it, and when that user logged in and last acted.
 * Every setter follows the same sequence. It asks OnPropertyChanging whether to accept the new
 * value, and only on true stores it, runs OnValidateProperty, then raises OnPropertyChanged with
 * the property's name. The class has no logic beyond that pattern; callers set and read the
 * values.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class DeviceLicense : CompanyDataObject
	{
		public DeviceLicense ()
		{
		}

		private string uniqueDeviceId;

		public string UniqueDeviceId {
			get {
				return this.uniqueDeviceId;
			}
			set {
				// When OnPropertyChanging returns false, the field keeps its old value and neither
				// validation nor the change notification runs; the same holds for every setter
				// below.
				if (OnPropertyChanging (this.uniqueDeviceId, value)) {
					this.uniqueDeviceId = value;
					base.OnValidateProperty ("UniqueDeviceId");
					base.OnPropertyChanged ("UniqueDeviceId");
				}
			}
		}

		private DateTime registrationDateTime;

		public DateTime RegistrationDateTime {
			get {
				return this.registrationDateTime;
			}
			set {
				if (OnPropertyChanging (this.registrationDateTime, value)) {
					this.registrationDateTime = value;
					base.OnValidateProperty ("RegistrationDateTime");
					base.OnPropertyChanged ("RegistrationDateTime");
				}
			}
		}

		private string serial;

		public string Serial {
			get {
				return this.serial;
			}
			set {
				if (OnPropertyChanging (this.serial, value)) {
					this.serial = value;
					base.OnValidateProperty ("Serial");
					base.OnPropertyChanged ("Serial");
				}
			}
		}

		private string manufacturer;

		public string Manufacturer {
			get {
				return this.manufacturer;
			}
			set {
				if (OnPropertyChanging (this.manufacturer, value)) {
					this.manufacturer = value;
					base.OnValidateProperty ("Manufacturer");
					base.OnPropertyChanged ("Manufacturer");
				}
			}
		}

		private string model;

		public string Model {
			get {
				return this.model;
			}
			set {
				if (OnPropertyChanging (this.model, value)) {
					this.model = value;
					base.OnValidateProperty ("Model");
					base.OnPropertyChanged ("Model");
				}
			}
		}

		/// <summary>
		/// The numeric user id starts at 0 and is not linked to CurrentTMSUser, so setting one
		/// leaves the other unchanged.
		/// </summary>
		private long currentUserId;

		public long CurrentUserId {
			get {
				return this.currentUserId;
			}
			set {
				if (OnPropertyChanging (this.currentUserId, value)) {
					this.currentUserId = value;
					base.OnValidateProperty ("CurrentUserId");
					base.OnPropertyChanged ("CurrentUserId");
				}
			}
		}

		/// <summary>
		/// This is non-nullable, so it reads as DateTime.MinValue until assigned, while
		/// LastActionDateTime below is nullable and stays null until an action time is set.
		/// </summary>
		private DateTime loginDateTime;

		public DateTime LoginDateTime {
			get {
				return this.loginDateTime;
			}
			set {
				if (OnPropertyChanging (this.loginDateTime, value)) {
					this.loginDateTime = value;
					base.OnValidateProperty ("LoginDateTime");
					base.OnPropertyChanged ("LoginDateTime");
				}
			}
		}

		private DateTime? lastActionDateTime;

		public DateTime? LastActionDateTime {
			get {
				return this.lastActionDateTime;
			}
			set {
				if (OnPropertyChanging (this.lastActionDateTime, value)) {
					this.lastActionDateTime = value;
					base.OnValidateProperty ("LastActionDateTime");
					base.OnPropertyChanged ("LastActionDateTime");
				}
			}
		}

		private string applicationIdentifier;

		public string ApplicationIdentifier {
			get {
				return this.applicationIdentifier;
			}
			set {
				if (OnPropertyChanging (this.applicationIdentifier, value)) {
					this.applicationIdentifier = value;
					base.OnValidateProperty ("ApplicationIdentifier");
					base.OnPropertyChanged ("ApplicationIdentifier");
				}
			}
		}

		private string currentTMSUser;

		public string CurrentTMSUser {
			get {
				return this.currentTMSUser;
			}
			set {
				if (OnPropertyChanging (this.currentTMSUser, value)) {
					this.currentTMSUser = value;
					base.OnValidateProperty ("CurrentTMSUser");
					base.OnPropertyChanged ("CurrentTMSUser");
				}
			}
		}
	}
}
