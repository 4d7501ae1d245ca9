namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// Why an inspection or questionnaire page is open: which check it runs, or whether it shows,
    /// edits, continues, reviews or signs off a response. None is the default.
    /// </summary>
    public enum InspectionWorkflowMode
    {
        None,
        AddHocVehicleCheck,
        AdditionalTrailer,
        CloseAdHocQuestionnaire,
        Continuation,
        Driver,
        Editing,
        ElectronicLogBook,
        ExecuteAdHocQuestionnaire,
        ExecuteAdHocXmlInspection,
        ExecuteChildDriverVehicleCheck,
        ExecuteDriverVehicleCheck,
        ExecuteQuestionnaire,
        Generic,
        Locking,
        PlanningQuestionnaire,
        PreTripDriver,
        PreTripTrailer,
        PreTripVehicle,
        ReInspection,
        ReInspectionStarted,
        ResponseEditing,
        ResponseOptionalSignatureEditing,
        Review,
        SignOff,
        Standard,
        Trailer,
        TrailerOptionsSkip,
        Undefined,
        Vehicle,
        VehicleTyres,
        VisualizeAdHocQuestionnaire,
        VisualizeQuestionnaire,
    }
}
