namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// How a sample question of TestDataModel takes its answer.
    /// </summary>
    public enum TestInputType
    {
        Textbox,
        NumericTextBox,
        NumericUpDown,
        DropDown,
        YesNo
    }
}
