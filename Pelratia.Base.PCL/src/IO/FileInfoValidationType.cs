namespace Pelratia.Base.IO
{
    /// <summary>
    /// Which list of extensions FileInfoValidator checks a file against.
    /// </summary>
    public enum FileInfoValidationType
    {
        None,
        File,
        Image,
        AnsType2,
    }
}
