using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Pelratia.Base
{
    /// <summary>
    /// Turns objects into XML (XmlSerializer) and back, and packs that XML for the services:
    /// the compressed form is the UTF-8 XML gzipped and written as Base64 text.
    /// </summary>
    public static class CompressionManager
    {
        #region Compression

        /// <summary>
        /// Gzips the text (UTF-8) and returns it as Base64.
        /// </summary>
        public static string Compress(string text)
        {
            if (text == null)
                return null;

            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress, true))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Reads Base64 gzipped text back into the original text.
        /// </summary>
        public static string Decompress(string compressedText)
        {
            if (string.IsNullOrEmpty(compressedText))
                return compressedText;

            byte[] bytes = Convert.FromBase64String(compressedText);
            using (var input = new MemoryStream(bytes))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        #endregion

        #region Serialisation

        /// <summary>
        /// Serialises the instance to XML text.
        /// </summary>
        public static string SerializeTypeToString<T>(T instance)
        {
            if (instance == null)
                return null;

            var serializer = new XmlSerializer(SerialisedType(instance));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, instance);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Reads XML text written by SerializeTypeToString back into an instance.
        /// </summary>
        public static T DeserializeTypeFromString<T>(string xml)
        {
            return DeserializeTypeFromString<T>(xml, new XmlSerializer(typeof(T)));
        }

        /// <summary>
        /// Reads XML text into an instance with the serializer given (for example one with its own
        /// default namespace).
        /// </summary>
        public static T DeserializeTypeFromString<T>(string xml, XmlSerializer serializer)
        {
            if (string.IsNullOrEmpty(xml))
                return default(T);

            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serialises the instance and compresses the XML.
        /// </summary>
        public static string ToCompressedString<T>(T instance)
        {
            return Compress(SerializeTypeToString<T>(instance));
        }

        /// <summary>
        /// Reads a compressed string made by ToCompressedString back into an object.
        /// </summary>
        public static T ObjectFromCompressedXml<T>(string compressedXml)
        {
            return DeserializeTypeFromString<T>(Decompress(compressedXml));
        }

        /// <summary>
        /// Reads a compressed collection into the collection class given.
        /// </summary>
        public static TCollection ObjectCollectionFromCompressedXml<TCollection>(this string compressedXml)
        {
            return DeserializeTypeFromString<TCollection>(Decompress(compressedXml));
        }

        /// <summary>
        /// Reads a compressed collection into an ObservableCollection of its items. An empty
        /// string gives an empty collection.
        /// </summary>
        public static ObservableCollection<T> ObservableCollectionFromCompressedXml<T>(this string compressedXml)
        {
            return DeserializeTypeFromString<ObservableCollection<T>>(Decompress(compressedXml)) ?? new ObservableCollection<T>();
        }

        /// <summary>
        /// Decompresses the XML and returns its root element, for callers that read the elements
        /// themselves.
        /// </summary>
        public static XElement XElementCollectionFromCompressedXml(string compressedXml)
        {
            string xml = Decompress(compressedXml);
            if (string.IsNullOrEmpty(xml))
                return null;

            return XElement.Parse(xml);
        }

        /// <summary>
        /// Makes a deep copy by serialising the instance and reading it back.
        /// </summary>
        public static T Clone<T>(T instance)
        {
            if (instance == null)
                return default(T);

            var serializer = new XmlSerializer(instance.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, instance);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// The declared type, unless it can't be serialised as such (object, an interface or an
        /// abstract class), when the instance's own type is used.
        /// </summary>
        private static Type SerialisedType<T>(T instance)
        {
            Type type = typeof(T);
            if (type == typeof(object) || type.IsInterface || type.IsAbstract)
                return instance.GetType();

            return type;
        }

        #endregion
    }
}
