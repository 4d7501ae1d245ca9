namespace Pelratia.Common.UI
{
    /// <summary>
    /// How a selection page is shown: pushed onto the navigation stack, or as a modal popup.
    /// </summary>
    public enum SelectionFormActivationMode
    {
        Navigation,
        NavigationPopup
    }
}
