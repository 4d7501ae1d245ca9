/*
 * Tracks where a recipient is in signing: awaiting signature, then past the warning date, then
 * past the deadline, or signed. Each state has display text.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public enum PublishedDocumentRecipientState
    {
        [Description("Awaiting signature")]
        AwaitingSignature = 0,
        [Description("Warning date reached")]
        AwaitingSignatureWarningDateReached = 1,
        [Description("Deadline date passed")]
        AwaitingSignatureDeadlinePassed = 2,
        [Description("Signed")]
        Signed = 3
    }
}
