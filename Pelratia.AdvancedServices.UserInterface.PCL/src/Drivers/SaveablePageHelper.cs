/*
 * Decides, on a background task, whether to show a company-configured alert after a save. It reads
 * the message setting and looks at the job status on the first status change. When that status
 * requires Continuation or Interim proof, it loads every manifest that shares the first manifest's
 * vehicle registration, load date and load reference. The first of those whose current status is
 * not complete fills the message's <PropertyName> placeholders by reflection, and the message is
 * shown as an alert. Any exception is written to the error log instead of being thrown.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
using ManifestCollection = Pelratia.AdvancedServices.Drivers.ManifestCollection;
using Pelratia.Common.UI;
using Exception = System.Exception;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public static class SaveablePageHelper
    {
        /// <summary>
        /// Returns at once because the work is queued with Task.Run and not awaited, so callers
        /// never see its outcome and failures only reach the error log.
        /// </summary>
        public static void ShowMessageIfManifestsArePending<M>(M currentView)
            where M : IBaseSaveableModel
        {
            Task.Run(() =>
            {
                try
                {
                    var messageToDisplay = Core.ClientDataCache.GetCompanySettingToType<string>("MessageForPendingJobsAfterProofProgressManifests");

                    // A missing or empty setting switches the check off before any status or
                    // manifest is read.
                    if (!string.IsNullOrEmpty(messageToDisplay))
                    {
                        JobStatus jobStatus = null;

                        if (currentView != null && currentView.StatusChangeCollection != null)
                        {
                            // Only the first status change is examined; any later entries in the
                            // collection are ignored.
                            var statusChange = currentView.StatusChangeCollection.FirstOrDefault();

                            if (statusChange != null && statusChange.JobStatusDetails != null)
                            {
                                jobStatus = statusChange.JobStatusDetails;
                            }
                        }

                        if (jobStatus != null)
                        {
                            if (jobStatus.ProofDocumentRequiredType == ProofType.Continuation || jobStatus.ProofDocumentRequiredType == ProofType.Interim)
                            {
                                Manifest manifest = null;

                                if (currentView != null && currentView.DriverManifestCollection != null)
                                {
                                    manifest = currentView.DriverManifestCollection.FirstOrDefault();
                                }

                                if (manifest != null)
                                {
                                    // The three values of the first manifest act as the lookup
                                    // key, so the check covers every manifest sharing them, not
                                    // just the one in the view.
                                    var manifests = ManifestCollection.Fill(manifest.VehicleRegistration, manifest.LoadDate, manifest.LoadReference);

                                    var showMessage = false;
                                    foreach (var iManifest in manifests)
                                    {
                                        // The loop stops at the first incomplete manifest, so
                                        // placeholders take that manifest's values; if all are
                                        // complete, nothing is shown.
                                        if (!iManifest.CurrentStatus.IsCompleteStatus)
                                        {
                                            messageToDisplay = GenerateFullMessage(messageToDisplay, iManifest);
                                            showMessage = true;
                                            break;
                                        }
                                    }

                                    if (showMessage)
                                    {
                                        MessageWindow.Show(messageToDisplay, MessageWindowIconEnum.Alert);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Base.ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Resolves each placeholder name against the manifest by reflection and substitutes "N/A"
        /// when the value is null or empty. For example, "Load &lt;LoadReference&gt; pending" with
        /// LoadReference "L42" becomes "Load L42 pending".
        /// </summary>
        private static string GenerateFullMessage(string message, Manifest manifest)
        {
            var propertiesToBeReplaced = GetSubStrings(message, "<", ">");

            var replaceValues = new System.Collections.Generic.List<KeyValuePair<string, string>>();

            foreach (var iStr in propertiesToBeReplaced)
            {
                var propValue = Base.ReflectionHelper.GetPropertyValue<object>(manifest, iStr)?.ToString();

                if (!string.IsNullOrEmpty(propValue))
                {
                    replaceValues.Add(new KeyValuePair<string, string>(iStr, propValue));
                }
                else
                {
                    replaceValues.Add(new KeyValuePair<string, string>(iStr, "N/A"));
                }
            }

            // Lookups finish before any replacement, so every name is resolved against the
            // original template; a repeated name just finds nothing left to replace on its second
            // pass.
            foreach (var iValue in replaceValues)
            {
                message = message.Replace($"<{iValue.Key}>", iValue.Value);
            }

            return message;
        }

        private static IEnumerable<string> GetSubStrings(string input, string start, string end)
        {
            // The lazy group matches the shortest text up to the next end marker, so "<A> and <B>"
            // yields "A" and "B" rather than one match "A> and <B".
            var r = new Regex(Regex.Escape(start) + "(.*?)" + Regex.Escape(end));
            var matches = r.Matches(input);
            foreach (Match match in matches)
                yield return match.Groups[1].Value;
        }
    }
}
