/*
 * Edit model for one Driver. Initialize binds either a new driver for the current company (insert
 * mode) or the stored driver with the given id. Fetch only simulates a refresh by raising
 * RunningRefresh for three seconds. The Departments collection starts empty and nothing here fills
 * it.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class DriverEditModel : EditableModel<Driver>
    {
        public ObservableCollection<Department> Departments
        {
            get { return departments; }
        }
        #region RunningRefresh

        private bool isBusy;

        #endregion

        private ObservableCollection<Department> departments = new ObservableCollection<Department>();

        public DriverEditModel()
        {

        }

        public override void Initialize(long id)
        {
            // The IsInitialized guard makes later calls no-ops, so an object already being edited
            // is not replaced.
            if (!this.IsInitialized)
            {
                this.IsInitialized = true;

                if (EditMode == EditFormModeEnum.Insert)
                {
                    var driver = new Driver();
                    driver.CompanyId = Core.Application.CompanyId;

                    BoundObject = driver;
                }
                else
                {
                    this.BoundObject = Driver.Fetch(id);
                }
            }
        }

        public override void ExecuteDeleteAction(object arg)
        {
            this.BoundObject.Delete();
            WindowManager.ShowToast("Deleted! (REMOVE THIS LATER)", ToastLength.Short);
        }

        public override void Fetch()
        {
            RunningRefresh = true;

            // Fires once after 3 seconds: callBack clears RunningRefresh and returns false, which
            // stops the timer.
            Device.StartTimer(new TimeSpan(0, 0, 3), callBack);
        }

        private bool callBack()
        {
            RunningRefresh = false;
            return false;
        }

        #region RunningRefresh

        public bool RunningRefresh
        {
            get { return isBusy; }
            // Raises the change notification on every set, even when the value is unchanged.
            set { isBusy = value; OnPropertyChanged("RunningRefresh"); }
        }
        #endregion
    }
}
