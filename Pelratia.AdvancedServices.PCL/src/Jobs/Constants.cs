/*
 * Sets how many configurable fields barcodes and goods each allow: 10 strings, 5 integers and 5
 * doubles for both. As const values, these numbers are compiled into every caller.
 */
using System;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Various constants and IDs to do with jobs
    /// </summary>
    public static class Constants
    {
        public const Int32 BarcodeConfigurableStringMaximum = 10;
        public const Int32 BarcodeConfigurableIntegerMaximum = 5;
        public const Int32 BarcodeConfigurableDoubleMaximum = 5;

        public const Int32 GoodsConfigurableStringMaximum = 10;
        public const Int32 GoodsConfigurableIntegerMaximum = 5;
        public const Int32 GoodsConfigurableDoubleMaximum = 5;
    }
}
