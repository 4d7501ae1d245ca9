/*
 * Loads counts of web site jobs for one company, grouped by transfer status. Fetch builds the
 * object and sets a window start three days back. It then runs three COUNT queries in turn on one
 * command, clearing the parameters before each. The submitted count covers all jobs in that state,
 * while the accepted and rejected counts cover only jobs submitted after the window start.
 */
using System;

using System.Data;
using Pelratia.Base.DataAccess;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

using SuspendableObservableCollection = Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Traffic.WebsiteJobStatistic>;


namespace Pelratia.AdvancedServices.Traffic
{
    public class WebsiteJobStatistic : CompanyDataObject
    {
        private int submittedCount;
        public int SubmittedCount
        {
            get { return submittedCount; }
            set
            {
                if (OnPropertyChanging(this.submittedCount, value))
                {
                    this.submittedCount = value;

                    OnValidateProperty("SubmittedCount");
                    OnPropertyChanged("SubmittedCount");
                }
            }
        }

        /// <summary>
        /// CountFrom is the start of the window for the accepted and rejected counts. As an
        /// auto-property, setting it raises no change or validation.
        /// </summary>
        public FixedDateTime CountFrom { get; set; }

        private int acceptedCount;
        public int AcceptedCount
        {
            get { return acceptedCount; }
            set
            {
                if (OnPropertyChanging(this.acceptedCount, value))
                {
                    this.acceptedCount = value;

                    OnValidateProperty("AcceptedCount");
                    OnPropertyChanged("AcceptedCount");
                }
            }
        }

        private int rejectedCount;
        public int RejectedCount
        {
            get { return rejectedCount; }
            set
            {
                if (OnPropertyChanging(this.rejectedCount, value))
                {
                    this.rejectedCount = value;

                    OnValidateProperty("RejectedCount");
                    OnPropertyChanged("RejectedCount");
                }
            }
        }

        public WebsiteJobStatistic()
        {}

        /// <summary>
        /// The three counts are written straight to the backing fields, bypassing the setters, so
        /// no change events fire while the object is built. Each count is the scalar result of its
        /// query, converted to int.
        /// </summary>
        public static WebsiteJobStatistic Fetch(int companyId)
        {
            WebsiteJobStatistic WebsiteJobStatistic = new WebsiteJobStatistic() { CompanyId = companyId };

            // CountFrom is midnight today minus three days: run at any time on day D, it is 00:00
            // on day D−3.
            WebsiteJobStatistic.CountFrom = (FixedDateTime)DateTime.Now.Date.AddDays(-3);

            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Clearing before each query matters because the same parameter names are added
                // again each time; without it the command would hold duplicate names.
                command.Parameters.Clear();
                // WITH(NOLOCK) reads the table without taking shared locks. There is no date
                // filter here, so every job still in the submitted state is counted.
                command.CommandText = @"SELECT COUNT(Id) FROM TMS_WebSiteJob WITH(NOLOCK) WHERE CompanyId = @CompanyId AND TransferStatus = @TransferStatus";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@TransferStatus", SqlDbType.Int).Value = WebJobSubmissionState.Submitted;

                WebsiteJobStatistic.submittedCount = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command));

                command.Parameters.Clear();
                command.CommandText = @"SELECT COUNT(Id) FROM TMS_WebSiteJob WITH(NOLOCK) WHERE CompanyId = @CompanyId AND TransferStatus = @TransferStatus AND SubmittedOn > @SubmittedOn";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@TransferStatus", SqlDbType.Int).Value = WebJobSubmissionState.Accepted;
                // The parameter is typed SqlDbType.Date, so only the date part is sent. With the
                // strict greater-than, a job submitted exactly at midnight on D−3 is left out,
                // while a later time that day is counted.
                DatabaseCommand.Add(command.Parameters, "@SubmittedOn", SqlDbType.Date).Value = Parameters.AssignParameterFromValue(WebsiteJobStatistic.CountFrom);

                WebsiteJobStatistic.acceptedCount = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command));

                command.Parameters.Clear();
                // The text matches the accepted query; only the TransferStatus value bound below
                // differs.
                command.CommandText = @"SELECT COUNT(Id) FROM TMS_WebSiteJob WITH(NOLOCK) WHERE CompanyId = @CompanyId AND TransferStatus = @TransferStatus AND SubmittedOn > @SubmittedOn";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@TransferStatus", SqlDbType.Int).Value = WebJobSubmissionState.Rejected;
                DatabaseCommand.Add(command.Parameters, "@SubmittedOn", SqlDbType.Date).Value = Parameters.AssignParameterFromValue(WebsiteJobStatistic.CountFrom);

                WebsiteJobStatistic.rejectedCount = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command));
            }

            return WebsiteJobStatistic;
        }
    }
}
