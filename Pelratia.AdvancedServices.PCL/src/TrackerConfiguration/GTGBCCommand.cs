using System.Threading;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    /// The fields of a Queclink AT+GTGBC device command, in the order the command lists them
    /// (QueclinkDeploymentTemplate.PopulateTargetCommand reads them from the command text).
    /// </summary>
    public class GTGBCCommand
    {
        private static int serialNumber;

        public string DevicePassword { get; set; }
        public string MobileNumber { get; set; }
        public string DeviceName { get; set; }
        public string EventMask { get; set; }
        public string GpsFixDelay { get; set; }
        public int StartMode { get; set; }
        public string WeekSelection { get; set; }
        public string SpecifiedTimeOfDay { get; set; }
        public string IntervalHoursWakeup { get; set; }
        public int ReportFrequency { get; set; }
        public bool ContinuousMode { get; set; }
        public int ContinuousSendInterval { get; set; }
        public string BatteryLowPercent { get; set; }
        public bool SensorEnable { get; set; }
        public string GsmReport { get; set; }
        public string ReportDestinationMode { get; set; }
        public string TemperatureReportMode { get; set; }
        public string AGpsMode { get; set; }
        public string GpsRetryInterval { get; set; }
        public string ResendInterval { get; set; }
        public string BatteryType { get; set; }
        public string ReportComponentMask { get; set; }
        public bool LocationReportMode { get; set; }
        public int GNSSTimeout { get; set; }

        /// <summary>
        /// The end of a command: a four hex digit serial number, new for each command so the
        /// device's acknowledgement can be matched to it, and the closing "$".
        /// </summary>
        public static string GenerateTail()
        {
            int next = Interlocked.Increment(ref serialNumber) & 0xFFFF;
            return string.Format("{0:X4}$", next);
        }
    }
}
