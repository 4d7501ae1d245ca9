/*
 * A list entry model whose GroupTitle, Name, Disabled and Tag setters raise a change notification
 * on every assignment, even when the value is unchanged. ImageSource is a plain property without
 * notifications.
 */
namespace Pelratia.Common.UI
{
    public class ListItem : Pelratia.Base.ObjectModel.NotifyableBase
    {
        private string groupTitle;
        private string name;
        private bool disabled;
        private object tag;

        public string GroupTitle
        {
            get => this.groupTitle;
            set
            {
                this.groupTitle = value;
                OnPropertyChanged(nameof(GroupTitle));
            }
        }

        public string Name
        {
            get => name;
            set
            {
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public bool Disabled
        {
            get => disabled;
            set
            {
                disabled = value;
                OnPropertyChanged(nameof(Disabled));
            }
        }

        /// <summary>
        /// Raises no change notification, so a binding sees only the value present when it reads
        /// the property.
        /// </summary>
        public string ImageSource { get; set; }
        
        public object Tag
        {
            get => tag;
            set
            {
                tag = value;
                OnPropertyChanged(nameof(Tag));
            }
        }

        public ListItem()
        {
            this.groupTitle = "";
            this.name = "";
            this.tag = null;
            // Sets the default image from the "form" icon name through
            // ToolBarIconHelper.GetNameIgnoringThemeSettings, so every new item starts with that
            // image.
            this.ImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("form");
        }
    }
}
