using Pelratia.Base;
using System.Linq;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Loads a completed questionnaire definition together with its saved answers, looked up by the
    /// response GUID.
    /// </summary>
    public static class QuestionnaireManager
    {
        #region Questionnaire methods

        /// <summary>
        /// Fetches questionnaires linked to an API call identifier (GUID)
        /// </summary>
        /// <param name="guid">GUID for the questionnaire response (set during job creation outside of this API).</param>
        /// <returns>Definition object for loading into a populateable model.</returns>
        public static Definition FetchCompletedDefinition(string guid)
        {
            // A companyId of 0 and an empty depot are passed through to the full overload as they
            // are.
            return FetchCompletedDefinition(0, guid, "");
        }

        public static Definition FetchCompletedDefinition(string guid, string depot)
        {
            return FetchCompletedDefinition(0, guid, depot);
        }

        /// <summary>
        /// Fetches questionnaires linked to an API call identifier (GUID)
        /// </summary>
        /// <param name="companyId">The owner of the record in DB.</param>
        /// <param name="guid">GUID for the questionnaire response (set during job creation outside of this API).</param>
        /// <returns>Definition object for loading into a populateable model.</returns>
        public static Definition FetchCompletedDefinition(int companyId, string guid)
        {
            return FetchCompletedDefinition(companyId, guid, "");
        }

        /// <summary>
        /// The parent response and its child response are both found by the same GUID. The child's
        /// definition is attached under ChildDefinition.
        /// </summary>
        public static Definition FetchCompletedDefinition(int companyId, string guid, string depot)
        {
            Definition definition = null;

            Response response = Response.FetchByIdentifier(companyId, guid);

            Response childResponse = Response.FetchByParentIdentifier(companyId, guid);

            if (response != null)
            {
                // This assumes the definition named by the response exists locally. If Fetch
                // returns null, the next line throws.
                definition = Definition.Fetch(response.DefinitionId);
                definition.Response = response;
                // Add responses to correct question
                foreach (QuestionGroup group in definition.GroupCollection)
                {
                    foreach (var question in group.QuestionCollection)
                    {
                        // Each question gets the first response item with a matching QuestionId.
                        // If no item matches, ResponseItem is null and the depot assignment below
                        // is skipped.
                        question.ResponseItem = definition.Response.ItemCollection.FirstOrDefault(i => i.QuestionId == question.Id);
                        if (question.ResponseItem != null) question.ResponseItem.UnitDepot = depot;
                    }
                }
            }

            // When childResponse is found but response is not, definition is still null here, so
            // the assignment to ChildDefinition throws.
            if (childResponse != null)
            {
                Definition childDefinition = Definition.Fetch(childResponse.DefinitionId);
                childDefinition.Response = childResponse;
                // Add responses to correct question
                foreach (QuestionGroup group in childDefinition.GroupCollection)
                {
                    foreach (var question in group.QuestionCollection)
                    {
                        question.ResponseItem = childDefinition.Response.ItemCollection.FirstOrDefault(i => i.QuestionId == question.Id);
                        if (question.ResponseItem != null) question.ResponseItem.UnitDepot = depot;
                    }
                }
                definition.ChildDefinition = childDefinition;
            }

            // Returns null when no response matches the GUID.
            return definition;
        }
        #endregion
    }
}
