namespace Pelratia.Common.UI
{
    /// <summary>
    /// Where an ImageButton puts its image against its text.
    /// </summary>
    public enum ImageOrientation
    {
        Horizontal,
        TopCentre,
        ImageCentered
    }
}
