/*
 * Status step for standalone job attachments that adds no data of its own: Initialize only runs
 * the base setup and reports completion, and Validate always passes.
 */
namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using Pelratia.AdvancedServices.Core;
    using Pelratia.Base.ViewModel;

    public class StandaloneJobAttachmentModel : BaseSaveableModel
    {
        public StandaloneJobAttachmentModel() : base(StatusType.StandaloneJobAttachments)
        {

        }

        public override void Initialize()
        {
            base.Initialize();
            
            OnActionCompleted(ViewActionType.Initialize);
        }

        public override bool Validate()
        {
            return true;
        }
    }
}
