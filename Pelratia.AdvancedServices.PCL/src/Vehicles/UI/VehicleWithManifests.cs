/*
 * Pairs a vehicle with a location report for display, adding manifest and trail collections,
 * tooltip text built from the report's statuses and address, and a formatted event time. The
 * switch list is built once, on its first read, by matching up to four reported switches against
 * the vehicle's temperature inputs by index, and is then cached. Vehicle and Location should
 * therefore both be set before UnitSwitches is first read; otherwise the list stays empty or holds
 * "N/A" entries. Setting Location raises change events for Location and Status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.Vehicles.UI
{
    public class VehicleWithManifests : BaseObject
    {
        private Vehicle vehicle;
        private ILocationHistory location;
        private ObservableCollection<Manifest> manifests = new ObservableCollection<Manifest>();

        private ObservableCollection<LocationHistorySensorItem> vehicleTrailCollection = new ObservableCollection<LocationHistorySensorItem>();

        /// <summary>
        /// Null until UnitSwitches is first read; no code here clears it, so later changes to
        /// Location or Vehicle do not rebuild the list.
        /// </summary>
        List<UnitSwitchView> temperatureSwitches;

        /// <summary>
        /// Description for ToolTip.
        /// </summary>
        public string ToolTip
        {
            get
            {
                string toolTip = "";

                // One status message per line; with no location the tooltip is empty.
                if (location != null)
                {
                    foreach (UnitStatus s in location.UnitStatuses)
                    {
                        toolTip += (s.Message + Environment.NewLine);
                    }
                    if (toolTip.Length > 0)
                    {
                        // Drops the last two characters, which with a two-character
                        // Environment.NewLine is the final line break.
                        toolTip = toolTip.Substring(0, toolTip.Length - 2);
                    }
                }

                return toolTip;
            }
        }

        /// <summary>
        /// Description for DetailedToolTip.
        /// </summary>
        public string DetailedToolTip
        {
            get
            {
                // Reads vehicle and location without null checks, so both must be set first. The
                // header is the registration, "Reported :" and the event time or "N/A", followed
                // by a blank line.
                string toolTip = vehicle.Registration + " Reported : " + (location.EventTime.HasValue ? location.EventTime.Value.ToString("") : "N/A") + Environment.NewLine + Environment.NewLine;

                // Each address line and the postcode is added only when it is non-blank after
                // trimming, so blank fields leave no empty lines.
                if (location.Address.AddressLine1.Trim() != "")
                {
                    toolTip += location.Address.AddressLine1 + Environment.NewLine;
                }

                if (location.Address.AddressLine2.Trim() != "")
                {
                    toolTip += location.Address.AddressLine2 + Environment.NewLine;
                }

                if (location.Address.AddressLine3.Trim() != "")
                {
                    toolTip += location.Address.AddressLine3 + Environment.NewLine;
                }

                if (location.Address.AddressLine4.Trim() != "")
                {
                    toolTip += location.Address.AddressLine4 + Environment.NewLine;
                }

                if (location.Address.AddressLine5.Trim() != "")
                {
                    toolTip += location.Address.AddressLine5 + Environment.NewLine;
                }

                if (location.Address.AddressLine6.Trim() != "")
                {
                    toolTip += location.Address.AddressLine6 + Environment.NewLine;
                }

                if (location.Address.AddressLine7.Trim() != "")
                {
                    toolTip += location.Address.AddressLine7 + Environment.NewLine;
                }

                if (location.Address.Postcode.Trim() != "")
                {
                    toolTip += location.Address.Postcode + Environment.NewLine;
                }

                // The first status starts a new paragraph with "Status : ", and each message is
                // followed by ", ", so messages A and B give "Status : A, B, ".
                int dex = 0;
                foreach (UnitStatus s in location.UnitStatuses)
                {
                    if (dex == 0)
                    {
                        toolTip += Environment.NewLine + "Status : " + s.Message + ", ";
                    }
                    else
                    {
                        toolTip += s.Message + ", ";
                    }
                    dex += 1;
                }

                return toolTip;
            }
        }

        public class UnitSwitchView
        {
            string label;
            string value;

            public UnitSwitchView()
            {
                label = "";
                value = "";
            }

            public string Label
            {
                get
                {
                    return label;
                }
                set
                {
                    // Appends a colon on assignment, so setting "Door" stores "Door:"; the
                    // constructor's empty label has no colon.
                    label = value + ":";
                }
            }

            public string Value
            {
                get
                {
                    return value;
                }
                set
                {
                    this.value = value;
                }
            }

        }

        public Vehicle Vehicle
        {
            get
            {
                return vehicle;
            }
            set
            {
                vehicle = value;
            }
        }
        public string EventTime
        {
            get
            {
                // Location must be set before this is read; a missing EventTime gives "N/A".
                if (Location.EventTime.HasValue)
                {
                    return DateFunctions.DateTimeString(Location.EventTime.Value);
                }
                else
                {
                    return "N/A";
                }
            }
        }
        public ILocationHistory Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;

                OnPropertyChanged("Location");
                OnPropertyChanged("Status");
            }
        }

        public ObservableCollection<Manifest> Manifests
        { get { return manifests; } }

        public ObservableCollection<LocationHistorySensorItem> VehicleTrailCollection { get { return vehicleTrailCollection; } }

        public List<UnitSwitchView> UnitSwitches
        {
            get
            {
                if (temperatureSwitches == null)
                {
                    temperatureSwitches = new List<UnitSwitchView>();

                    // The cast gives null for any ILocationHistory that is not a LocationHistory,
                    // which leaves the list empty.
                    LocationHistory tempLocation = location as LocationHistory;

                    if (tempLocation != null && tempLocation.UnitSwitches.Count > 0)
                    {
                        // An entry is built for each switch the location reports, up to four, for
                        // switch indexes 0 to 3. Each label and value comes from the vehicle's
                        // temperature input at the same index.
                        for (int i = 0; i < Math.Min(tempLocation.UnitSwitches.Count, 4); i++)
                        {
                            temperatureSwitches.Add(new UnitSwitchView { Label = GetSwitchLabel(i), Value = GetSwitchValue(tempLocation.UnitSwitches[i].Value, i) });
                        }
                    }
                }

                return temperatureSwitches;
            }
        }

        /// <summary>
        /// Returns "N/A" when no vehicle is set or the index has no matching temperature input;
        /// otherwise it returns that input's label.
        /// </summary>
        string GetSwitchLabel(int index)
        {
            string answer = "N/A";

            if (vehicle == null)
            {
                return answer;
            }

            if (index >= vehicle.TemperatureInputs.Count)
            {
                return answer;
            }

            return vehicle.TemperatureInputs[index].Label;
        }

        string GetSwitchValue(int state, int index)
        {
            string answer = "N/A";

            if (vehicle == null)
            {
                return answer;
            }

            if (index >= vehicle.TemperatureInputs.Count)
            {
                return answer;
            }

            // The reported state is compared with the input's OnState: with OnState 1, a state of
            // 1 gives OnText and any other value gives OffText.
            if (state == vehicle.TemperatureInputs[index].OnState)
            {
                return vehicle.TemperatureInputs[index].OnText;
            }
            else
            {
                return vehicle.TemperatureInputs[index].OffText;
            }
        }
    }
}
