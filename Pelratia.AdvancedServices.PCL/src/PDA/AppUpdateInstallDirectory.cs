/*
 * Names one install folder that an update file can target. Its single setter stores the value only
 * when OnPropertyChanging accepts it, then validates and notifies. Validate throws one Exception
 * carrying ErrorMessage() when errors remain. AppUpdateFile handles an entry with Id -1
 * differently from all other entries.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateInstallDirectory : Core.ObjectModel.DataObject
    {
        private string installFolderName;
        
        public string InstallFolderName
        {
            get { return installFolderName; }
            set
            {
                if (OnPropertyChanging(installFolderName, value))
                {
                    installFolderName = value;
                    OnValidateProperty("InstallFolderName");
                    OnPropertyChanged("InstallFolderName");
                }
            }
        }
     
        public override void Validate()
        {
            base.Validate();

            if (Errors.Count > 0)
                throw new Exception(ErrorMessage());
        }
        /// <summary>
        /// Unlike the other PDA objects, this constructor does not set IsNew; it only sets the
        /// folder name to an empty string before calling MarkClean.
        /// </summary>
        public AppUpdateInstallDirectory()
        {
            installFolderName = "";
            MarkClean();
        }
    }
}
