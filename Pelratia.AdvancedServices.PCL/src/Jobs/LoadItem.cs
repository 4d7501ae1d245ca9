/*
 * Holds the display data for one item (location, order, formatted content, shape and text colour
 * strings, label, title and load id) together with a JobSearchType and a Manifest. Only Itemtype
 * uses the OnPropertyChanging guard and validation; the other properties assign their fields
 * directly.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    public class LoadItem : BaseObject
    {
		JobSearchType itemType;
		GeoPoint location;
		int itemOrder;
		string formattedContent;
		string shapeBackgroundColorString;
		string shapeBorderColorString;
		string textColorString;
		string label;
		string loadId;
		string title;
		Manifest manifest;

		/// <summary>
		/// The property name is spelled "Itemtype", and the event uses the same spelling, so
		/// bindings must match it.
		/// </summary>
		public JobSearchType Itemtype
		{
			get { return itemType; }
			set
			{
				if (OnPropertyChanging(itemType, value))
				{
					itemType = value;
					OnValidateProperty("Itemtype");
					OnPropertyChanged("Itemtype");
				}
			}
		}

		#region All Properites uses by Map pins
		/// <summary>
		/// Written as fully qualified although Pelratia.Base.Spatial is already imported, so it
		/// names the same GeoPoint type as the field.
		/// </summary>
		public Pelratia.Base.Spatial.GeoPoint Location
		{
			get { return location; }
			// This setter and the ones after it assign without OnPropertyChanging or validation.
			// Each raises a change event on every set, even when the value has not changed.
			set {
					location = value;
					OnPropertyChanged("Location");
			}
		}
		public int ItemOrder
		{
			get { return itemOrder; }
			set {
                    itemOrder = value;
					OnPropertyChanged("ItemOrder");
			}
		}
		public string FormattedContent
		{
			get { return formattedContent; }
			set {
					formattedContent = value;
					OnPropertyChanged("FormattedContent");
			}
		}
		/// <summary>
		/// Colours are stored as strings; nothing in this class parses or checks them.
		/// </summary>
		public string ShapeBackgroundColorString
		{
			get { return shapeBackgroundColorString; }
			set {
					shapeBackgroundColorString = value;
					OnPropertyChanged("ShapeBackgroundColorString");
			}
		}
		public string ShapeBorderColorString
		{
			get { return shapeBorderColorString; }
			set {
					shapeBorderColorString = value;
					OnPropertyChanged("ShapeBorderColorString");
			}
		}
		public string TextColorString
		{
			get { return textColorString; }
			set {
					textColorString = value;
					OnPropertyChanged("TextColorString");
			}
		}
		public string Label
		{
			get { return label; }
			set {
					label = value;
					OnPropertyChanged("Label");
			}
		}
		public string LoadId
		{
			get { return loadId; }
			set {
					loadId = value;
					OnPropertyChanged("LoadId");
			}
		}
		public string Title
		{
			get { return title; }
			set {
					title = value;
					OnPropertyChanged("Title");
			}
		}
        /// <summary>
        /// Unlike the other properties, setting Manifest raises no change event.
        /// </summary>
        public Manifest Manifest
        {
            get { return manifest; }
			set
			{
				manifest = value;
			}
		}
		#endregion
	}
}
