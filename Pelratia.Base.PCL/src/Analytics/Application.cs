/*
 * Defines an analytics application record that is known by its title, plus a collection type for
 * it. A new Title is stored only if OnPropertyChanging accepts it; validation and then change
 * notification follow, in that order.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Analytics
{
    public class Application : AnalyticsBase
	{
        string title;

        public string Title
        {
            get { return this.title; }
            set
            {
                if (OnPropertyChanging(this.title, value))
                {
                    this.title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }

        public Application()
        {
            // Starts empty, so a new instance's ToString returns "" rather than null.
            this.title = "";
        }

        public override string ToString()
        {
            return this.title;
        }
	}

    public class ApplicationCollection : BaseObjectCollection<Application>
    {
        public ApplicationCollection()
        {
        }
    }
}
