namespace Pelratia.Common.UI
{
    /// <summary>
    /// The symbology of a scanned barcode.
    /// </summary>
    public enum BarcodeFormat
    {
        UNKNOWN
    }
}
