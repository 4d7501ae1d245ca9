/*
 * A selectable entry that pairs a hazardous type string with an IsSelected flag; each setter
 * stores, validates and raises a change notification only when OnPropertyChanging accepts the
 * value.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class HazardousItem : BaseObject
	{
		public HazardousItem ()
		{
		}

		private string hazardousType;

		public string HazardousType {
			get {
				return this.hazardousType;
			}
			set {
				if (OnPropertyChanging (this.hazardousType, value)) {
					this.hazardousType = value;
					base.OnValidateProperty ("HazardousType");
					base.OnPropertyChanged ("HazardousType");
				}
			}
		}

		private bool isSelected;

		public bool IsSelected {
			get {
				return this.isSelected;
			}
			set {
				if (OnPropertyChanging (this.isSelected, value)) {
					this.isSelected = value;
					base.OnValidateProperty ("IsSelected");
					base.OnPropertyChanged ("IsSelected");
				}
			}
		}
	}
}
