/*
 * Keeps four pending counts for a sync notification and turns them into one localized sentence.
 * Setting any count raises change notifications for that count and for the derived Total and
 * RequiresNotification, so bound views refresh all three. Initialize reloads the upload count, and
 * optionally the message count, from stored data; push and pull counts come only from callers.
 * GenerateMessage then reads the fields directly to build the text.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Synchronisation
{
	public class NotificationSummary : BaseObject
	{
		/// <summary>
		/// Backing counts; Total and GenerateMessage read these fields directly rather than the
		/// properties.
		/// </summary>
		private int pullNotificationCount;
		private int pushNotificationCount;
		private int pendingMessageCount;
		private int pendingUploadsCount;

		public int PullNotificationCount
		{
			get { return pullNotificationCount; }
			set
			{
				// The field is assigned, and notifications raised, only when OnPropertyChanging
				// returns true. Total and RequiresNotification are raised as well because both are
				// computed from this field; every setter below follows the same pattern.
				if (OnPropertyChanging(pullNotificationCount, value))
				{
					pullNotificationCount = value;
					OnValidateProperty("PullNotificationCount");
					OnPropertyChanged("PullNotificationCount");
					OnPropertyChanged("Total");
					OnPropertyChanged("RequiresNotification");
				}
			}
		}

		public int PushNotificationCount
		{
			get { return pushNotificationCount; }
			set
			{
				if (OnPropertyChanging(pushNotificationCount, value))
				{
					pushNotificationCount = value;
					OnValidateProperty("PushNotificationCount");
					OnPropertyChanged("PushNotificationCount");
					OnPropertyChanged("Total");
					OnPropertyChanged("RequiresNotification");
				}
			}
		}

		public int PendingMessageCount
		{
			get { return pendingMessageCount; }
			set
			{
				if (OnPropertyChanging(pendingMessageCount, value))
				{
					pendingMessageCount = value;
					OnValidateProperty("PendingMessageCount");
					OnPropertyChanged("PendingMessageCount");
					OnPropertyChanged("Total");
					OnPropertyChanged("RequiresNotification");
				}
			}
		}

		public int Total
		{
			get
			{
				// Plain sum recomputed on each read. Example: push 2, uploads 1, pull 0, messages
				// 3 gives 6.
				return pushNotificationCount + pendingUploadsCount + pullNotificationCount + pendingMessageCount;
			}
		}

		public bool RequiresNotification
		{
			get
			{
				bool retVal = false;

				// True only when the sum is above zero, so all counts at zero give false.
				if (Total > 0) retVal = true;

				return retVal;
			}
		}

		public int PendingUploadsCount
		{
			get { return pendingUploadsCount; }
			set
			{
				if (OnPropertyChanging(pendingUploadsCount, value))
				{
					pendingUploadsCount = value;
					OnValidateProperty("PendingUploadsCount");
					OnPropertyChanged("PendingUploadsCount");
					OnPropertyChanged("Total");
					OnPropertyChanged("RequiresNotification");
				}
			}
		}

		public void Initialize(bool overrideMessageCount)
		{
			// Goes through the property setter so change notifications fire; the value comes from
			// Batch.FetchPendingMessagesCount.
			PendingUploadsCount = Batch.FetchPendingMessagesCount();

			// When overrideMessageCount is false the current PendingMessageCount is kept; push and
			// pull counts are never touched here.
			if (overrideMessageCount)
			{
				PendingMessageCount = MessageTextCollection.FetchPendingMessageCount();
			}
		}

		public string GenerateMessage()
		{
			string message = "";

			// Push and pull counts are reported together as downloads, so the text does not
			// distinguish them.
			int downloadCount = pushNotificationCount + pullNotificationCount;

			// Branches run from three parts down to one, and the first match wins. A part is
			// present only when its count is above zero, and with none present the empty string is
			// returned. Each part uses the singular resource key when its count is exactly 1 and
			// the plural key otherwise, then formats the count into it.
			if (pendingMessageCount > 0 && downloadCount > 0 && pendingUploadsCount > 0)
			{
				// Layout: Start, downloads, Join, uploads, FinalJoin, pending messages.
				message = string.Format("{0}{1}{2}{3}{4}{5}",
					Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
					string.Format(downloadCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryDownloadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryDownloadsMessage"), downloadCount),
					Core.Application.LanguageManager.GetString("NotificationSummaryJoin"),
					string.Format(pendingUploadsCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryUploadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryUploadsMessage"), pendingUploadsCount),
					Core.Application.LanguageManager.GetString("NotificationSummaryFinalJoin"),
					string.Format(pendingMessageCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessageMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessagesMessage"), pendingMessageCount));
			}
			else if (pendingMessageCount > 0 && downloadCount > 0)
			{
				// Pending messages are always introduced by FinalJoin, whichever part precedes
				// them.
				message = string.Format("{0}{1}{2}{3}",
					Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
					string.Format(downloadCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryDownloadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryDownloadsMessage"), downloadCount),
					Core.Application.LanguageManager.GetString("NotificationSummaryFinalJoin"),
					string.Format(pendingMessageCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessageMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessagesMessage"), pendingMessageCount));
			}
			else if (pendingMessageCount > 0 && pendingUploadsCount > 0)
			{
				message = string.Format("{0}{1}{2}{3}",
					Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
					string.Format(pendingUploadsCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryUploadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryUploadsMessage"), pendingUploadsCount),
					Core.Application.LanguageManager.GetString("NotificationSummaryFinalJoin"),
					string.Format(pendingMessageCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessageMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessagesMessage"), pendingMessageCount));
			}
			else if (downloadCount > 0 && pendingUploadsCount > 0)
			{
				// With downloads and uploads only, the parts are joined with
				// NotificationSummaryJoin. Example: push 1, pull 2, uploads 1, messages 0 gives
				// downloadCount 3. The result is Start, then the plural download text with 3, then
				// Join, then the singular upload text with 1.
				message = string.Format("{0}{1}{2}{3}",
					Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
					string.Format(downloadCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryDownloadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryDownloadsMessage"), downloadCount),
					Core.Application.LanguageManager.GetString("NotificationSummaryJoin"),
					string.Format(pendingUploadsCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryUploadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryUploadsMessage"), pendingUploadsCount));
			}
			else if (pendingMessageCount > 0)
			{
				// Single-part cases have no join: just Start followed by the one formatted part.
				message = string.Format("{0}{1}",
						Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
						string.Format(pendingMessageCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessageMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryPendingMessagesMessage"), pendingMessageCount));
			}
			else if (downloadCount > 0)
			{
				message = string.Format("{0}{1}",
						Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
						string.Format(downloadCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryDownloadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryDownloadsMessage"), downloadCount));
			}
			else if (pendingUploadsCount > 0)
			{
				message = string.Format("{0}{1}",
						Core.Application.LanguageManager.GetString("NotificationSummaryStart"),
						string.Format(pendingUploadsCount == 1 ? Core.Application.LanguageManager.GetString("NotificationSummaryUploadMessage") : Core.Application.LanguageManager.GetString("NotificationSummaryUploadsMessage"), pendingUploadsCount));
			}

			return message;
		}
	}
}
