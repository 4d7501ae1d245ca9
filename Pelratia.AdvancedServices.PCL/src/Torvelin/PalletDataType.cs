namespace Pelratia.AdvancedServices.Torvelin
{
    /// <summary>
    /// The kinds of pallet data (PalletData.PalletDataType): 1 marks entries built from the
    /// manifest quantities for a manifest-level conformance, 0 an exception recorded by the driver.
    /// </summary>
    public static class PalletDataType
    {
        public const int Exception = 0;
        public const int ManifestLevelConformance = 1;
    }
}
