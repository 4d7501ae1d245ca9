/*
 * Model of status type Volume that carries only a manifest; every set of Manifest raises a change,
 * even when the value is unchanged.
 */
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class JobVolumeModel : BaseSaveableModel
    {
        private Manifest manifest;
        public Manifest Manifest
        {
            get
            {
                return manifest;
            }
            set
            {
                manifest = value;
                OnPropertyChanged(nameof(Manifest));
            }
        }

        public JobVolumeModel() : base(StatusType.Volume) { }
    }
}
