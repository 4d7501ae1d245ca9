// Stand-in server (see Program.cs): the back end's HelpFileService (ServiceFactory's help client;
// its fixed host is pointed at this machine by the setting PELRATIA_HELP_SERVER). Answers the stored
// help libraries and articles by id, as compressed HelpLibrary/HelpArticle objects.
using System.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/AdvancedServices.Web/HelpFileService.svc", "Pelratia.AdvancedServices.DataClient.HelpFileServiceReference.IHelpFileService")]
	public class HelpFileServiceHandler : ServiceHandler
	{
		private const string OnlineHelp = "Pelratia.AdvancedServices.OnlineHelp.";

		public string FetchHelpLibrary(long id)
		{
			return Single(OnlineHelp + "HelpLibrary", Records("HelpLibrary").FirstOrDefault(r => r.Long("Id") == id), "No help library " + id);
		}

		public string FetchHelpArticle(long id)
		{
			return Single(OnlineHelp + "HelpArticle", Records("HelpArticle").FirstOrDefault(r => r.Long("Id") == id), "No help article " + id);
		}
	}
}
