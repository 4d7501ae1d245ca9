namespace Pelratia.Common.UI
{
    /// <summary>
    /// How an IndexPage takes its selection. Every mode closes the page on the tapped item; None
    /// shows the currently selected item unmarked.
    /// </summary>
    public enum IndexSelectionMode
    {
        Standard,
        None,
        SingleSelectOnly,
        ClickSelectionInSingleMode
    }
}
