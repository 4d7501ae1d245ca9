/*
 * Keeps named XML text in a local table and reads it back by name. The static helpers build a new
 * instance, set its name and text, and call Save, whose delete-then-insert leaves one row for that
 * name once it succeeds. SaveObjectFromCompressedString decompresses its input first and hands the
 * result to SaveObjectAsXml. Fetch reads by name through the base Fetch<T>, which fills the object
 * through LoadFromReader; Save and Delete pass every database error on to the caller.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
	public class XmlStorage : DataObject
	{
		private string objectName;
		private string xml;

		public string ObjectName
		{
			get
			{
				return objectName;
			}
			set
			{
				if (this.OnPropertyChanging(objectName, value))
				{
					objectName = value;
					OnValidateProperty("ObjectName");
					OnPropertyChanged("ObjectName");
				}
			}
		}

		public string Xml
		{
			get
			{
				return xml;
			}
			set
			{
				if (this.OnPropertyChanging(xml, value))
				{
					xml = value;
					OnValidateProperty("Xml");
					OnPropertyChanged("Xml");
				}
			}
		}

		public XmlStorage() : base()
		{
			// Both values start as empty strings, so a Save without setting them writes empty text
			// rather than null.
			objectName = "";
			xml = "";
		}

		public static void SaveObjectFromCompressedString(string objectName, string compressedString)
		{
			// Decompression runs before any database work, so a string that fails to decompress
			// throws here and nothing is written.
			SaveObjectAsXml(objectName, CompressionManager.Decompress(compressedString));
		}

		public static void SaveObjectAsXml(string objectName, string xml)
		{
			XmlStorage xmlStorage = new XmlStorage();
			xmlStorage.ObjectName = objectName;
			xmlStorage.Xml = xml;
			// Each call uses a fresh instance, so its Id comes only from what Save sets.
			xmlStorage.Save();
		}

		public static XmlStorage Fetch(string objectName)
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "SELECT * FROM XmlStorage WHERE ObjectName=@ObjectName";

				DatabaseCommand.Add(databaseCommand.Parameters, "@ObjectName", SqlDbType.NVarChar, 255).Value = objectName;

				// Only the name filters the query; Save removes earlier rows with the same name
				// before inserting.
				return Fetch<XmlStorage>(databaseCommand);
			}
		}

		/// <summary>
		/// Replaces any rows saved earlier under the same name, then inserts.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					databaseCommand.CommandText = "DELETE FROM XmlStorage WHERE ObjectName=@ObjectName;" +
					"INSERT INTO XmlStorage (ObjectName, Xml)" +
					"VALUES (@ObjectName, @Xml);";

					DatabaseCommand.Add(databaseCommand.Parameters, "@ObjectName", SqlDbType.NVarChar, 255).Value = objectName;
					DatabaseCommand.Add(databaseCommand.Parameters, "@Xml", SqlDbType.NVarChar, int.MaxValue).Value = xml;

					// The id is set from ExecuteScalar's result of this plain INSERT.
					Id = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(databaseCommand, Transaction));
				}
			}
			catch (Exception ex)
			{
				// Rethrowing with throw ex resets the stack trace to this method.
				throw ex;
			}
		}

		/// <summary>
		/// Matches on the current name rather than on Id, so every row saved under that name is
		/// removed.
		/// </summary>
		public void Delete()
		{
			try
			{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					databaseCommand.CommandText = "DELETE FROM XmlStorage WHERE ObjectName = @ObjectName;";

					// Parameter is declared as 50 characters here but 255 in Save and Fetch.
					DatabaseCommand.Add(databaseCommand.Parameters, "@ObjectName", SqlDbType.NVarChar, 50).Value = objectName;

					Id = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(databaseCommand, Transaction));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override void LoadFromReader(IDataReader reader)
		{
			// The key column is read as ID, the INTEGER PRIMARY KEY declared in
			// CreateTableCommand.
			Id = DataField.GetValue<long>(reader["ID"]);
			objectName = DataField.GetValue<string>(reader["ObjectName"]);
			xml = DataField.GetValue<string>(reader["Xml"]);
		}

		public static string CreateTableCommand()
		{
			// The Xml column length is written as int.MaxValue in the table definition.
			return string.Format("CREATE TABLE XmlStorage (ID INTEGER PRIMARY KEY NOT NULL,ObjectName NVARCHAR(255),Xml NVARCHAR({0}));", int.MaxValue);
		}

		public static string ClearTableCommand()
		{
			return "DELETE FROM XmlStorage";
		}
	}
}
