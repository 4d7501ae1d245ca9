/*
 * Presents one document cabinet and the number of items it holds as localized text that views can
 * bind to. Setting CabinetType also raises change notifications for Title and Description, and
 * setting Count raises one for Description, so bound views refresh the derived strings without
 * extra calls. Title and CabinetDescription map the three known cabinet values to resource keys.
 * Any other value, including the default None, falls back to an unknown-cabinet string.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.DIP.Aldanor;
using System.Text;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    public class AvailableCabinet : NotifyableBase
    {
        /// <summary>
        /// Starts as None, so Title and CabinetDescription return the unknown-cabinet text until a
        /// cabinet type is set.
        /// </summary>
        private AldanorCabinet cabinentType = AldanorCabinet.None;
        private int count;

        public AldanorCabinet CabinetType
        {
            get => cabinentType;
            set 
            {
                cabinentType = value;
                OnPropertyChanged(nameof(CabinetType));
                OnPropertyChanged(nameof(Title));
                OnPropertyChanged(nameof(Description));
            }
        }

        public string Title
        {
            get
            {
                switch (cabinentType)
                {
                    case AldanorCabinet.PODStore:
                        return Application.LanguageManager.GetString("CabinetDocStoragePODsTitle");

                    case AldanorCabinet.DocStorageAttachments:
                        return Application.LanguageManager.GetString("CabinetDocStorageAttachmentsTitle");

                    case AldanorCabinet.DocStorageInvoices:
                        return Application.LanguageManager.GetString("CabinetDocStorageInvoicesTitle");

                    default:
                        return Application.LanguageManager.GetString("CabinetUnknownTitle");
                }
            }
        }

        public string CabinetDescription
        {
            get
            {
                switch (cabinentType)
                {
                    case AldanorCabinet.PODStore:
                        return Application.LanguageManager.GetString("CabinetDocStoragePODsDescription");

                    case AldanorCabinet.DocStorageAttachments:
                        return Application.LanguageManager.GetString("CabinetDocStorageAttachmentsDescription");

                    case AldanorCabinet.DocStorageInvoices:
                        return Application.LanguageManager.GetString("CabinetDocStorageInvoicesDescription");

                    default:
                        return Application.LanguageManager.GetString("CabinetUnknownDescription");
                }
            }
        }

        public string Description
        {
            get
            {
                // A count of exactly 1 picks the singular label. Zero and every other value,
                // negatives included, use the plural label. In both cases the count is passed to
                // string.Format as the only format argument.
                if (count == 1)
                {
                    return string.Format(Application.LanguageManager.GetString("CabinetViewTotalSingleLabel"), count);
                }
                return string.Format(Application.LanguageManager.GetString("CabinetViewTotalLabel"), count);
            }
        }

        /// <summary>
        /// The setter raises notifications even when the value does not change. It notifies
        /// Description because that text is built from the count.
        /// </summary>
        public int Count { get => count;
            set
            {
                count = value;
                OnPropertyChanged(nameof(Count));
                OnPropertyChanged(nameof(Description));
            }
        }
    }
}
