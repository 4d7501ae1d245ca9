/*
 * Holds the settings for a standard address import: the company, whether the first CSV line is
 * skipped, and the list of StandardAddressImport entries. Each setter stores, validates and
 * notifies only when OnPropertyChanging returns true.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Core.ObjectModel;
    using Settings;

    /// <inheritdoc />
    public class StandardAddressConfig : CompanyDataObject
    {
        /// <inheritdoc />
        public StandardAddressConfig()
        {
            // Field initializers run before this body, so Company and the import list are already
            // new objects when EndInitialize is called.
            EndInitialize();
        }

        #region Properties

        /// <summary>
        ///     Our Company
        /// </summary>
        public Company Company
        {
            get => company;
            set
            {
                // If OnPropertyChanging returns false, the old company is kept and no validation
                // or notification follows.
                if (OnPropertyChanging(company, value))
                {
                    company = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     A CSV file has a header
        /// </summary>
        public bool SkipFirstLine
        {
            get => skipFirstLine;
            set
            {
                if (OnPropertyChanging(skipFirstLine, value))
                {
                    skipFirstLine = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     The collection of Standard Addresses import settings
        /// </summary>
        public List<StandardAddressImport> StandardAddressImportCollection
        {
            get => standardAddressImportCollection;
            set
            {
                // Only replacing the whole list passes through this check; adding to or removing
                // from the returned List raises nothing here.
                if (OnPropertyChanging(standardAddressImportCollection, value))
                {
                    standardAddressImportCollection = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        #endregion Properties

        #region Fields

        private Company company = new Company();

        private bool skipFirstLine;

        /// <summary>
        /// Starts as an empty list rather than null, so it can be enumerated before any set.
        /// </summary>
        private List<StandardAddressImport> standardAddressImportCollection = new List<StandardAddressImport>();

        #endregion Fields
    }
}
