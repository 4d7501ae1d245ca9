/*
 * Holds one help article: a title, the system it belongs to and its content. Title and System use
 * the change-notifying setter pattern, while Content is a plain field. ToString returns the title,
 * so the article displays by name.
 */
namespace Pelratia.AdvancedServices.OnlineHelp
{
	using Core.ObjectModel;
	using Base;
    using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a OnlineHelp HelpArticle from the database table eHL_HelpArticle
	/// </summary>
	/// <remarks>Generated 12/06/2012 12:09:18</remarks>
	public class HelpArticle: DataObject , IHelpArticle
	{
        public HelpArticle() : base()
        {
            title = "";
            // System starts as PelratiaSystem.NotSet and content starts as null until assigned.
            system = PelratiaSystem.NotSet;
            content = null;
        }

        #region Data Properties
        string title;

        /// <remarks>TableName eHL_HelpArticle TableColumn Title Length 100</remarks>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                // The title is replaced, validated and announced only when OnPropertyChanging
                // returns true, in that order. Validation therefore sees the new title before
                // listeners hear of it.
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }
        PelratiaSystem system;

        /// <remarks>TableName eHL_HelpArticle TableColumn System Length 1 Default 0</remarks>
        public PelratiaSystem System
        {
            get
            {
                return system;
            }
            set
            {
                if (OnPropertyChanging(system, value))
                {
                    system = value;
                    OnValidateProperty("System");
                    OnPropertyChanged("System");
                }
            }
        }
        string content;

        /// <remarks>TableName eHL_HelpArticle TableColumn Content Length 2147483647</remarks>
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                // Unlike Title and System, setting Content raises no change notification and runs
                // no validation.
                content = value;
            }
        }
        #endregion

        #region Overrides

        public override string ToString()
        {
            // Returns the raw title. This is an empty string for a new article, and null if the
            // title has been set to null.
            return title;
        }

        #endregion
    }
}
