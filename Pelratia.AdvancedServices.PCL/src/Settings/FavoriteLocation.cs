using System;
using System.Xml.Serialization;
using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Address = Pelratia.AdvancedServices.Core.Address;

namespace Pelratia.AdvancedServices.Settings
{
	/// <summary>
	/// A favourite location of a company.
	/// </summary>
	public class FavoriteLocation : CompanyDataObject, ICloneable
	{
		#region Properties
		
		private string name;
		/// <summary>
		/// Property for the name.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
				}
			}
		}

		private Address address;
		/// <summary>
		/// Property for the address of the favorite location.
		/// </summary>
		public Address Address
		{
			get
			{
				return address;
			}
			set
			{
				if (OnPropertyChanging(address, value))
				{
					address = value;
					OnValidateProperty("Address");
					OnPropertyChanged("Address");
				}
			}
		}
		
		private string imageFileName;
		/// <summary>
		/// Property for the image file name.
		/// </summary>
		public string ImageFileName
		{
			get
			{
				return imageFileName;
			}
			set
			{
				if (OnPropertyChanging(imageFileName, value))
				{
					imageFileName = value;
					OnValidateProperty("ImageFileName");
					OnPropertyChanged("ImageFileName");
				}
			}
		}

        private FavoriteLocationGroup group;
        /// <summary>
        /// Property for the favorite location group.
        /// </summary>
        public FavoriteLocationGroup Group
        {
            get
            {
                return group;
            }
            set
            {
                if (OnPropertyChanging(group, value))
                {
                    group = value;
                    OnValidateProperty("Group");
                    OnPropertyChanged("Group");
                }
            }
        }

        private GeoPointCollection boundary;

        /// <summary>
        /// The boundary
        /// </summary>
        public GeoPointCollection Boundary
        {
            get { return boundary; }
            set
            {
                if (OnPropertyChanging(boundary, value))
                {
                    boundary = value;
                    OnValidateProperty("Boundary");
                    OnPropertyChanged("Boundary");
                }
            }
        }
	
		#endregion

		#region Constructors
		
		public FavoriteLocation()
		{
			this.BeginInitialize();

			// Text fields start empty, not null, so the Name rule can fail on a blank description.
			name = "";
			address = new Address();
            // The default address is tagged as a favourite-location address.
            address.AddressType = AddressType.FavoriteLocation;
            // Every new location gets its own default group, so Group is never null after
            // construction.
            group = new FavoriteLocationGroup();
			imageFileName = "";
            boundary = new GeoPointCollection();
			
			this.EndInitialize();
		}

		#endregion
		
		#region Business Rules

		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// A location with a null or empty name fails validation.
			AddBusinessRule(new BusinessRule("Name", "The favourite location description cannot be blank", new DelegateBusinessRule(delegate{return (!string.IsNullOrEmpty(name));} )));
		}
		
		#endregion



        /// <summary>
        /// Starts unchecked; the nullable type also allows an indeterminate state for the combo
        /// box.
        /// </summary>
        private Boolean? checkState = false;
        /// <summary>
        /// State used for the check when using this class in a combobox.
        /// </summary>
        public event EventHandler CheckStateChanged;
        /// <summary>
        /// Property for the combo box control so it know if the favourite location must be checked in the drop list.
        /// </summary>
        [XmlIgnore]
        public Boolean? CheckState
        {
            get { return checkState; }
            set
            {
                Boolean? oldValue = checkState;
                checkState = value;
                // The event fires only when the value really changes, but the property-changed
                // notification is raised on every set.
                if (value != oldValue)
                {
                    // Raise the event
                    if (CheckStateChanged != null)
                    {
                        CheckStateChanged(this, new EventArgs());
                    }
                }
                OnPropertyChanged("CheckState");
            }
        }

        #region ICloneable Members
        /// <summary>
        /// Method that would do shallow copy
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies references, so the clone shares the same Address, Group and
            // Boundary objects with this instance.
            FavoriteLocation _o = (FavoriteLocation)this.MemberwiseClone();
            // The copy starts unchecked whatever the state of the source.
            _o.CheckState = false;
            return _o;
        }
        #endregion
    }
}
