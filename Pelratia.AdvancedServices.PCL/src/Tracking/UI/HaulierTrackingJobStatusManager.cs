/*
 * Loads a haulier's job statuses once, at construction, and answers questions about manifests
 * against them: which JobStatus a manifest's status maps to, whether it has reached the picked-up
 * threshold, and whether it is complete. The constructor sets HaulierId before Initialise runs,
 * because Initialise fills the list with JobStatusCollection.Fill for that id and then derives
 * MinPickedUpStatus and CompleteStatuses from it. Those derived values are computed only there, so
 * assigning a new JobStatuses collection later leaves them tied to the original list.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class HaulierTrackingJobStatusManager : BaseObject
    {
        private Int32 haulierId;
        private JobStatus minPickedUpStatus;
        private JobStatusCollection completeStatuses;
        private JobStatusCollection jobStatuses;

        public Int32 HaulierId
        {
            get { return this.haulierId; }
            set
            {
                if (this.OnPropertyChanging(this.haulierId, value))
                {
                    this.haulierId = value;
                    this.OnValidateProperty("HaulierId");
                    this.OnPropertyChanged("HaulierId");
                }
            }
        }
        public JobStatus MinPickedUpStatus
        {
            get { return this.minPickedUpStatus; }
            set
            {
                if (this.OnPropertyChanging(this.minPickedUpStatus, value))
                {
                    this.minPickedUpStatus = value;
                    this.OnValidateProperty("MyProperty");
                    this.OnPropertyChanged("MyProperty");
                }
            }
        }
        /// <summary>
        /// Returns -1 whenever minPickedUpStatus reports IsNew, otherwise its DisplayOrder; the
        /// field is never null, starting as a fresh JobStatus that Initialise replaces only on
        /// finding a StageOnePickedUp status.
        /// </summary>
        public Int32 MinPickedUpDisplayOrder
        {
            get
            {
                var val = -1;
                if (!this.minPickedUpStatus.IsNew)
                        val = this.minPickedUpStatus.DisplayOrder;
                return val;
            }
        }
        public JobStatusCollection CompleteStatuses
        {
            get { return this.completeStatuses; }
        }
        public JobStatusCollection JobStatuses
        {
            get { return this.jobStatuses; }
            set
            {
                if (this.OnPropertyChanging(this.jobStatuses, value))
                {
                    this.jobStatuses = value;
                    this.OnValidateProperty("JobStatuses");
                    this.OnPropertyChanged("JobStatuses");
                }
            }
        }

        public HaulierTrackingJobStatusManager(Int32 haulierId)
            : base()
        {
            // HaulierId goes through the property setter, so it is stored only if
            // OnPropertyChanging accepts the change; it must be in place before Initialise, which
            // passes it to JobStatusCollection.Fill.
            this.HaulierId = haulierId;

            // The fields are created before Initialise because it adds into jobStatuses and
            // completeStatuses rather than replacing them.
            this.minPickedUpStatus = new JobStatus();
            this.jobStatuses = new JobStatusCollection();
            this.completeStatuses = new JobStatusCollection();

            this.Initialise();
        }

        private void Initialise()
        {
            this.jobStatuses.AddRange(JobStatusCollection.Fill(this.haulierId));
            
            // NOTE: find our status that we want to consider picked up - use for drawing 'Collected' Job Line
            foreach (JobStatus status in this.jobStatuses)
            {
                // The first flagged status in the order Fill returned wins and the break ignores
                // later ones; if none is flagged, minPickedUpStatus stays the constructor's
                // placeholder.
                if (status.StageOnePickedUp)
                {
                    this.minPickedUpStatus = status;
                    break;
                }
            }

            // NOTE: find all statuses marked as complete
            foreach (JobStatus status in this.jobStatuses)
            {
                // Every status flagged IsCompleteStatus is kept, in list order.
                if (status.IsCompleteStatus)
                    this.completeStatuses.Add(status);
            }
        }

        /// <summary>
        /// Picks a match rule from the manifest's status: when StatusCode or StatusExtra is empty
        /// it matches Description against Status.Status, otherwise both the JobStatus code's string
        /// form and StatusExtra must equal the manifest's. A status is used only when exactly one
        /// matches; none, several or a null manifest yield a new JobStatus with fixed drawing
        /// settings, so the result is never null. Example: statuses 10/A and 10/B with a manifest
        /// of "10" and "B" match only 10/B, while "010" matches neither because the comparison is
        /// on strings.
        /// </summary>
        public JobStatus GetManifestStatus(Manifest manifest)
        {
            var retStatus = (JobStatus)null;
            var statuses = new List<JobStatus>();
            
            if (manifest != null)
            {
                if (string.IsNullOrEmpty(manifest.Status.StatusCode) || string.IsNullOrEmpty(manifest.Status.StatusExtra))
                {
                    if(this.jobStatuses.Count > 0 )
                        statuses.AddRange(this.jobStatuses.Where(o => o.Description == manifest.Status.Status).ToList());
                }
                else
                {
                    if (this.jobStatuses.Count > 0)
                        statuses.AddRange(this.jobStatuses.Where(o => o.StatusCode.ToString() == manifest.Status.StatusCode && o.StatusExtra == manifest.Status.StatusExtra).ToList());
                }
                
                if (statuses.Count == 1)
                    retStatus = statuses[0];
            }
            
            // The fallback carries ShapeFormat 3 and fixed border, background and text colour
            // strings, so callers always receive drawing settings.
            if (retStatus == null)
            {
                retStatus = new JobStatus();
                retStatus.ShapeFormat = 3;
                retStatus.ShapeBorderColorString = "#000000";
                retStatus.ShapeBackgroundColorString = "#AAAAAA";
                retStatus.TextColorString = "#000000";
            }
            return retStatus;
        }
        /// <summary>
        /// True only when a picked-up threshold exists and the manifest's StatusCode parses as an
        /// integer at least the threshold's StatusCode. Example: threshold 30 makes "40" picked up,
        /// while "20" or a non-numeric code is not. It compares status codes, not DisplayOrder, and
        /// dereferences manifest.Status, so the manifest is expected to be non-null.
        /// </summary>
        public Boolean IsManifestStatusPickedUp(Manifest manifest)
        {
            Boolean manifestPickedUp = false;
            
            Int32 statusCode;
            if (!this.minPickedUpStatus.IsNew && Int32.TryParse(manifest.Status.StatusCode, out statusCode) && statusCode >= this.minPickedUpStatus.StatusCode)
                manifestPickedUp = true;

            return manifestPickedUp;
        }
        /// <summary>
        /// Matches only the integer StatusCode against each CompleteStatuses entry; StatusExtra
        /// plays no part, so a manifest counts as complete if its code equals that of any complete
        /// status.
        /// </summary>
        public Boolean IsManfestStatusComplete(Manifest manifest)
        {
            Boolean manifestComplete = false;
            
            foreach (JobStatus status in this.CompleteStatuses)
            {
                // A status code that does not parse as an integer matches no status; the loop checks every
                // complete status with no early exit.
                Int32 statusCode;
                if (Int32.TryParse(manifest.Status.StatusCode, out statusCode) && statusCode == status.StatusCode)
                    manifestComplete = true;
            }

            return manifestComplete;
        }
    }
}
