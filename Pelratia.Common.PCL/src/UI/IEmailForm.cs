using System.Collections.Generic;
using Pelratia.Common.EmailService;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// An email form, resolved through the DependencyService by WindowManager.CreateEmailForm.
    /// </summary>
    public interface IEmailForm
    {
        EmailServiceClient EmailClient { get; set; }

        string Subject { get; set; }

        IList<string> Attachments { get; }
    }
}
