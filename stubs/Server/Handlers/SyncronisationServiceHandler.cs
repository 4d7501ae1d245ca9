// Stand-in server (see Program.cs): the back end's SyncronisationService, for what the
// background services call: the offline upload (SaveBatch: each queued item is kept as the
// record it carries, so later fetches return it, and acknowledged by a pull notification; queued
// zips arrive through the upload handler),
// vehicle pings, pull notifications and the device's notification summary.
using System;
using System.Linq;
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/Pelratia.AdvancedServices.DataPortal.Web/SyncronisationService.svc", "Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference.ISyncronisationService")]
	public class SyncronisationServiceHandler : ServiceHandler
	{
		private const string Synchronisation = "Pelratia.AdvancedServices.Synchronisation.";

		/// <summary>The fields that name a record across client and server, in the order tried (a saved record replaces the stored one it names).</summary>
		private static readonly string[] Keys = { "ShiftGuid", "RequestId", "ClaimId", "DocumentRecipientGuid", "Id" };

		/// <summary>
		/// Unpacks a client's Batch: each BatchItem holds a business object as XmlSerializer XML
		/// (CompressionManager.SerializeTypeToString) under its type's full name.
		/// </summary>
		public bool SaveBatch(string compressedXml)
		{
			RequireSession();
			XElement batch = Upload(Synchronisation + "Batch", compressedXml);
			foreach (XElement item in batch.Elements("ItemCollection").Elements())
			{
				string value = item.Text("Value");
				int companyId = item.Int("HaulierCompanyId") != 0 ? item.Int("HaulierCompanyId") : CompanyId;
				if (string.IsNullOrEmpty(value) || !value.TrimStart().StartsWith("<"))
				{
					// A queued zip (its local path): the file itself comes through the upload handler.
					Store.Add(new XElement(item));
				}
				else
				{
					XElement record = XElement.Parse(value);
					record.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
					Apply(record, companyId);
				}
				Acknowledge(batch.Text("ApplicationIdentifier"), item.Text("Id"), companyId);
			}
			Store.Add(new XElement("ReceivedBatch", batch.Elements().Where(e => e.Name.LocalName != "ItemCollection"), new XElement("ItemCount", batch.Elements("ItemCollection").Elements().Count())));
			return true;
		}

		/// <summary>
		/// The back end's answer to a kept item: an AcknowledgeUpload action naming the item's id, pulled by the
		/// session that sent it (the devices here all report the same serial number), which marks the item sent.
		/// </summary>
		private void Acknowledge(string applicationIdentifier, string batchItemId, int companyId)
		{
			XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
			long id = Store.NewId();
			Func<string, object, XElement> data = (key, value) => new XElement("NameValueItem", new XElement("Key", key), new XElement("Value", new XAttribute(xsi + "type", "xsd:string"), value));
			Store.Add(new XElement("PullNotification", new XAttribute(XNamespace.Xmlns + "xsi", xsi), new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
				new XElement("Id", id), new XElement("CompanyId", companyId), new XElement("ApplicationIdentifier", applicationIdentifier), new XElement("SessionId", Call?.SessionId),
				new XElement("MessageData", data("AcknowledgeUpload", batchItemId), data("PullNotificationQueueId", id))));
		}

		public void SaveVehiclePing(string compressedVehiclePing)
		{
			RequireSession();
			Store.Add(new XElement("VehiclePing", new XElement("CompressedValue", compressedVehiclePing), new XElement("CompanyId", CompanyId)));
		}

		public string FetchPullNotifications(string applicationIdentifier, string serialNumber)
		{
			RequireSession();
			return Collection(Synchronisation + "PullNotificationCollection", Records("PullNotification").Where(r => r.OfCompany(CompanyId)
				&& (r.Element("ApplicationIdentifier") == null || r.Text("ApplicationIdentifier") == applicationIdentifier)
				&& (r.Element("SessionId") == null || r.Text("SessionId") == Call?.SessionId)));
		}

		public bool AcknowledgePullNotificationReceived(long messageId)
		{
			RequireSession();
			return Store.Remove("PullNotification", r => r.Long("Id") == messageId) > 0;
		}

		public bool AcknowledgePushNotificationReceived(long messageId)
		{
			RequireSession();
			return true;
		}

		public bool RegisterDeviceForPushNotifications(string serialNumber, string token, string applicationIdentifier)
		{
			Store.Add(new XElement("PushRegistration", new XElement("SerialNumber", serialNumber), new XElement("Token", token), new XElement("ApplicationIdentifier", applicationIdentifier)));
			return true;
		}

		/// <summary>The stored summary for the user, else one that counts the pull notifications waiting.</summary>
		public string FetchNotificationSummaryForDevice(int companyId, long userId, string applicationIdentifier)
		{
			RequireSession();
			XElement summary = Records("NotificationSummary").FirstOrDefault(r => r.Element("UserId") == null || r.Long("UserId") == userId);
			if (summary == null)
			{
				int pull = Records("PullNotification").Count(r => r.OfCompany(companyId));
				summary = new XElement("NotificationSummary", new XElement("PullNotificationCount", pull), new XElement("Total", pull));
			}
			return Single(Synchronisation + "NotificationSummary", summary, null);
		}

		/// <summary>
		/// Stores what one queued item carries. The update wrappers the programs queue are unpacked into
		/// the records they change: a timesheet update holds its shift and/or one activity of the shift;
		/// a document update carries the recipient's signature and answers; a first-opened update the
		/// time the recipient first opened the document. Every other object is kept as it came.
		/// </summary>
		private void Apply(XElement record, int companyId)
		{
			switch (record.Name.LocalName)
			{
				case "TimeSheetShiftUpdate":
					XElement shift = record.Element("TimesheetShiftRecord");
					if (shift != null && shift.HasElements)
					{
						Keep(Store, new XElement(shift), companyId);
					}
					XElement activity = record.Element("TimesheetActivityRecord");
					if (activity != null && activity.HasElements)
					{
						KeepActivity(new XElement(activity), companyId);
					}
					break;
				case "DocumentUpdate":
					XElement signed = Recipient(record);
					if (signed != null)
					{
						foreach (string field in new[] { "Signature", "SignatureDate", "SignatureLocation", "HasSignature" })
						{
							signed.Element(field)?.Remove();
							if (record.Element(field) != null)
							{
								signed.Add(new XElement(record.Element(field)));
							}
						}
						// HasSignature is worked out from the signature on the client, so the upload carries the signature alone.
						if (record.Bool("HasSignature") || !string.IsNullOrEmpty(record.Text("Signature")))
						{
							signed.Set("Status", "Signed");
						}
					}
					foreach (XElement answer in record.Elements("DocumentAnswers").Elements())
					{
						XElement kept = new XElement(answer);
						kept.Name = "DocumentAnswer";
						if (kept.Long("PublishedDocumentRecipientId") == 0)
						{
							kept.Set("PublishedDocumentRecipientId", record.Long("PublishedDocumentRecipientId"));
						}
						Store.Remove("DocumentAnswer", r => r.Long("PublishedDocumentRecipientId") == kept.Long("PublishedDocumentRecipientId") && r.Text("QuestionGuid") == kept.Text("QuestionGuid"));
						Keep(Store, kept, companyId);
					}
					Store.Add(record);
					break;
				case "DocumentFirstOpenedUpdate":
					Recipient(record)?.Set("FirstOpened", record.Date("FirstOpened"));
					Store.Add(record);
					break;
				default:
					Keep(Store, record, companyId);
					break;
			}
		}

		/// <summary>The published document recipient an update names (by id, else by document and staff member).</summary>
		private XElement Recipient(XElement update)
		{
			return Records("PublishedDocumentRecipient").FirstOrDefault(r => r.Long("Id") == update.Long("PublishedDocumentRecipientId"))
				?? Records("PublishedDocumentRecipient").FirstOrDefault(r => r.Text("DocumentGuid") == update.Text("DocumentGuid") && r.Long("StaffId") == update.Long("StaffId"));
		}

		/// <summary>Puts an activity into its shift's activity list (replacing the one of the same ActivityGuid); an activity whose shift is not stored is kept on its own.</summary>
		private void KeepActivity(XElement activity, int companyId)
		{
			XElement shift = Records("TimesheetShiftRecord").FirstOrDefault(r => !string.IsNullOrEmpty(activity.Text("ShiftGuid")) && r.Text("ShiftGuid") == activity.Text("ShiftGuid"));
			if (shift == null)
			{
				Keep(Store, activity, companyId);
				return;
			}
			XElement list = shift.Element("TimesheetActivityRecordCollection");
			if (list == null)
			{
				shift.Add(list = new XElement("TimesheetActivityRecordCollection"));
			}
			string guid = activity.Text("ActivityGuid");
			list.Elements().Where(e => !string.IsNullOrEmpty(guid) && e.Text("ActivityGuid") == guid).Remove();
			if (companyId != 0 && activity.Int("CompanyId") == 0)
			{
				activity.Set("CompanyId", companyId);
			}
			list.Add(activity);
		}

		/// <summary>Stores a record a client saved: it replaces the stored record of the same type that it names (see Keys), or is added with a new id.</summary>
		public static XElement Keep(DataStore store, XElement record, int companyId)
		{
			if (companyId != 0 && record.Int("CompanyId") == 0)
			{
				record.Set("CompanyId", companyId);
			}
			string key = Keys.FirstOrDefault(k => !string.IsNullOrEmpty(record.Text(k)) && record.Text(k) != "0" && record.Text(k) != Guid.Empty.ToString());
			if (key == null || (key == "Id" && !store.Records(record.Name.LocalName).Any(r => r.Long("Id") == record.Long("Id"))))
			{
				if (record.Long("Id") == 0)
				{
					record.Set("Id", store.NewId());
				}
				store.Add(record);
				return record;
			}
			string value = record.Text(key);
			XElement stored = store.Records(record.Name.LocalName).FirstOrDefault(r => r.Text(key) == value);
			if (stored != null && record.Long("Id") == 0)
			{
				record.Set("Id", stored.Long("Id"));
			}
			else if (record.Long("Id") == 0)
			{
				record.Set("Id", store.NewId());
			}
			store.Save(record, r => r.Text(key) == value);
			return record;
		}

		/// <summary>Removes the stored record that the given one names (see Keys).</summary>
		public static void Forget(DataStore store, XElement record)
		{
			string key = Keys.FirstOrDefault(k => !string.IsNullOrEmpty(record.Text(k)) && record.Text(k) != "0");
			if (key != null)
			{
				string value = record.Text(key);
				store.Remove(record.Name.LocalName, r => r.Text(key) == value);
			}
		}
	}
}
