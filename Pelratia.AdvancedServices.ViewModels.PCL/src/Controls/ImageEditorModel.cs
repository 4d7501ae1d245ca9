using System.Windows.Input;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Controls
{
    /// <summary>
    /// The image shown by the image editor page. Title, ImageSource and Editable arrive as the
    /// page's navigation parameters; Done closes the page.
    /// </summary>
    public class ImageEditorModel : BaseModel
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a binding reads text before the page sets
        /// the title.
        /// </summary>
        private string title = "";
        private ImageSource imageSource;
        private bool editable;
        private DelegateCommand<object> done;

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        public ImageSource ImageSource
        {
            get { return imageSource; }
            set
            {
                imageSource = value;
                OnPropertyChanged(nameof(ImageSource));
            }
        }

        public bool Editable
        {
            get { return editable; }
            set
            {
                editable = value;
                OnPropertyChanged(nameof(Editable));
            }
        }

        public ICommand Done
        {
            get
            {
                // Created on first read and then reused, so every binding that reads Done gets the
                // same command.
                if (done == null)
                {
                    done = new DelegateCommand<object>(executeDone);
                }

                return done;
            }
        }

        private void executeDone(object arg)
        {
            // The argument is ignored. Done only raises Close; nothing here saves or hands back
            // the image or the title.
            OnActionCompleted(ViewActionType.Close, "Close");
        }
    }
}
