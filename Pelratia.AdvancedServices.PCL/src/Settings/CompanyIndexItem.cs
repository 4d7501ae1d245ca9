/*
 * Represents a short company entry holding an id, creator id, code, name and database name. Each
 * of these stores through OnPropertyChanging and is then validated and announced. CheckState is a
 * selection flag left out of XML serialization; it never stores null and raises PropertyChanged on
 * every set, whether or not the value changed. ToString returns the name, so any list that shows
 * items by their string form shows company names.
 */
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class CompanyIndexItem : BaseObject
    {
        #region Members

        private int id;
        private int creatorId;
        private string code;
        private string name;
        private string databaseName;
        /// <summary>
        /// Starts false. Because the property is marked XmlIgnore, an item created by XmlSerializer
        /// also begins with this false.
        /// </summary>
        private bool? checkState = false;
        #endregion

        #region Properties

        #region CheckState
        /// <summary>
        /// A null value is replaced by true before it is stored, so the flag only ever holds true
        /// or false; setting null on a false item stores true. There is no OnPropertyChanging
        /// check, so every set raises PropertyChanged.
        /// </summary>
        [XmlIgnore]
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                if (value == null)
                {
                    value = true;
                }
                checkState = value;
                OnPropertyChanged("CheckState");
            }
        }

        #endregion

        #region Id

        public int Id
        {
            get { return id; }
            set
            {
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");
                }
            }
        }

        #endregion

        #region CreatorId

        public int CreatorId
        {
            get { return creatorId; }
            set
            {
                if (OnPropertyChanging(creatorId, value))
                {
                    creatorId = value;
                    OnValidateProperty("CreatorId");
                    OnPropertyChanged("CreatorId");
                }
            }
        }

        #endregion

        #region Code

        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        #endregion

        #region Name

        public string Name
        {
            get { return name; }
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

        #endregion

        #region DatabaseName

        public string DatabaseName
        {
            get { return databaseName; }
            set
            {
                if (OnPropertyChanging(databaseName, value))
                {
                    databaseName = value;
                    OnValidateProperty("DatabaseName");
                    OnPropertyChanged("DatabaseName");
                }
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The strings start as "", while id and creatorId stay 0.
        /// </summary>
        public CompanyIndexItem()
        {
            code = "";
            name = "";
            databaseName = "";
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns name, which is "" for a new item.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        #endregion


    }
}
