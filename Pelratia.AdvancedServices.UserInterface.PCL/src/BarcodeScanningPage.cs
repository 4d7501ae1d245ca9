namespace Pelratia.AdvancedServices.UserInterface
{
    using Pelratia.Base.ObjectModel;
    using Xamarin.Forms;
    using Pelratia.Common.UI;

    /// <summary>
    /// BarcodeScanningPage
    /// </summary>
    public abstract class BarcodeScanningPage : BarcodeScanningPage<BaseObject>
    {

    }

    /// <summary>
    /// BarcodeScanningPage
    /// </summary>
    public abstract class BarcodeScanningPage<T> : DynamicPage<T> where T : BaseObject
    {
        /// <summary>
        /// Static, so every scanning page shares one scanner instance; the event handlers are
        /// attached per page.
        /// </summary>
        private static IBarcodeScanner scanner = null;

        /// <summary>
        /// Gets the shared barcode scanner, creating and initialising it on first use.
        /// </summary>
        public IBarcodeScanner Scanner
        {
            get
            {
                if (scanner == null)
                {
                    // Assigned before EnableScannerHandlers and Initialize run, because both read
                    // Scanner again; assigning later would recurse without end.
                    scanner = DependencyService.Get<IBarcodeScanner>();
                    this.EnableScannerHandlers();
                    this.Scanner.Initialize();
                }

                return scanner;
            }
        }

        /// <summary>
        /// enable handles for the scanner.
        /// </summary>
        public void EnableScannerHandlers()
        {
            // Handlers are attached whenever a scanner is available. Removing them first prevents
            // a second subscription when the page reappears.
            if (Scanner != null)
            {
                this.Scanner.Read -= Scanner_Read;
                this.Scanner.Error -= Scanner_Error;
                this.Scanner.Read += Scanner_Read;
                this.Scanner.Error += Scanner_Error;
            }
        }

        /// <summary>
        /// disable the handles for the scanner
        /// </summary>
        public void DisableScannerHandlers()
        {
            if ((Scanner != null) && (Scanner.ShouldDisableHandlers))
            {
                this.Scanner.Read -= Scanner_Read;
                this.Scanner.Error -= Scanner_Error;
            }
        }


        private void Scanner_Read(object sender, ScanResult e)
        {
            this.OnScanRead(e);
        }

        private void Scanner_Error(object sender, string e)
        {
            this.OnScanError(e);
        }

        public virtual void OnScanRead(ScanResult barcode)
        {
            
        }

        public virtual void OnScanError(string error)
        {

        }
        protected override void OnAppearing()
        {
            this.EnableScannerHandlers();
            if (this.Scanner != null)
            {
                // The shared scanner is claimed while this page is visible and released in
                // OnDisappearing, so only the visible page receives scans.
                scanner.ClaimScanner();
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            this.DisableScannerHandlers();
            if (this.Scanner != null)
            {
                scanner.ReleaseScanner();
            }
            base.OnDisappearing();
        }
    }
}
