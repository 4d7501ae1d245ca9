using System.Windows.Input;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Controls
{
    /// <summary>
    /// The word processing page's model: Done closes the page.
    /// </summary>
    public class WordProcessingModel : BaseModel
    {
        private DelegateCommand<object> done;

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
            // The page leaves on an executed operation that carries "Close".
            OnActionCompleted(ViewActionType.ExecuteOperation, "Close");
        }
    }
}
