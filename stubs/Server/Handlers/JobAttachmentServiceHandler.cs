// Stand-in server (see Program.cs): the back end's JobAttachmentService, for the attachments
// HumanResourcesHub shows: an expense claim's documents and a compliance document's files, as
// the FilePreview records stored for them (their files served from GET /files/NAME).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/JobAttachments.Web/JobAttachmentService.svc", "Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference.IJobAttachmentService")]
	public class JobAttachmentServiceHandler : ServiceHandler
	{
		private const string FilePreview = "Pelratia.DIP.FilePreview";

		public string FetchStaffExpenseDocuments(int companyId, string expenseId, long staffId)
		{
			RequireSession();
			return List(FilePreview, Files(expenseId));
		}

		public string FetchComplianceDocument(int companyId, string documentGuid, long staffId)
		{
			RequireSession();
			return List(FilePreview, Files(documentGuid));
		}

		/// <summary>The files stored for an owner (FilePreview.DocumentId); a Url relative to the server ("/files/...") is given the server's own address.</summary>
		private IEnumerable<XElement> Files(string owner)
		{
			foreach (XElement record in Records("FilePreview").Where(r => r.Text("DocumentId") == owner))
			{
				var file = new XElement(record);
				foreach (string field in new[] { "Url", "ThumbnailUrl" })
				{
					string url = file.Text(field);
					if (!string.IsNullOrEmpty(url) && url.StartsWith("/"))
					{
						file.Set(field, Call.OwnUrl + url);
					}
				}
				yield return file;
			}
		}
	}
}
