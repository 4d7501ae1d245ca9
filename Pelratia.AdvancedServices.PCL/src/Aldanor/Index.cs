/*
 * Holds one entry to be sent to the Aldanor archive: a cabinet, a file name and a list of index
 * values, plus source, company and cancel-export settings. It has no logic of its own; callers
 * fill the properties and read them back.
 */
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Aldanor
{
    /// <summary>
    /// One entry for the Aldanor archive: the target cabinet, the file and its index values.
    /// </summary>
    public class Index
    {
        private string cabinet;
        private string filename;
        private List<string> entryCollection;

        public string Cabinet
        {
            get { return cabinet; }
            set { cabinet = value; }
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        public List<string> EntryCollection
        {
            get { return entryCollection; }
            set { entryCollection = value; }
        }
        public string Source { get; set; }
        public bool CancelExport { get; set; }

        public int CompanyId { get; set; }
        public string ManpackCompanyCode { get; set; }

        /// <summary>
        /// Starts with an empty cabinet, an empty entry list and CancelExport off. Filename is not
        /// set here, so it stays null until assigned.
        /// </summary>
        public Index()
        {
            Source = "MAS";
            cabinet = "";
            entryCollection = new List<string>();
            CancelExport = false;
            ManpackCompanyCode = "";
        }
    }
}
