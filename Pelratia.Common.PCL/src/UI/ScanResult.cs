using System;
namespace Pelratia.Common.UI
{
    /// <summary>
    /// Outcome of one barcode scan, with its format, decoded text, success flag and time; a
    /// document scan carries its image as the platform's native image object.
    /// </summary>
    public class ScanResult
    {
        public BarcodeFormat Format { get; set; }
        public string Barcode { get; set; }
        public bool Success { get; set; }
        public DateTime Timestamp { get; set; }
        public object NativeImage { get; set; }
        public string Filename { get; set; }
    }
}
