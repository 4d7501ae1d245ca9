/*
 * Wraps an IHelpArticle as a node in a tree of help articles. Each node holds its children in an
 * observable collection and a link back to its parent, and carries selection, expansion and
 * download flags. IsSelected and IsExpanded raise a change notification only when the value
 * actually changes. IsDownloaded also goes through the base class's changing check and validation.
 * ImageUri is worked out on every read from whether the node has children, and raises no change
 * notification of its own.
 */
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Common.UI
{
    public class HelpArticleItem : BaseObject
    {
        private IHelpArticle helpArticle;
        /// <summary>
        /// Starts out empty rather than null, because ImageUri reads Count. Anything assigned
        /// through the setter has to stay non-null for the same reason.
        /// </summary>
        private ObservableCollection<HelpArticleItem> articleCollection = new ObservableCollection<HelpArticleItem>();
        /// <summary>
        /// The setter only stores the reference. Adding a node to another node's ArticleCollection
        /// does not set this, so the caller must set it.
        /// </summary>
        private HelpArticleItem parentNode;
        private bool isSelected;
        private bool isExpanded;
        private bool isDownloaded;


        public IHelpArticle HelpArticle
        {
            get
            {
                return helpArticle;
            }
            set
            {
                helpArticle = value;
            }
        }

        public string ImageUri
        {
            get
            {
                // A node with no children gets the document icon and a node with at least one
                // child gets the folder icon. A node whose last child is removed therefore
                // switches back to the document icon on its next read.
                if (articleCollection.Count == 0)
                {
                    return "/Pelratia.Silverlight;Component/Images/ExportRichText.png";
                }
                else
                {
                    return "/Pelratia.Silverlight;Component/Images/FolderBlue.png";
                }
            }
        }

        public ObservableCollection<HelpArticleItem> ArticleCollection
        {
            get
            {
                return articleCollection;
            }
            set
            {
                articleCollection = value;
            }
        }

        public HelpArticleItem ParentNode
        {
            get
            {
                return parentNode;
            }
            set
            {
                parentNode = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        public bool IsDownloaded
        {
            get
            {
                return isDownloaded;
            }
            set
            {
                // The field is assigned only when the base class's OnPropertyChanging accepts the
                // old and new values. Validation runs before the change notification, so listeners
                // are notified after validation has run.
                if (OnPropertyChanging(isDownloaded, value))
                {
                    this.isDownloaded = value;
                    OnValidateProperty("IsDownloaded");
                    OnPropertyChanged("IsDownloaded");
                }
            }
        }


        public override string ToString()
        {
            if (helpArticle != null)
            {
                return helpArticle.Title;
            }
            // Returns an empty string rather than null when no article is attached, so a bound
            // tree shows a blank label instead of failing.
            return "";
        }
    }
}
