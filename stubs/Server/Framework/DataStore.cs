// Stand-in server (see Program.cs): the records it answers from. Loaded from the data file
// (users, then the project's own business objects as XmlSerializer XML, grouped by type) and
// added to by what clients save while the server runs. Kept in memory only, as XML elements
// named like their type (e.g. <Driver>), so the server builds whichever parts of 003 exist.
//
// <StandInData>
//   <Companies><Company CompanyId="1" Name="..."/></Companies>
//   <Users><User UserName="..." EmailAddress="..." Password="..." CompanyId="1" .../></Users>
//   <Records type="Pelratia.AdvancedServices.Drivers.Driver"> <Driver>...</Driver> ... </Records>
// </StandInData>
//
// At load each group is checked against its type (where the type is built): a record that its
// type's XmlSerializer cannot read is reported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Pelratia.Stubs.Server.Framework
{
	public class DataStore
	{
		private readonly object sync = new object();
		private readonly Dictionary<string, List<XElement>> records = new Dictionary<string, List<XElement>>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, SessionRecord> sessions = new Dictionary<string, SessionRecord>(StringComparer.OrdinalIgnoreCase);
		private long nextId = 100000;

		public List<UserRecord> Users { get; } = new List<UserRecord>();

		public List<CompanyRecord> Companies { get; } = new List<CompanyRecord>();

		public static DataStore Load(string path)
		{
			var store = new DataStore();
			if (string.IsNullOrEmpty(path))
			{
				return store;
			}
			if (!File.Exists(path))
			{
				throw new FileNotFoundException("Data file not found", path);
			}

			XElement root = XDocument.Load(path).Root;

			foreach (XElement company in root.Elements("Companies").Elements("Company"))
			{
				store.Companies.Add(CompanyRecord.FromXml(company));
			}
			foreach (XElement user in root.Elements("Users").Elements("User"))
			{
				store.Users.Add(UserRecord.FromXml(user));
			}

			int count = 0;
			foreach (XElement group in root.Elements("Records"))
			{
				foreach (XElement element in group.Elements())
				{
					store.Add(new XElement(element));
					count++;
				}
			}
			// The business objects read the client caches while they are read, so the caches are filled before the check.
			store.FillClientCaches();

			foreach (XElement group in root.Elements("Records"))
			{
				string typeName = (string)group.Attribute("type");
				Type type = ResolveType(typeName);
				XmlSerializer serializer = null;
				if (type == null)
				{
					Console.WriteLine("data: type {0} is not built; its records are kept unchecked", typeName);
				}
				else
				{
					try
					{
						serializer = PayloadSerializer.For(type);
					}
					catch (Exception ex)
					{
						Console.WriteLine("data: {0} has no XmlSerializer ({1})", typeName, ex.GetBaseException().Message);
					}
				}

				foreach (XElement element in group.Elements())
				{
					if (serializer != null)
					{
						try
						{
							using (XmlReader reader = element.CreateReader())
							{
								serializer.Deserialize(reader);
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("data: a {0} does not read as {1}: {2}", element.Name.LocalName, typeName, ex.GetBaseException().Message);
						}
					}
				}
			}

			Console.WriteLine("data: {0} users, {1} records from {2}", store.Users.Count, count, path);
			return store;
		}

		/// <summary>Finds a type by its full name (or, where that is not found, its simple name if unique) in the project's assemblies.</summary>
		public static Type ResolveType(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}
			return resolved.GetOrAdd(name, FindType);
		}

		/// <summary>Finds a type by its full name only (for contracts, whose simple names repeat across services).</summary>
		public static Type ResolveExactType(string name)
		{
			Type type = ResolveType(name);
			return type != null && type.FullName == name ? type : null;
		}

		private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Type> resolved = new System.Collections.Concurrent.ConcurrentDictionary<string, Type>();

		private static Type FindType(string name)
		{
			Type type = Type.GetType(name, false);
			if (type != null)
			{
				return type;
			}

			LoadProjectAssemblies();

			string simpleName = name.Substring(name.LastIndexOf('.') + 1);
			var candidates = AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => a.GetName().Name.StartsWith("Pelratia"))
				.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); } })
				.Where(t => t.FullName == name || t.Name == simpleName)
				.ToList();
			return candidates.FirstOrDefault(t => t.FullName == name) ?? (candidates.Count == 1 ? candidates[0] : null);
		}

		private static bool assembliesLoaded;

		/// <summary>Loads the project's assemblies beside the server (the parts it references), so their types can be found by name.</summary>
		private static void LoadProjectAssemblies()
		{
			if (assembliesLoaded)
			{
				return;
			}
			assembliesLoaded = true;
			var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name), StringComparer.OrdinalIgnoreCase);
			foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "Pelratia*.dll"))
			{
				if (loaded.Contains(Path.GetFileNameWithoutExtension(file)))
				{
					continue;
				}
				try
				{
					Assembly.LoadFrom(file);
				}
				catch (Exception)
				{
				}
			}
		}

		#region Records

		/// <summary>
		/// The server has no device database, so the client caches that business objects read while they
		/// are built (ClientDataCache's timesheet activities, leave descriptions and vehicles) are filled
		/// from the data file's records.
		/// </summary>
		public void FillClientCaches()
		{
			Type cache = ResolveType("Pelratia.AdvancedServices.Core.ClientDataCache");
			foreach (string name in new[] { "timesheetActivities", "leaveDescriptions", "vehicles" })
			{
				FieldInfo field = cache?.GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
				if (field == null)
				{
					continue;
				}
				var collection = (System.Collections.IList)Activator.CreateInstance(field.FieldType);
				Type itemType = PayloadSerializer.ItemTypeOf(field.FieldType);
				foreach (XElement record in Records(itemType.Name))
				{
					collection.Add(PayloadSerializer.ToObject(record, itemType));
				}
				field.SetValue(null, collection);
			}
		}

		/// <summary>The records named so (the element name, i.e. the type's simple name), in load/save order.</summary>
		public List<XElement> Records(string name)
		{
			lock (sync)
			{
				return records.TryGetValue(name, out List<XElement> list) ? list.ToList() : new List<XElement>();
			}
		}

		public void Add(XElement record)
		{
			lock (sync)
			{
				string name = record.Name.LocalName;
				if (!records.TryGetValue(name, out List<XElement> list))
				{
					records[name] = list = new List<XElement>();
				}
				list.Add(record);
			}
		}

		/// <summary>Replaces the first record of the same name that matches (or adds it when none does).</summary>
		public void Save(XElement record, Func<XElement, bool> same)
		{
			lock (sync)
			{
				string name = record.Name.LocalName;
				if (!records.TryGetValue(name, out List<XElement> list))
				{
					records[name] = list = new List<XElement>();
				}
				int index = list.FindIndex(r => same(r));
				if (index >= 0)
				{
					list[index] = record;
				}
				else
				{
					list.Add(record);
				}
			}
		}

		public int Remove(string name, Func<XElement, bool> predicate)
		{
			lock (sync)
			{
				return records.TryGetValue(name, out List<XElement> list) ? list.RemoveAll(r => predicate(r)) : 0;
			}
		}

		/// <summary>A new id for a record a client saves without one.</summary>
		public long NewId()
		{
			lock (sync)
			{
				return ++nextId;
			}
		}

		#endregion

		#region Users and sessions

		/// <summary>The user whose user name or e-mail address is the given one (without regard to case), or null.</summary>
		public UserRecord FindUser(string nameOrEmail)
		{
			if (string.IsNullOrEmpty(nameOrEmail))
			{
				return null;
			}
			return Users.FirstOrDefault(u => string.Equals(u.UserName, nameOrEmail.Trim(), StringComparison.OrdinalIgnoreCase)
				|| string.Equals(u.EmailAddress, nameOrEmail.Trim(), StringComparison.OrdinalIgnoreCase));
		}

		public SessionRecord StartSession(UserRecord user)
		{
			var session = new SessionRecord { SessionId = Guid.NewGuid().ToString(), User = user, Started = DateTime.UtcNow };
			lock (sync)
			{
				sessions[session.SessionId] = session;
			}
			return session;
		}

		public SessionRecord FindSession(string sessionId)
		{
			if (string.IsNullOrEmpty(sessionId))
			{
				return null;
			}
			lock (sync)
			{
				return sessions.TryGetValue(sessionId, out SessionRecord session) ? session : null;
			}
		}

		public void EndSession(string sessionId)
		{
			if (string.IsNullOrEmpty(sessionId))
			{
				return;
			}
			lock (sync)
			{
				sessions.Remove(sessionId);
			}
		}

		#endregion
	}

	/// <summary>A user the stand-in accepts at sign-in (a server record: the clients never see the password).</summary>
	public class UserRecord
	{
		public string UserName { get; set; }

		public string EmailAddress { get; set; }

		public string Password { get; set; }

		public int CompanyId { get; set; }

		public string FullName { get; set; }

		/// <summary>The staff member's id in the HR records (HumanResourcesHub's users).</summary>
		public long StaffId { get; set; }

		/// <summary>The driver's id where the user is a driver.</summary>
		public long DriverId { get; set; }

		public long UserId { get; set; }

		/// <summary>The sign-in operations this user may use (names of IAuthenticationService operations); empty for all.</summary>
		public List<string> Operations { get; } = new List<string>();

		/// <summary>Any other attributes, for handlers that need more of the user.</summary>
		public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static UserRecord FromXml(XElement element)
		{
			var user = new UserRecord
			{
				UserName = (string)element.Attribute("UserName"),
				EmailAddress = (string)element.Attribute("EmailAddress"),
				Password = (string)element.Attribute("Password"),
				CompanyId = (int?)element.Attribute("CompanyId") ?? 0,
				FullName = (string)element.Attribute("FullName"),
				StaffId = (long?)element.Attribute("StaffId") ?? 0,
				DriverId = (long?)element.Attribute("DriverId") ?? 0,
				UserId = (long?)element.Attribute("UserId") ?? 0
			};
			string operations = (string)element.Attribute("Operations");
			if (!string.IsNullOrEmpty(operations))
			{
				user.Operations.AddRange(operations.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries));
			}
			foreach (XAttribute attribute in element.Attributes())
			{
				user.Attributes[attribute.Name.LocalName] = attribute.Value;
			}
			return user;
		}
	}

	/// <summary>A company of the data file (a server record).</summary>
	public class CompanyRecord
	{
		public int CompanyId { get; set; }

		public string Name { get; set; }

		public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static CompanyRecord FromXml(XElement element)
		{
			var company = new CompanyRecord
			{
				CompanyId = (int?)element.Attribute("CompanyId") ?? 0,
				Name = (string)element.Attribute("Name")
			};
			foreach (XAttribute attribute in element.Attributes())
			{
				company.Attributes[attribute.Name.LocalName] = attribute.Value;
			}
			return company;
		}
	}

	public class SessionRecord
	{
		public string SessionId { get; set; }

		public UserRecord User { get; set; }

		public int CompanyId => User.CompanyId;

		public DateTime Started { get; set; }
	}
}
