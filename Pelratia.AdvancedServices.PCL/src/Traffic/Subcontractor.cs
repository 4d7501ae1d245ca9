/*
 * Empty obsolete data object; any use raises a build warning naming purchase accounts.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    [Obsolete("Replaced by the purchase account")]
    public class Subcontractor : CompanyDataObject
    {
    }
}
