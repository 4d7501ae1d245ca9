/*
 * A data object for one menu entry: a display order, menu name, label, URL and click text, plus a
 * checked flag. The persisted properties go through base.OnPropertyChanging, validation and change
 * notice. IsChecked skips the first two and is left out of XML. ToString returns the label, so
 * lists that show an item by its string show the label.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TitleMenu : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
		/// <summary>
		/// Stays 0 unless set; the constructor does not assign it.
		/// </summary>
		private int displayOrder;

		private string menuName;

		private string label;

		private string uRL;

		private string onClick;

		private bool isChecked;

		public int DisplayOrder
		{
			get
			{
				return this.displayOrder;
			}
			set
			{
				if (base.OnPropertyChanging(this.displayOrder, value))
				{
					this.displayOrder = value;
					OnValidateProperty("DisplayOrder");
					OnPropertyChanged("DisplayOrder");
				}
			}
		}

		public string MenuName
		{
			get
			{
				return this.menuName;
			}
			set
			{
				if (base.OnPropertyChanging(this.menuName, value))
				{
					this.menuName = value;
					OnValidateProperty("MenuName");
					OnPropertyChanged("MenuName");
				}
			}
		}

		public string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				if (base.OnPropertyChanging(this.label, value))
				{
					this.label = value;
					OnValidateProperty("Label");
					OnPropertyChanged("Label");
				}
			}
		}

		public string URL
		{
			get
			{
				return this.uRL;
			}
			set
			{
				if (base.OnPropertyChanging(this.uRL, value))
				{
					this.uRL = value;
					OnValidateProperty("URL");
					OnPropertyChanged("URL");
				}
			}
		}

		public string OnClick
		{
			get
			{
				return this.onClick;
			}
			set
			{
				if (base.OnPropertyChanging(this.onClick, value))
				{
					this.onClick = value;
					OnValidateProperty("OnClick");
					OnPropertyChanged("OnClick");
				}
			}
		}

		/// <summary>
		/// Kept out of XML. Its setter always stores and notifies, even when the value is
		/// unchanged, without consulting base.OnPropertyChanging or running validation.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		public bool IsChecked
		{
			get
			{
				return this.isChecked;
			}
			set
			{
				this.isChecked = value;
				OnPropertyChanged("IsChecked");
			}
		}

		/// <summary>
		/// The text fields start empty rather than null; displayOrder and isChecked keep 0 and
		/// false.
		/// </summary>
		public TitleMenu()
		{
			this.menuName = "";
			this.label = "";
			this.uRL = "";
			this.onClick = "";
		}

		public override string ToString()
		{
			return this.label;
		}
	}
}
