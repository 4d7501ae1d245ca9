// Stand-in server (see Program.cs): what a handler knows of the call it answers.
using System.Net;
using System.ServiceModel.Channels;

namespace Pelratia.Stubs.Server.Framework
{
	public class CallContext
	{
		/// <summary>The namespace of the SessionId/CompanyId headers that 001's ServiceMessageInspector adds.</summary>
		public const string HeaderNamespace = "Pelratia.AdvancedServices";

		public string Action { get; set; }

		public string Path { get; set; }

		/// <summary>The SessionId SOAP header, or null where the client sends none (sign-in calls).</summary>
		public string SessionId { get; set; }

		/// <summary>The CompanyId SOAP header, or null.</summary>
		public int? CompanyId { get; set; }

		public ServiceOperation Operation { get; set; }

		public object[] Arguments { get; set; }

		public HttpListenerRequest HttpRequest { get; set; }

		/// <summary>The stand-in's own address (the first --urls prefix), handed to clients as their server.</summary>
		public string OwnUrl { get; set; }

		public static CallContext FromMessage(Message request, HttpListenerRequest httpRequest, string ownUrl)
		{
			var call = new CallContext
			{
				HttpRequest = httpRequest,
				Path = httpRequest.Url.AbsolutePath,
				OwnUrl = ownUrl,
				Action = (httpRequest.Headers["SOAPAction"] ?? request.Headers.Action ?? "").Trim().Trim('"')
			};

			int index = request.Headers.FindHeader("SessionId", HeaderNamespace);
			if (index >= 0)
			{
				call.SessionId = request.Headers.GetHeader<string>(index);
			}
			index = request.Headers.FindHeader("CompanyId", HeaderNamespace);
			if (index >= 0 && int.TryParse(request.Headers.GetHeader<string>(index), out int companyId))
			{
				call.CompanyId = companyId;
			}
			return call;
		}
	}
}
