/*
 * Holds the single process-wide QuickBooks OAuth 2 session: it builds the consent URL, swaps the
 * returned code for a token through WebRequest, and logs out automatically on a timer. DataManager
 * reads Current.Token for every request, so requests are made with whatever token this holds at
 * the time.
 */
namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class OAuth
	{
		private const string AuthorizationUrl = "https://appcenter.intuit.com/connect/oauth2";

		public const string AccessTokenUrl = "https://oauth.platform.intuit.com/oauth2/v1/tokens/bearer";

		private const string Scope = "com.intuit.quickbooks.accounting openid email profile phone address";
		
		public const string CallbackUrl = "https://www.accounts-callback.example";

		#region Public properties

		/// <summary>
		/// True once the token has a non-empty key; a failed swap clears the key, so this turns
		/// false.
		/// </summary>
		public bool IsAuthenticated
		{
			get
			{
				return string.IsNullOrEmpty(token.TokenKey) == false;
			}
		}

		public Token Token
		{
			get
			{
				return token;
			}
		}

		public static OAuth Current
		{
			get
			{
				return current;
			}
		}

		#endregion

		#region Private fields

		private Token token = new Token();

		private static OAuth current = new OAuth();
		
		private System.Timers.Timer timer;
		
		#endregion

		#region Constructors OnLine
									
		private OAuth()
		{
			timer = new System.Timers.Timer();
			timer.Elapsed += Timer_Elapsed;
		}
		
		/// <summary>
		/// Raised on a timer thread, not the caller's, when the interval elapses.
		/// </summary>
		private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			Logout();
		}


		#endregion

		#region Methods


		public void Logout()
		{
			timer.Stop();
			
			// Replaces the whole token rather than clearing its fields, so values set on the old
			// token are not carried over.
			token = new Token();
		}
		
		public string AuthorizationURL()
		{
			return AuthorizationUrl +
				"?response_type=code" +
				"&client_id=" + token.ClientId +
				"&redirect_uri=" + System.Web.HttpUtility.UrlEncode(CallbackUrl) +
				"&scope=" + Scope +
				"&state=" + System.Web.HttpUtility.UrlEncode(token.State);
		}
		
		public void GetAccessToken(string tokenKey, string state, string realmId)
		{
			var tokenSwapped = WebRequest.SwapToken(tokenKey, state, realmId);

			if (tokenSwapped)
			{
                const double secondsInHour = 3600;

                //Token expires after an hour. To avoid having to click on authorize, we automatically log the user out after half that time.
                timer.Interval = (secondsInHour * 1000) / 2;
				timer.Start();
			}
			else
			{
				token.TokenKey = "";
			}
		}

		#endregion
		
	}
}
