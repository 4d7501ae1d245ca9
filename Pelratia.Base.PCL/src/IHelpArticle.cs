namespace Pelratia.Base
{
    /// <summary>
    /// An online help article.
    /// </summary>
    public interface IHelpArticle
    {
        string Title { get; }
    }
}
