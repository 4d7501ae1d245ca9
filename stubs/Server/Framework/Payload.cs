// Stand-in server (see Program.cs): turns stored records (XmlSerializer XML of the project's
// business objects) into the strings the clients read, and clients' uploads back into records,
// through the project's own CompressionManager. The business types are found by name at run
// time, so the server builds whichever parts of 003 are built; a client only asks for a type
// that its own build (the same 003) holds.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Pelratia.Base;

namespace Pelratia.Stubs.Server.Framework
{
	public static class PayloadSerializer
	{
		private static readonly ConcurrentDictionary<Type, XmlSerializer> serializers = new ConcurrentDictionary<Type, XmlSerializer>();

		public static XmlSerializer For(Type type)
		{
			return serializers.GetOrAdd(type, t => new XmlSerializer(t));
		}

		public static Type Require(string typeName)
		{
			Type type = DataStore.ResolveType(typeName);
			if (type == null)
			{
				throw new StandInFault("The stand-in server cannot find the type " + typeName + " (not built).");
			}
			return type;
		}

		/// <summary>A record as an object of the given type.</summary>
		public static object ToObject(XElement record, Type type)
		{
			using (XmlReader reader = record.CreateReader())
			{
				return For(type).Deserialize(reader);
			}
		}

		/// <summary>An object as a record (its XmlSerializer XML).</summary>
		public static XElement ToRecord(object value)
		{
			var document = new XDocument();
			using (XmlWriter writer = document.CreateWriter())
			{
				For(value.GetType()).Serialize(writer, value);
			}
			XElement root = document.Root;
			root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
			return root;
		}

		/// <summary>CompressionManager.ToCompressedString&lt;T&gt; for a type known at run time.</summary>
		public static string Compress(object value, Type type)
		{
			MethodInfo method = typeof(CompressionManager).GetMethods(BindingFlags.Public | BindingFlags.Static)
				.First(m => m.Name == "ToCompressedString" && m.IsGenericMethodDefinition && m.GetParameters().Length == 1);
			return (string)Invoke(method.MakeGenericMethod(type), value);
		}

		/// <summary>CompressionManager.ObjectFromCompressedXml&lt;T&gt; for a type known at run time.</summary>
		public static object Decompress(string compressed, Type type)
		{
			MethodInfo method = typeof(CompressionManager).GetMethods(BindingFlags.Public | BindingFlags.Static)
				.First(m => m.Name == "ObjectFromCompressedXml" && m.IsGenericMethodDefinition && m.GetParameters().Length == 1);
			return Invoke(method.MakeGenericMethod(type), compressed);
		}

		private static object Invoke(MethodInfo method, object argument)
		{
			try
			{
				return method.Invoke(null, new[] { argument });
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		/// <summary>The collection type's items: its Add(T) parameter, or its IEnumerable&lt;T&gt;.</summary>
		public static Type ItemTypeOf(Type collectionType)
		{
			Type enumerable = collectionType.GetInterfaces().Concat(new[] { collectionType })
				.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
			if (enumerable != null)
			{
				return enumerable.GetGenericArguments()[0];
			}
			MethodInfo add = collectionType.GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType != typeof(object));
			return add?.GetParameters()[0].ParameterType ?? typeof(object);
		}

		/// <summary>A collection of the given type holding the records, compressed as the client reads it.</summary>
		public static string CompressCollection(Type collectionType, IEnumerable<XElement> records)
		{
			Type itemType = ItemTypeOf(collectionType);
			object collection = Activator.CreateInstance(collectionType);
			MethodInfo add = collectionType.GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(itemType));
			foreach (XElement record in records)
			{
				object item = ToObject(record, itemType);
				if (add != null)
				{
					add.Invoke(collection, new[] { item });
				}
				else
				{
					((IList)collection).Add(item);
				}
			}
			return Compress(collection, collectionType);
		}

		/// <summary>The items of a client's compressed collection, as records.</summary>
		public static List<XElement> DecompressCollection(string compressed, Type collectionType)
		{
			var records = new List<XElement>();
			object collection = Decompress(compressed, collectionType);
			if (collection is IEnumerable items)
			{
				foreach (object item in items)
				{
					records.Add(ToRecord(item));
				}
			}
			return records;
		}
	}

	/// <summary>Reading and writing the fields of a record (its child elements, as XmlSerializer writes them).</summary>
	public static class RecordExtensions
	{
		public static string Text(this XElement record, string field)
		{
			return record.Element(field)?.Value;
		}

		public static long Long(this XElement record, string field)
		{
			return long.TryParse(record.Text(field), NumberStyles.Integer, CultureInfo.InvariantCulture, out long value) ? value : 0;
		}

		public static int Int(this XElement record, string field)
		{
			return (int)record.Long(field);
		}

		public static bool Bool(this XElement record, string field)
		{
			return record.Text(field) == "true";
		}

		public static DateTime Date(this XElement record, string field)
		{
			string text = record.Text(field);
			return string.IsNullOrEmpty(text) ? DateTime.MinValue : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
		}

		/// <summary>Whether the record's date field lies within [from, to] (by day, where the bounds carry no time).</summary>
		public static bool DateWithin(this XElement record, string field, DateTime from, DateTime to)
		{
			DateTime date = record.Date(field);
			if (to.TimeOfDay == TimeSpan.Zero)
			{
				to = to.Date.AddDays(1).AddTicks(-1);
			}
			return date >= from && date <= to;
		}

		public static XElement Set(this XElement record, string field, object value)
		{
			string text = value is DateTime date ? XmlConvert.ToString(date, XmlDateTimeSerializationMode.RoundtripKind)
				: value is bool flag ? (flag ? "true" : "false")
				: Convert.ToString(value, CultureInfo.InvariantCulture);
			XElement element = record.Element(field);
			if (element == null)
			{
				record.Add(new XElement(field, text));
			}
			else
			{
				element.Value = text;
			}
			return record;
		}

		/// <summary>Company filter: records without a CompanyId field belong to every company.</summary>
		public static bool OfCompany(this XElement record, int companyId)
		{
			return record.Element("CompanyId") == null || companyId == 0 || record.Int("CompanyId") == companyId;
		}
	}
}
