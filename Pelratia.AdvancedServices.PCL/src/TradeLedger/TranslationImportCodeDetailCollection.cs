/*
 * A typed collection of TranslationImportCodeDetail objects that adds nothing to
 * BaseObjectCollection.
 */
#region Using Statements

using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    public class TranslationImportCodeDetailCollection : BaseObjectCollection<TranslationImportCodeDetail>
    {


    }

}
