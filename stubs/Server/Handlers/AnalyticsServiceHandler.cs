// Stand-in server (see Program.cs): the analytics upload (007's Analytics.SentData posts each
// queued entry by hand to /AdvancedServices.Analytics.Web/DataService.svc, SOAPAction
// http://tempuri.org/IDataService/<method>, one parameter compressedInstance). 001 holds no
// contract for it, so this handler's methods are the operations. Each entry is kept as the
// record it carries (Session, FeatureUsage, Feedback, ...).
using System;
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/AdvancedServices.Analytics.Web/DataService.svc", "IDataService")]
	public class AnalyticsServiceHandler : ServiceHandler
	{
		private const string Analytics = "Pelratia.Base.Analytics.";

		public void SaveSession(string compressedInstance)
		{
			Keep("Session", compressedInstance);
		}

		public void LogoutSession(string compressedInstance)
		{
			Keep("SessionLogout", compressedInstance);
		}

		public void SaveTrackedFeature(string compressedInstance)
		{
			Keep("FeatureUsage", compressedInstance);
		}

		public void SaveUnhandledException(string compressedInstance)
		{
			Keep("UnhandledException", compressedInstance);
		}

		public void SaveFeedback(string compressedInstance)
		{
			Keep("Feedback", compressedInstance);
		}

		/// <summary>Stores the entry as its record; an entry that does not read as its type is kept as it came, under AnalyticsUpload.</summary>
		private void Keep(string typeName, string compressedInstance)
		{
			try
			{
				Store.Add(Upload(Analytics + typeName, compressedInstance));
			}
			catch (Exception ex)
			{
				Store.Add(new XElement("AnalyticsUpload", new XElement("Type", typeName), new XElement("CompressedInstance", compressedInstance), new XElement("Error", ex.Message)));
			}
		}
	}
}
