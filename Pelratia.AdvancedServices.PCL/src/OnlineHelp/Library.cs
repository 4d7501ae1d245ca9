/*
 * Holds a help library: a title, the system it serves and an observable list of its top-level
 * LibraryItem entries. Title and System use the change-notifying setter pattern. The item list is
 * a plain property that starts empty.
 */
namespace Pelratia.AdvancedServices.OnlineHelp
{
    using System.Collections.ObjectModel;
    using Core.ObjectModel;
	using Base.ObjectModel;
    using Base;

	/// <summary>
	/// Represents a OnlineHelp Library from the database table eHL_Library
	/// </summary>
	/// <remarks>Generated 12/06/2012 12:08:30</remarks>
	public class Library : CompanyDataObject
	{
        public Library() : base()
        {
            // Created here so LibraryItemCollection is not null on a new library. title is left
            // null and system stays at the enum's default value.
            libraryItemCollection = new ObservableCollection<LibraryItem>();
        }

        #region Data Properties
        string title;

        /// <remarks>TableName eHL_Library TableColumn Title Length 100</remarks>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }
        PelratiaSystem system;

        /// <remarks>TableName eHL_Library TableColumn System Length 1 Default 0</remarks>
        public PelratiaSystem System
        {
            get
            {
                return system;
            }
            set
            {
                // A value is stored, validated and announced only if OnPropertyChanging accepts
                // it.
                if (OnPropertyChanging(system, value))
                {
                    system = value;
                    OnValidateProperty("System");
                    OnPropertyChanged("System");
                }
            }
        }
        #endregion

        #region Non-Data Properties

        private ObservableCollection<LibraryItem> libraryItemCollection;
        public ObservableCollection<LibraryItem> LibraryItemCollection
        {
            get { return libraryItemCollection; }
            // Swaps in a whole new collection with no change notification, so anything holding the
            // old collection keeps that instance.
            set { libraryItemCollection = value; }
        }

        #endregion
    }
}
