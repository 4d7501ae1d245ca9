/*
 * Loads top-level questionnaire responses, newest first, as ResponseViewInfo items. The query adds
 * columns that ResponseViewInfo.LoadFromReader reads inside its try block: the vehicle depot via
 * SubjectID, the highest item failure level for the response and its child, and the child's
 * description.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class ResponseViewInfoCollection : BaseObjectCollection<ResponseViewInfo>
    {
        #region Factory Methods

        public static ResponseViewInfoCollection Fill()
        {
            using (var cm = DatabaseCommand.Create())
            {
                // The derived table groups child responses by ParentResponseIdentifier, giving one
                // row per parent identifier, so each top-level response joins to at most one
                // child.
                cm.CommandText = "SELECT R.*, V.Depot, " +
                    "(SELECT MAX(RI.FailureLevel) FROM QST_ResponseItems RI WHERE RI.ResponseIdentifier = R.ResponseIdentifier) as FailureLevel, " +
                    "(SELECT MAX(RI.FailureLevel) FROM QST_ResponseItems RI WHERE RI.ResponseIdentifier = CR.ResponseIdentifier) as ChildFailureLevel, " +
                    "CR.Description as ChildInspectionDescription " +
                    "FROM QST_Responses R " +
                    "LEFT OUTER JOIN Vehicles V ON V.ID = R.SubjectID " +
                    "LEFT OUTER JOIN (SELECT CR2.Description, CR2.ParentResponseIdentifier, CR2.ResponseIdentifier FROM QST_Responses CR2 GROUP BY CR2.ParentResponseIdentifier) AS CR " +
                    "ON CR.ParentResponseIdentifier = R.ResponseIdentifier " +
                    "Where R.ParentResponseIdentifier = '' " +
                    "ORDER BY R.CompletedDateTime DESC";

                return Fill<ResponseViewInfoCollection>(cm);
            }
        }

        #endregion
    }
}
