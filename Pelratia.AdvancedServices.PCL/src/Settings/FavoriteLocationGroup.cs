/*
 * Describes a company's favourite location group by name and image file name; FavoriteLocation
 * keeps one in its Group property and creates a fresh one in its constructor. Each setter stores a
 * change only when OnPropertyChanging accepts it, then validates and notifies.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class FavoriteLocationGroup : CompanyDataObject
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
                // When OnPropertyChanging declines the change, the old name is kept and no
                // validation or notification follows.
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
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
    
        #endregion

        #region Constructors
        
        public FavoriteLocationGroup()
        {
            // Defaults bypass the setters: a new group has an empty name and "Red.png" as its
            // image file.
            this.BeginInitialize();

            name = "";
            imageFileName = "Red.png";
            
            this.EndInitialize();
        }

        #endregion

    }
}
