/*
 * Wraps a voice skin with an id, name, gender code and selection flag; only IsSelected raises
 * change notifications, while the other properties are plain auto-properties.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class VoiceSkinWrapper : BaseObject
	{
		public long Id { get; set; }

		public String Name { get; set; }

		public String Gender { get; set; }

		public String DisplayHeader {
			get {
				var genderHeader = "";

				// Gender is lower-cased first, so "F" and "f" both give Female and "M/F" gives
				// TTS; any other code leaves the header empty and returns the plain Name. A null
				// Gender throws here.
				switch (this.Gender.ToLower ()) {
				case "f":
					genderHeader = "Female";
					break;
				case "m":
					genderHeader = "Male";
					break;
				case "f/m":
				case "m/f":
					genderHeader = "TTS";
					break;
				}

				if (!string.IsNullOrEmpty (genderHeader)) {
					return string.Format ("{0} - ({1})", this.Name, genderHeader);	
				} else {
					return this.Name;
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
