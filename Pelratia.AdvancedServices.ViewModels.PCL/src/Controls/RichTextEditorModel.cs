using System.Windows.Input;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Controls
{
    /// <summary>
    /// The rich text editor page's model: its Title, and Done, which closes the page.
    /// </summary>
    public class RichTextEditorModel : BaseModel
    {
        private string title = "";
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

        public ICommand Done
        {
            get
            {
                if (done == null)
                {
                    done = new DelegateCommand<object>(executeDone);
                }

                return done;
            }
        }

        private void executeDone(object arg)
        {
            // The page leaves on a local action that carries "Close".
            OnActionCompleted(ViewActionType.LocalAction, "Close");
        }
    }
}
