/*
 * Carries the options of one help search: the text to look for, plus flags for searching titles
 * only and for searching similar matches. All setters are plain assignments, so changing a value
 * raises no change notification even though the class derives from NotifyableBase.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.OnlineHelp
{
    public class HelpTopicSearchQuery : NotifyableBase
    {
        #region Data properties
        #region SearchText
        private string searchText;
        public string SearchText
        {
            get { return searchText; }
            set { searchText = value; }
        }
        #endregion

        #region IsSearchingTitlesOnly
        private bool isSearchingTitlesOnly;
        public bool IsSearchingTitlesOnly
        {
            get { return isSearchingTitlesOnly; }
            set { isSearchingTitlesOnly = value; }
        }
        #endregion
        #region IsSearchingSimilar
        private bool isSearchingSimilar;
        public bool IsSearchingSimilar
        {
            get { return isSearchingSimilar; }
            set { isSearchingSimilar = value; }
        }
        #endregion
        #endregion
        #region Methods
        public HelpTopicSearchQuery()
        {
            searchText = "";
            isSearchingTitlesOnly = false;
            // Defaults are empty search text, searching beyond titles, and similar matching
            // switched on.
            isSearchingSimilar = true;
        }
        #endregion
    }
}
