// Stand-in server (see Program.cs): base of the handler classes, one per service. A handler's
// public method named like a contract operation, taking its parameters, answers that operation.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using Pelratia.Base;

namespace Pelratia.Stubs.Server.Framework
{
	public abstract class ServiceHandler
	{
		[ThreadStatic]
		private static CallContext call;

		public DataStore Store { get; set; }

		public ServerOptions Options { get; set; }

		/// <summary>The call being answered (set by the dispatcher around each handler method).</summary>
		public CallContext Call
		{
			get { return call; }
			set { call = value; }
		}

		/// <summary>The session named by the SessionId header, or null.</summary>
		protected SessionRecord Session => Store.FindSession(Call?.SessionId);

		/// <summary>The company of the call: the CompanyId header, else the session's company.</summary>
		protected int CompanyId => Call?.CompanyId is int id && id != 0 ? id : Session?.CompanyId ?? 0;

		/// <summary>The signed-in session; refuses the call (a fault) when the SessionId header names none.</summary>
		protected SessionRecord RequireSession()
		{
			SessionRecord session = Session;
			if (session == null)
			{
				throw new StandInFault("Session not valid: sign in first.");
			}
			return session;
		}

		/// <summary>A result as the clients read it: the object as XmlSerializer XML, gzip, Base64 (CompressionManager).</summary>
		protected static string Compress<T>(T value)
		{
			return CompressionManager.ToCompressedString<T>(value);
		}

		/// <summary>The stored records of a type (by its simple name, e.g. "Driver").</summary>
		protected List<XElement> Records(string name)
		{
			return Store.Records(name);
		}

		/// <summary>The records as the named collection type (e.g. "Pelratia.AdvancedServices.Vehicles.DriverCollection"), compressed.</summary>
		protected static string Collection(string collectionTypeName, IEnumerable<XElement> records)
		{
			return PayloadSerializer.CompressCollection(PayloadSerializer.Require(collectionTypeName), records);
		}

		/// <summary>The records as an ObservableCollection of the named item type, compressed (read with ObservableCollectionFromCompressedXml).</summary>
		protected static string List(string itemTypeName, IEnumerable<XElement> records)
		{
			Type itemType = PayloadSerializer.Require(itemTypeName);
			return PayloadSerializer.CompressCollection(typeof(ObservableCollection<>).MakeGenericType(itemType), records);
		}

		/// <summary>One record as the named type, compressed; a fault where there is none.</summary>
		protected static string Single(string typeName, XElement record, string notFound)
		{
			if (record == null)
			{
				throw new StandInFault(notFound);
			}
			Type type = PayloadSerializer.Require(typeName);
			return PayloadSerializer.Compress(PayloadSerializer.ToObject(record, type), type);
		}

		/// <summary>A client's compressed object of the named type, as a record.</summary>
		protected static XElement Upload(string typeName, string compressed)
		{
			return PayloadSerializer.ToRecord(PayloadSerializer.Decompress(compressed, PayloadSerializer.Require(typeName)));
		}

		/// <summary>A client's compressed collection of the named type, as records.</summary>
		protected static List<XElement> UploadCollection(string collectionTypeName, string compressed)
		{
			return PayloadSerializer.DecompressCollection(compressed, PayloadSerializer.Require(collectionTypeName));
		}
	}
}
