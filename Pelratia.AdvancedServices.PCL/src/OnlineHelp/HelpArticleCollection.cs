namespace Pelratia.AdvancedServices.OnlineHelp
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of HelpArticle objects
	/// </summary>
	/// <remarks>Generated 12/06/2012 12:09:18</remarks>
	public class HelpArticleCollection: BaseObjectCollection<HelpArticle>
	{
	}
}
