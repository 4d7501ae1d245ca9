/*
 * Codes for waste records: received or removed, origin and destination council level,
 * pre-treatment, facility type and physical state.
 */
namespace Pelratia.AdvancedServices.Traffic.Waste
{
    public enum DisposalAndRecoveryType
        {
        WasteReceived = 0,
        WasteRemoved = 1
    }

    public enum OriginAndDestinationType
        {
        DistrictCouncils = 0,
        CountyCouncils = 1,
        Regions = 2
    }

    public enum PreTreatment
    {
        /// <summary>
        /// NotSet (-1) is a separate value from None (7) and NotSpecified (8). Values are explicit
        /// and not grouped by meaning, e.g. OldFormat 12 sits between two Other treatments, and the
        /// next free value is 17.
        /// </summary>
        NotSet = -1,
        MSWToAdvancedTreatment=0,
        MSWDirectToLandfill=1,
        MSWGreenWasteToWindrowOtherComposting=2,
        MSWIncinerated=3,
        MSWOrganicComponentToInvesselComposting=4,
        MSWToMechanicalBiologicalTreatment=5,
        MSWToMRF=6,
        None=7,
        NotSpecified=8,
        MSWOrganicComponentToAnaerobicDigestion = 9,
        OtherBiologicalTreatment = 10,
        OtherChemicalTreatment = 11,
        OldFormat = 12,
        OtherPhysicalTreatment = 13,
        OtherThermalTreatment = 14,
        MSWToRefuseDerivedFuel = 15,
        MSWWholeWasteToAnaerobicDigestion = 16
    }

    public enum WasteFacilityType
        {
        /// <summary>
        /// NotSet (-1), DontKnow (8) and YesButUnknown (9) are three separate values, so a check
        /// for one does not match the others.
        /// </summary>
        NotSet = -1,
        Incinerator = 0,
        LandfillSite = 1,
        NoFacility = 2,
        ReprocessorRecycler = 3,
        TreatmentComposting = 4,
        TreatmentMBT = 5,
        TreatmentOther = 6,
        TransferStation=7,
        DontKnow=8,
        YesButUnknown = 9,
    }

    public enum WasteState
        {
        NotSet = -1,
        Liquid = 0,
        Sludge = 1,
        Solid = 2,
        Powder = 3,
        Gas = 4
    }
}
