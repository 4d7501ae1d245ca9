/*
 * Typed collection of definition-with-response view items; its Fill hands the base Fill a command
 * whose text is set to an empty string.
 */
using System.Data;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class DefinitionWithResponseViewItemCollection : BaseObjectCollection<DefinitionWithResponseViewItem>
    {
        public static DefinitionWithResponseViewItemCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "";

                return Fill<DefinitionWithResponseViewItemCollection>(command);
            }
        }
    }
}
