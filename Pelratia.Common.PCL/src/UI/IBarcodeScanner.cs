using System;
using System.Windows.Input;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A hardware barcode scanner, resolved through the DependencyService. A page claims it while
    /// shown and releases it on leaving; each scan raises Read, each failure Error.
    /// </summary>
    public interface IBarcodeScanner
    {
        event EventHandler<ScanResult> Read;

        event EventHandler<string> Error;

        bool ShouldDisableHandlers { get; }

        /// <summary>
        /// True when the device has no hardware trigger, so the page offers a scan button of its own.
        /// </summary>
        bool UiInputRequired { get; }

        /// <summary>
        /// Starts a scan from the page's button; the result comes back through Read.
        /// </summary>
        ICommand ScanBarcode { get; }

        void Initialize();

        void ClaimScanner();

        void ReleaseScanner();
    }
}
