/*
 * Describes an error from a posting as four settable strings: severity, data code, message and
 * source.
 */
using System;

namespace Pelratia.AdvancedServices.Accounts
{
    public interface IPostError
    {
        #region Public Properties

        String Severity { get; set; }
        String DataCode { get; set; }
        String Message { get; set; }
        String Source { get; set; }

        #endregion
    }
}
