/*
 * Holds a timestamp and two file counts, one for files with errors and one for stuck files. The
 * constructor assigns the defaults inside a BeginInitialize/EndInitialize bracket, flags the
 * object as new and calls MarkClean before closing the bracket. The setters only assign their
 * fields and call none of the changing, validation or notification hooks.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    public class PODImportSettings : DataObject
    {
        public PODImportSettings() : base()
        {
            this.BeginInitialize();
            // The timestamp starts at the local construction time and both counts start at zero.
            this.currentTimeStamp = DateTime.Now;
            this.totalFilesWithErrors = 0;
            this.totalStuckFiles = 0;
            this.IsNew = true;
            // MarkClean runs after the defaults and IsNew are set and before EndInitialize closes
            // the bracket.
            this.MarkClean();
            this.EndInitialize();
        }

        #region Properties

        private DateTime currentTimeStamp;
        public DateTime CurrentTimeStamp
        {
            get { return currentTimeStamp; }
            set { currentTimeStamp = value; }
        }

        private int totalFilesWithErrors;
        public int TotalFilesWithErrors
        {
            get { return totalFilesWithErrors; }
            set { totalFilesWithErrors = value; }
        }

        private int totalStuckFiles;
        public int TotalStuckFiles
        {
            get { return totalStuckFiles; }
            set { totalStuckFiles = value; }
        }
        #endregion
    }
}
