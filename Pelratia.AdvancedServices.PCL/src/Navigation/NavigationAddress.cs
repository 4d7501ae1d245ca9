/*
 * Describes one stop on a route: the load it belongs to, its place in the stop sequence, the
 * address, and lists of collection and delivery stage identifiers. Setters follow BaseObject's
 * pattern of accept, store, validate, then notify. WaypointColor, WaypointFontColor and
 * WaypointNumber are marked XmlIgnore, so XML serialization leaves them out. A deserialized
 * instance carries defaults for them until they are set again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Navigation
{
	public class NavigationAddress : BaseObject
	{
		public NavigationAddress ()
		{

		}

		private string loadReference;

		public string LoadReference {
			get {
				return this.loadReference;
			}
			set {
				if (OnPropertyChanging (this.loadReference, value)) {
					this.loadReference = value;
					base.OnValidateProperty ("LoadReference");
					base.OnPropertyChanged ("LoadReference");
				}
			}
		}

		private DateTime? loadDate;

		public DateTime? LoadDate {
			get {
				return this.loadDate;
			}
			set {
				if (OnPropertyChanging (this.loadDate, value)) {
					this.loadDate = value;
					base.OnValidateProperty ("LoadDate");
					base.OnPropertyChanged ("LoadDate");
				}
			}
		}

		private int stopSequence;

		public int StopSequence {
			get {
				return this.stopSequence;
			}
			set {
				if (OnPropertyChanging (this.stopSequence, value)) {
					this.stopSequence = value;
					base.OnValidateProperty ("StopSequence");
					base.OnPropertyChanged ("StopSequence");
				}
			}
		}

		/// <summary>
		/// Both stage lists start empty, so callers can add to them directly. Adding items raises
		/// no notification, because List&lt;string&gt; has none; only assigning a new list through
		/// the setter does.
		/// </summary>
		List<String> collectionStageGuidCollection = new List<string> ();

		public List<String> CollectionStageGuidCollection {
			get {
				return this.collectionStageGuidCollection;
			}
			set {
				if (OnPropertyChanging (this.collectionStageGuidCollection, value)) {
					this.collectionStageGuidCollection = value;
					base.OnValidateProperty ("CollectionStageGuidCollection");
					base.OnPropertyChanged ("CollectionStageGuidCollection");
				}
			}
		}

		List<String> deliveryStageGuidCollection = new List<string> ();

		public List<String> DeliveryStageGuidCollection {
			get {
				return this.deliveryStageGuidCollection;
			}
			set {
				if (OnPropertyChanging (this.deliveryStageGuidCollection, value)) {
					this.deliveryStageGuidCollection = value;
					base.OnValidateProperty ("DeliveryStageGuidCollection");
					base.OnPropertyChanged ("DeliveryStageGuidCollection");
				}
			}
		}

		private Address address;

		public Address Address {
			get {
				return this.address;
			}
			set {
				if (OnPropertyChanging (this.address, value)) {
					this.address = value;
					base.OnValidateProperty ("Address");
					base.OnPropertyChanged ("Address");
				}
			}
		}

		Color waypointColor;

		[XmlIgnore]
		public Color WaypointColor {
			get {
				return this.waypointColor;
			}
			set {
				if (OnPropertyChanging (this.waypointColor, value)) {
					this.waypointColor = value;
					base.OnValidateProperty ("WaypointColor");
					base.OnPropertyChanged ("WaypointColor");
					// WaypointFontColor is computed from waypointColor, so it is announced here as
					// well; without this line a bound text colour would keep its old value after
					// the waypoint colour changes.
					base.OnPropertyChanged ("WaypointFontColor");
				}
			}
		}

		/// <summary>
		/// This is read-only and has no field; every read recomputes it by passing the current
		/// waypoint colour to ColorManager.GenerateTextColor.
		/// </summary>
		[XmlIgnore]
		public Color WaypointFontColor {
			get {
				return ColorManager.GenerateTextColor (this.waypointColor);
			}
		}

		private string waypointNumber;

		[XmlIgnore]
		public string WaypointNumber {
			get {
				return this.waypointNumber;
			}
			set {
				if (OnPropertyChanging (this.waypointNumber, value)) {
					this.waypointNumber = value;
					base.OnValidateProperty ("WaypointNumber");
					base.OnPropertyChanged ("WaypointNumber");
				}
			}
		}
	}
}
