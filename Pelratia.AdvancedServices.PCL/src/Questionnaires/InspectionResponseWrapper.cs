/*
 * Groups completed responses so they can be saved together. Save enlists each response in the
 * wrapper's own Transaction before saving it, so the responses are written in collection order
 * within that one transaction.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class InspectionResponseWrapper : BaseObject
    {
        ResponseCollection completedResponses;
        public ResponseCollection CompletedResponses
        {
            get
            {
                return completedResponses;
            }
            set
            {
                completedResponses = value;
            }
        }

        /// <summary>
        /// Starts with an empty collection; the property setter still accepts any replacement.
        /// </summary>
        public InspectionResponseWrapper()
        {
            completedResponses = new ResponseCollection();
        }

        public override void Save()
        {
            foreach (Response r in completedResponses)
            {
                r.AddToTransaction(this.Transaction);
                r.Save();
            }
        }
    }
}
