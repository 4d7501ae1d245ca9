/*
 * Carries the messaging startup data and writes it into the local client cache tables: recipients,
 * message groups with their members, message headers and users. Save writes from the in-memory
 * lists. It clears the messaging cache first, then refreshes each non-null collection through its
 * own collection type, and it logs errors without rethrowing. SaveWithXml writes straight from an
 * XML element. The single-argument overload wraps the two-argument overload in one transaction.
 * The two-argument overload passes each XML section to SqlHelper.Commit with the table's insert
 * prefix, row generator and clear command, then clears the messaging cache.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Messaging
{
	/// <summary>
	/// Represents the startup information cache for messaging.
	/// </summary>
	public class UserStartupInformation : AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
		#region Fields

		/// <summary>
		/// The constructor sets this to an empty list, but the setter accepts null, and Save then
		/// skips this collection.
		/// </summary>
		List<Recipient> recipientCollection;
		/// <summary>
		/// The recipient cache for the request
		/// </summary>
		public List<Recipient> RecipientCollection
		{
			get
			{
				return this.recipientCollection;
			}
			set
			{
				if (OnPropertyChanging(this.recipientCollection, value))
				{
					this.recipientCollection = value;
					OnValidateProperty("RecipientCollection");
					OnPropertyChanged("RecipientCollection");
				}
			}
		}

		List<MessageGroup> messageGroupCollection;
		/// <summary>
		/// The message group cache for the request.
		/// </summary>
		public List<MessageGroup> MessageGroupCollection
		{
			get
			{
				return this.messageGroupCollection;
			}
			set
			{
				if (OnPropertyChanging(this.messageGroupCollection, value))
				{
					this.messageGroupCollection = value;
					OnValidateProperty("MessageGroupCollection");
					OnPropertyChanged("MessageGroupCollection");
				}
			}
		}


		List<MessageHeader> messageHeaderCollection;
		/// <summary>
		/// The message header cache for the request
		/// </summary>
		public List<MessageHeader> MessageHeaderCollection
		{
			get
			{
				return this.messageHeaderCollection;
			}
			set
			{
				if (OnPropertyChanging(this.messageHeaderCollection, value))
				{
					this.messageHeaderCollection = value;
					OnValidateProperty("MessageHeaderCollection");
					OnPropertyChanged("MessageHeaderCollection");
				}
			}
		}

		UserCollection userCollection;
		/// <summary>
		/// The user cache for the request
		/// </summary>
		public UserCollection UserCollection
		{
			get
			{
				return this.userCollection;
			}
			set
			{
				if (OnPropertyChanging(this.userCollection, value))
				{
					this.userCollection = value;
					OnValidateProperty("UserCollection");
					OnPropertyChanged("UserCollection");
				}
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public UserStartupInformation() : base()
		{
			this.recipientCollection = new List<Recipient>();
			this.messageGroupCollection = new List<MessageGroup>();
			this.messageHeaderCollection = new List<MessageHeader>();
			// The constructor sets every collection to an empty instance, so Save writes all four
			// unless a setter replaces one with null.
			this.userCollection = new UserCollection();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Saves the cache.
		/// </summary>
		public override void Save()
		{
			// One try covers every step. If one collection fails, the collections already
			// refreshed stay written, the rest are skipped, and the exception is only logged.
			try
			{
				//Clear the cache before so we dont have duplicates when we refresh.
				ClientDataCache.ClearMessagingCache();

				if (this.recipientCollection != null)
				{
					// The plain list is copied into a RecipientCollection so that its RefreshCache
					// can write it.
					RecipientCollection c = new RecipientCollection();
					c.AddRange(this.recipientCollection);
					c.RefreshCache();
				}

				if (this.messageGroupCollection != null)
				{
					MessageGroupCollection c = new MessageGroupCollection();
					c.AddRange(this.messageGroupCollection);
					c.RefreshCache();
				}

				if (this.messageHeaderCollection != null)
				{
					MessageHeaderCollection c = new MessageHeaderCollection();
					foreach (var h in this.messageHeaderCollection)
					{
						c.Add(h);
					}
					c.RefreshCache();
				}

				if(this.userCollection != null)
				{
					// DecryptChildren is called on the users before RefreshCache writes them to
					// the cache.
					this.userCollection.DecryptChildren();
					this.userCollection.RefreshCache();
				}

			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		/// <summary>
		/// Saves the cache from the XML to the client database in a single transaction.
		/// </summary>
		/// <param name="messagingStartupInformationXml"></param>
		public static void SaveWithXml(XElement messagingStartupInformationXml)
		{
			// A null element does nothing and opens no transaction.
			if (messagingStartupInformationXml != null)
			{
				using (TransactionCoordinator transController = TransactionCoordinator.NewTransactionCoordinator())
				{
					try
					{
						// The transaction is begun, then committed after all sections are saved.
						// Any exception rolls it back and is rethrown, and Finish runs in every
						// case.
						transController.BeginTransaction();

						SaveWithXml(messagingStartupInformationXml, transController.Transaction);

						transController.Commit();
					}
					catch (Exception ex)
					{
						transController.Rollback();
						throw ex;
					}
					finally
					{
						transController.Finish();
					}
				}
			}
		}

		/// <summary>
		/// Saves the cache from the XML to the client database in a single transaction.
		/// </summary>
		/// <param name="messagingStartupInformationXml"></param>
		/// <param name="transation"></param>
		public static void SaveWithXml(XElement messagingStartupInformationXml, System.Data.IDbTransaction transation)
		{
			// Each call passes its section element, the insert prefix, the row generator, the
			// table's clear command, the shared transaction and true.
			SqlHelper.Commit(messagingStartupInformationXml.Element("RecipientCollection"), Recipient.InsertSql, Recipient.GenerateInsert, Recipient.ClearTableCommand(), transation, true);
			SqlHelper.Commit(messagingStartupInformationXml.Element("MessageGroupCollection"), MessageGroup.InsertSql, MessageGroup.GenerateInsert, MessageGroup.ClearTableCommand(), transation, true);

			// Only the first group passes MessageGroupMember's clear command. Later groups pass an
			// empty string in its place, so the clear command is supplied once for the whole loop.
			bool isFirst = true;
			// The MessageGroupCollection element must be present here: Element returns null when
			// it is missing, and Elements would then be called on null.
			foreach (var g in messagingStartupInformationXml.Element("MessageGroupCollection").Elements("MessageGroup"))
			{
				if (isFirst)
					SqlHelper.Commit(g.Element("MessageGroupMemberCollection"), MessageGroupMember.InsertSql, MessageGroupMember.GenerateInsert, MessageGroupMember.ClearTableCommand(), transation, true);
				else
					SqlHelper.Commit(g.Element("MessageGroupMemberCollection"), MessageGroupMember.InsertSql, MessageGroupMember.GenerateInsert, "", transation, true);

				isFirst = false;
			}

			SqlHelper.Commit(messagingStartupInformationXml.Element("MessageHeaderCollection"), MessageHeader.InsertSql, MessageHeader.GenerateInsert, MessageHeader.ClearTableCommand(), transation, true);
			SqlHelper.Commit(messagingStartupInformationXml.Element("UserCollection"), User.InsertSql, User.GenerateInsert, User.ClearTableCommand(), transation, true);

			// Called after every section has been passed to SqlHelper.Commit, whereas Save calls
			// ClearMessagingCache before writing anything.
			AdvancedServices.Core.ClientDataCache.ClearMessagingCache();
		}
		#endregion


	}
}
