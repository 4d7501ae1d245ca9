/*
 * One scanned image in a selectable list, pairing its file information with a selection flag; both
 * setters raise change notifications so bound views update.
 */
using Pelratia.Base.Ftp;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class ScannerImage : BaseObject
    {
        private ImageFileInfo fileInfo;
        private bool isSelected;

        public ImageFileInfo FileInfo
        {
            get => fileInfo;
            set
            {
                fileInfo = value;
                OnPropertyChanged("FileInfo");
            }
        }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }
}
