namespace Pelratia.Base
{
    /// <summary>
    /// Gives the text for a resource name in the chosen language.
    /// </summary>
    public interface ILanguageManager
    {
        string GetString(string name);

        void SetString(string name, string value);
    }
}
