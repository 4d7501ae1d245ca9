/*
 * Data object for a subcontractor: an Id, a company name and seven contact address lines. The Id
 * and UserCompanyName setters assign, validate and notify, while the address setters only assign
 * after OnPropertyChanging agrees. The constructor sets every string to empty and Id to -1 through
 * its setter, then flags the object as new and calls MarkClean as its last step.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class Subcontractor : BaseObject
    {
        private int id;
        private string userCompanyName;
        private string contactAddress1;
        private string contactAddress2;
        private string contactAddress3;
        private string contactAddress4;
        private string contactAddress5;
        private string contactAddress6;
        private string contactAddress7;

        public int Id
        {
            get { return id; }
            set
            {
                // Assigned only when OnPropertyChanging returns true, then validated before
                // listeners are notified.
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");
                }
            }
        }

        public string UserCompanyName
        {
            get { return userCompanyName; }
            set
            {
                if (OnPropertyChanging(userCompanyName, value))
                {
                    userCompanyName = value;
                    OnValidateProperty("UserCompanyName");
                    OnPropertyChanged("UserCompanyName");
                }
            }
        }

		public string ContactAddress1
		{
			get { return contactAddress1; }
			set
			{
				// Unlike Id and UserCompanyName, the ContactAddress setters call neither
				// OnValidateProperty nor OnPropertyChanged, so no notification is raised when an
				// address line changes.
				if (OnPropertyChanging(contactAddress1, value))
				{
					contactAddress1 = value;
				}
			}
		}

		public string ContactAddress2
		{
			get { return contactAddress2; }
			set
			{
				if (OnPropertyChanging(contactAddress2, value))
				{
					contactAddress2 = value;
				}
			}
		}

		public string ContactAddress3
		{
			get { return contactAddress3; }
			set
			{
				if (OnPropertyChanging(contactAddress3, value))
				{
					contactAddress3 = value;
				}
			}
		}

		public string ContactAddress4
		{
			get { return contactAddress4; }
			set
			{
				if (OnPropertyChanging(contactAddress4, value))
				{
					contactAddress4 = value;
				}
			}
		}

		public string ContactAddress5
		{
			get { return contactAddress5; }
			set
			{
				if (OnPropertyChanging(contactAddress5, value))
				{
					contactAddress5 = value;
				}
			}
		}

		public string ContactAddress6
		{
			get { return contactAddress6; }
			set
			{
				if (OnPropertyChanging(contactAddress6, value))
				{
					contactAddress6 = value;
				}
			}
		}

		public string ContactAddress7
		{
			get { return contactAddress7; }
			set
			{
				if (OnPropertyChanging(contactAddress7, value))
				{
					contactAddress7 = value;
				}
			}
		}

        public Subcontractor() : base()
        {
			// Id goes through its setter, unlike the fields below, so OnPropertyChanging,
			// validation and notification all run during construction.
			Id = -1;
            userCompanyName = "";
			contactAddress1 = "";
			contactAddress2 = "";
			contactAddress3 = "";
			contactAddress4 = "";
			contactAddress5 = "";
			contactAddress6 = "";
			contactAddress7 = "";

            // IsNew and MarkClean come after every assignment, including the Id setter call, so
            // MarkClean is the final step of construction.
            IsNew = true;

            MarkClean();
        }
    }
}
