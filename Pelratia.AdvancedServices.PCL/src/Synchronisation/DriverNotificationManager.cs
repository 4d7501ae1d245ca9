/*
 * Publishes app-wide Xamarin.Forms MessagingCenter notifications for sync events. Each On* method
 * wraps its arguments into a payload and passes it to SendMessage, using one of the string
 * constants as the message name. SendMessage queues the send on CurrentDispatcher, so subscriber
 * callbacks run there rather than on the caller's thread, and any exception they raise is logged
 * instead of returned. MessagingCenter.Send<T> passes the payload as the sender. A subscriber
 * therefore receives a message only when it subscribes with the same name and the same type
 * argument used here.
 */
using System;
using Xamarin.Forms;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Synchronisation
{
	public static class DriverNotificationManager
	{
		/// <summary>
		/// Two application identifier strings; nothing in this class reads them.
		/// </summary>
		public const string ApplicationIdentifier = "com.pelratia.advancedservices.manifesthub";
		public const string InspectionsApplicationIdentifier = "com.pelratia.advancedservices.inspectionshub";

		public const string JobStatusCollection = "JobStatusCollection";
		public const string VehicleCollection = "VehicleCollection";
		public const string ConformanceCodeCollection = "ConformanceCodeCollection";

		public const string InspectionDefinitionCollection = "InspectionDefinition";
		public const string InspectionDefinitionCollectionCompleted = "InspectionDefinitionCompleted";

		/// <summary>
		/// Message names passed to MessagingCenter; a subscriber must use exactly the same string
		/// to hear the message.
		/// </summary>
		public const string LoadRefreshed = "LoadRefreshed";
		public const string LoadUpdated = "LoadUpdated";
		public const string LoadDeleted = "LoadDeleted";
		public const string LoadCreated = "LoadCreated";
		public const string VehicleChanged = "VehicleChanged";
		public const string ManifestStatusChanged = "ManifestStatusChanged";
		public const string StageStatusChangeCollection = "StageStatusChangeCollection";
		public const string CalendarEvent = "CalendarEvent";
		public const string MessageText = "MessageText";
		public const string MessageTextNotification = "MessageTextNotification";
		public const string ExpenseClaim = "ExpenseClaimStatusChanged";
		public const string LeaveRequest = "LeaveRequestStatusChanged";

		public const string DocumentPublished = "DocumentPublished";

		public const string ServerConfirmedVehicleChange = "ServerConfirmedVehicleChange";

		public static void OnLoadRefreshed(string loadReference, DateTime loadDate)
		{
			LoadAmendmentParameters parameters = new LoadAmendmentParameters { LoadId = loadReference, LoadDate = loadDate };
			SendMessage<LoadAmendmentParameters>(LoadRefreshed, parameters);
			// A refresh is always followed by a ManifestStatusChanged message, so listeners of
			// either name hear about it.
			OnManifestStatusChanged();
		}

		public static void OnVehicleChanged(string registration)
		{
			SendMessage<string>(VehicleChanged, registration);
		}

		public static void OnManifestStatusChanged()
		{
			// The type argument is object and the payload an empty string, so subscribers must use
			// Subscribe<object> and can ignore the value.
			SendMessage<object>(ManifestStatusChanged, "");
		}

		public static void OnCalendarEventUpdated(DateTime dateTime)
		{
			// The DateTime here and the long ids below are boxed to object because SendMessage
			// requires a reference type; subscribers use object and unbox.
			SendMessage<object>(CalendarEvent, dateTime);
		}

		public static void OnNewMessageNotification(long headerId, long messageTextId)
		{
			// Item1 is the header id and Item2 the message text id; OnNewMessage sends the same
			// tuple shape under the MessageText name.
			Tuple<long, long> tuple = new Tuple<long, long>(headerId, messageTextId);
			SendMessage<Tuple<long, long>>(MessageTextNotification, tuple);
		}

		public static void OnNewMessage(long headerId, long messageTextId)
		{
			Tuple<long, long> tuple = new Tuple<long, long>(headerId, messageTextId);
			SendMessage<Tuple<long, long>>(MessageText, tuple);
		}

		public static void OnExpenseClaimStatusChanged(long id)
		{
			SendMessage<object>(ExpenseClaim, id);
		}

		public static void OnLeaveRequestStatusChanged(long id)
		{
			SendMessage<object>(LeaveRequest, id);
		}


		public static void OnDocumentPublished()
		{
			SendMessage<string>(DocumentPublished, "");
		}
		
		private static void SendMessage<T>(string messageType, T messageToSend)
			where T : class
		{
			// BeginInvoke returns before the send runs, so callers never see a subscriber failure;
			// such failures only reach ErrorLogger.
			CurrentDispatcher.BeginInvoke(() =>
			{
				try
				{
					MessagingCenter.Send<T>(messageToSend, messageType);
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			});
		}
	}
}
