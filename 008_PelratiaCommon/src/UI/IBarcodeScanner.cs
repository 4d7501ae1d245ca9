using System;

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

        void Initialize();

        void ClaimScanner();

        void ReleaseScanner();
    }
}
