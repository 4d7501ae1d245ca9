// Stand-in server (see Program.cs): the back end's AuthenticationService. Accepts the users of the
// data file with their passwords and refuses everyone else; a sign-in starts a session and hands
// back the stand-in's own address as every server the client should use, in the compressed
// AuthenticationResponse that LoginModel reads.
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/AdvancedServices.Web/AuthenticationService.svc", "Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService")]
	public class AuthenticationServiceHandler : ServiceHandler
	{
		public const string RefusedMessage = "The user name or password is not correct.";

		private const string ResponseType = "Pelratia.AdvancedServices.Core.AspBridge.AuthenticationResponse";

		public string FetchMobileAuthentication(string userName, int companyId, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("FetchMobileAuthentication", userName, companyId, password);
		}

		public string AuthenticateMobileUser(string userName, int companyId, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("AuthenticateMobileUser", userName, companyId, password);
		}

		public string FetchAuthentication(string userName, int companyId, string password)
		{
			return SignIn("FetchAuthentication", userName, companyId, password);
		}

		public string AuthenticateUser(string userName, int companyId, string password)
		{
			return SignIn("AuthenticateUser", userName, companyId, password);
		}

		public string AuthenticateUsingEmailAddress(string emailAddress, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("AuthenticateUsingEmailAddress", emailAddress, 0, password);
		}

		public string AuthenticateSubcontractor(string emailAddress, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("AuthenticateSubcontractor", emailAddress, 0, password);
		}

		public string AuthenticateDriver(string emailAddress, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("AuthenticateDriver", emailAddress, 0, password);
		}

		public string AuthenticateStaff(string emailAddress, string password, string deviceInformationAsCompressedXml)
		{
			return SignIn("AuthenticateStaff", emailAddress, 0, password);
		}

		public void Logout(string sessionId)
		{
			Store.EndSession(sessionId);
		}

		public void LogoutDevice(string sessionId, string deviceInformationAsCompressedXml)
		{
			Store.EndSession(sessionId);
		}

		/// <summary>
		/// The user must be in the data file with this password (and, where the call names a
		/// company, of that company; where the user lists operations, one of them).
		/// </summary>
		private string SignIn(string operation, string userName, int companyId, string password)
		{
			UserRecord user = Store.FindUser(userName);
			bool accepted = user != null
				&& user.Password == password
				&& (companyId == 0 || companyId == user.CompanyId)
				&& (user.Operations.Count == 0 || user.Operations.Contains(operation));

			// AuthenticationResponseCodes.OK is 0 either way; a refusal carries the message the login page shows.
			var response = new XElement("AuthenticationResponse", new XElement("AuthenticationResponseCode", 0));
			if (!accepted)
			{
				response.Set("ValidSession", false).Set("Message", RefusedMessage);
				return Single(ResponseType, response, null);
			}

			SessionRecord session = Store.StartSession(user);
			response.Set("ValidSession", true)
				.Set("SessionId", session.SessionId)
				.Set("CompanyId", user.CompanyId)
				.Set("AccountStatus", "Normal")
				.Set("WebServer", Call.OwnUrl)
				.Set("ManpackServer", Call.OwnUrl)
				.Set("WarehouseServer", Call.OwnUrl)
				.Set("FinancialServer", Call.OwnUrl)
				.Set("Message", "");
			return Single(ResponseType, response, null);
		}
	}
}
