/*
 * Fetches data over HTTP and turns the XML replies into simple record types. Initialize starts a
 * one-time background load of a no-service list into a shared static list, which
 * NoServiceCollection exposes. FetchPalletLocationScan calls an endpoint the caller supplies, on
 * demand. Both go through GetData, which issues a GET, and GetResponse, which wraps HTTP error
 * replies in a Response instead of throwing and returns null when no reply arrived.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Xml.Serialization;
using System.Threading.Tasks;

using Pelratia.Base;
using Pelratia.Base.Xml;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
	public static class DataManager
	{
		/// <summary>
		/// This flag is set before the background task starts, so later calls return at once even
		/// while the first load is still running.
		/// </summary>
		private static bool isInitialized = false;
		/// <summary>
		/// The background task fills this list in place. Readers see it empty until the load
		/// finishes, and it stays empty if the load fails.
		/// </summary>
		private static readonly List<GetNoService> noServiceCollection = new List<GetNoService>();

		public static void Initialize()
		{
			if (!isInitialized)
			{
				isInitialized = true;

				Task.Factory.StartNew(() =>
				{
					noServiceCollection.Clear();
					InitializeNoService();
				});
			}
		}

		public static List<GetNoService> NoServiceCollection
		{
			get { return noServiceCollection; }
		}

		private static void InitializeNoService()
		{
			var response = GetData(new Uri($"http://uat.uk.pallit.co.uk/depotcustomer.asmx/GetNoServiceList"));
			// A null response means no HTTP reply arrived, so the list is left empty.
			if (response == null)
				return;

			var serializer = new XmlSerializer(typeof(List<GetNoService>), "http://tempuri.org/");
			var list = CompressionManager.DeserializeTypeFromString<List<GetNoService>>(response.Body, serializer);

			noServiceCollection.AddRange(list);
		}

		public static List<PalletLocationScan> FetchPalletLocationScan(string url, string username, string password)
		{
			var resultList = new List<PalletLocationScan>();

			// The credentials go in the query string, URL-encoded so that characters such as & or
			// = inside them do not split the parameters.
			var response = GetData(new Uri($"{url}/PalletLocationScan?username={HttpUtility.UrlEncode(username)}&password={HttpUtility.UrlEncode(password)}"));
			if (response != null && response.StatusCode == HttpStatusCode.OK)
			{
				var xml = new XmlDocument();
				// A null resolver stops the parser from fetching any external DTDs or entities the
				// reply references.
				xml.XmlResolver = null;
				xml.LoadXml(response.Body);

				// ChildNodes[1] is the document's second top-level node, which is the root element
				// when the reply begins with an XML declaration. Each child element of that root
				// becomes one PalletLocationScan.
				foreach (XmlElement xmlLocationScan in xml.ChildNodes[1].ChildNodes)
				{
					resultList.Add(new PalletLocationScan
					{
						Name = xmlLocationScan.GetValue<string>("Name"),
						Sequence = xmlLocationScan.GetValue<string>("Sequence"),
						Code = xmlLocationScan.GetValue<string>("Code"),
						ScanType = xmlLocationScan.GetValue<string>("ScanType")
					});
				}
			}

			return resultList;
		}

		public static Response GetData(Uri uri)
		{
			var request = (HttpWebRequest)WebRequest.Create(uri.ToString());
			var content = new byte[0];

			request.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
			request.Accept = "application/json";
			request.Method = "GET";
			request.UserAgent = "Pelratia TMS Go!";
			request.ContentLength = content.Length;
			request.ContentType = "application/xml";

			return GetResponse(request);
		}

		private static Response GetResponse(HttpWebRequest request)
		{
			try
			{
				using (var response = request.GetResponse())
				{
					return new Response((HttpWebResponse)response);
				}
			}
			catch (WebException wex)
			{
				// A missing response means the failure was at the transport level, such as a
				// timeout, so there is nothing to wrap. HTTP error statuses do carry a response
				// and are wrapped below, so callers can check StatusCode.
				if (wex.Response == null)
					return null;

				using (var response = wex.Response)
				{
					return new Response((HttpWebResponse)response);
				}
			}
		}
	}
	/// <summary>
	/// The constructor sets every field to an empty string, so an element missing from the XML
	/// leaves "" rather than null after deserialization.
	/// </summary>
	[XmlType(Namespace = "urn:microsoft-dynamics-schemas/page/getnoservice")]
	[XmlRoot(ElementName = "GetNoService")]
	public class GetNoService
	{
		[XmlElement("Key")]
		public string Key { get; set; }

		[XmlElement("HubID")]
		public string HubId { get; set; }

		[XmlElement("PostCode")]
		public string Postcode { get; set; }

		[XmlElement("Service")]
		public string Service { get; set; }

		[XmlElement("subservice")]
		public string SubService { get; set; }

		[XmlElement("ServiceLetter")]
		public string ServiceLetter { get; set; }

		public GetNoService()
		{
			Key = "";
			HubId = "";
			Postcode = "";
			Service = "";
			SubService = "";
			ServiceLetter = "";
		}
	}


	[XmlRoot(ElementName = "usp_WS_DepotCustomer_PalletLocationScanResult")]
	public class PalletLocationScan
	{
		public string Name { get; set; }
		public string Sequence { get; set; }
		public string Code { get; set; }
		public string ScanType { get; set; }

		public PalletLocationScan()
		{
			Name = "";
			Sequence = "";
			Code = "";
			ScanType = "";
		}
	}
}
