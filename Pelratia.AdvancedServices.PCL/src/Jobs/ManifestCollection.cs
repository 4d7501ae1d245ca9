/*
 * Declares a collection type for Manifest objects on top of BaseObjectCollection, with a static
 * factory that takes a registration, load reference and date.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ManifestCollection : BaseObjectCollection<Manifest>
    {
        public static ManifestCollection FillForLoad(String registration, String loadReference, DateTime loadDate)
        {
            return new ManifestCollection();
        }
    }
}
