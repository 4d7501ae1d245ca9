/*
 * Chooses and applies the app's UI culture and loads its localized strings. InitialiseLanguage
 * takes the culture from a saved language record or, if none is usable, from the device locale,
 * and sets it for the current thread and all future threads. It merges the shared resource table
 * and this assembly's table around the caller's callback, then overrides strings with jargon
 * entries for the same language. SetLocale saves a chosen culture and applies it the same way.
 * GetCurrentCultureInfo maps Android locale names to .NET cultures, with fallbacks ending at
 * English.
 */
using System;
using System.Collections;
using System.Threading;
using System.Resources;
using System.Globalization;
using Xamarin.Forms;
using Pelratia.Common;
using Pelratia.Common.Language;
using Pelratia.Base.Support.Language;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.PlatformLanguageManager))]
namespace Pelratia.Base.Support
{
	public class PlatformLanguageManager : IPlatformLanguageManager
	{
		public void InitialiseLanguage(System.Action action)
		{
			// Set back to true only after both resource merges succeed.
			ClientDataCache.LanguageLoaded = false;
			CultureInfo ci = null;

			try
			{
				Pelratia.AdvancedServices.Core.Language language = Pelratia.AdvancedServices.Core.Language.Fetch();
				// A missing, unsaved or region-less record falls back to the device locale; for
				// example, a saved RegionCode of "fr-FR" gives fr-FR directly.
				if (language == null || language.IsNew || String.IsNullOrEmpty(language.RegionCode))
				{
					ci = GetCurrentCultureInfo();
				}
				else
				{
					ci = new CultureInfo(language.RegionCode);
				}

				Thread.CurrentThread.CurrentCulture = ci;
				Thread.CurrentThread.CurrentUICulture = ci;
				// The Default properties make threads started later, including pool threads, use
				// the same culture.
				CultureInfo.DefaultThreadCurrentCulture = ci;
				CultureInfo.DefaultThreadCurrentUICulture = ci;
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}

			try
			{
				// The caller's action runs after the common resources are merged and before this
				// assembly's resources.
				Pelratia.AdvancedServices.Core.Application.LanguageManager.MergeAssemblyResource(Pelratia.Common.Language.Resources.ResourceManager);
				if (action != null)
					action();

				Pelratia.AdvancedServices.Core.Application.LanguageManager.MergeAssemblyResource(Pelratia.Base.Support.Language.Resources.ResourceManager);
				ClientDataCache.LanguageLoaded = true;
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}

			try
			{
				foreach (Jargon jargon in JargonCollection.Fill())
				{
					// Matching is on the two-letter language, so a jargon region "fr" applies to
					// both fr-FR and fr-CA. If ci is still null because the first block failed,
					// this throws and is logged, and no jargon is applied.
					if (ci.TwoLetterISOLanguageName == jargon.Region)
					{
						foreach (JargonItem item in jargon.ItemCollection)
						{
							CurrentLanguageManager.SetString(item.Name, item.Value);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void SetLocale(CultureInfo ci)
		{
			new Pelratia.AdvancedServices.Core.Language(ci.DisplayName, ci.TwoLetterISOLanguageName, ci.LCID).Save();

			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
			CultureInfo.DefaultThreadCurrentCulture = ci;
			CultureInfo.DefaultThreadCurrentUICulture = ci;
		}

		public CultureInfo GetLocale()
		{
			return Thread.CurrentThread.CurrentCulture;
		}

		public CultureInfo GetCurrentCultureInfo()
		{
			var netLanguage = "en";
			var androidLocale = Java.Util.Locale.Default;
			// Java locale names use underscores, so "en_GB" becomes "en-GB" before mapping.
			netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

			CultureInfo ci = null;
			try
			{
				ci = new CultureInfo(netLanguage);
			}
			catch (CultureNotFoundException)
			{
				// An unknown name is retried through the fallback map. Unmapped names such as
				// "xx-YY" come back unchanged, fail again and end at English.
				try
				{
					ci = new CultureInfo(ToDotnetFallbackLanguage(netLanguage));
				}
				catch (CultureNotFoundException)
				{
					ci = new CultureInfo("en"); // Finally default to English
				}
			}

			return ci;
		}

		private string AndroidToDotnetLanguage(string androidLanguage)
		{
			var netLanguage = androidLanguage;
			//Certain languages need to be converted to CultureInfo equivalent
			switch (androidLanguage)
			{
				case "ms-BN":   // "Malaysian (Brunei)" not supported .NET culture
				case "ms-MY":   // "Malaysian (Malaysia)" not supported .NET culture
				case "ms-SG":   // "Malaysian (Singapore)" not supported .NET culture
					netLanguage = "ms"; // closest supported
					break;
				case "in-ID":   // "Indonesian (Indonesia)" has different code in  .NET
					netLanguage = "id-ID"; // correct code for .NET
					break;
				case "gsw-CH":  // "Schwiizertüütsch (Swiss German)" not supported .NET culture
					netLanguage = "de-CH"; // closest supported
					break;
			}
			return netLanguage;
		}

		/// <summary>
		/// Fallback for cultures that are not available on the device.
		/// </summary>
		/// <returns>The fallback language.</returns>
		/// <param name="netLanguage">Net language.</param>
		private string ToDotnetFallbackLanguage(string netLanguage)
		{
			// Only a bare "gsw" is mapped; any other name is returned as given.
			if (netLanguage == "gsw")
				netLanguage = "de-CH";
			return netLanguage;
		}

		public IDictionaryEnumerator GetDictionaryEnumerator(ResourceManager manager, CultureInfo culture)
		{
			// createIfNotExists and tryParents are both true, so a culture without its own table
			// falls back to its parent, for example from de-CH to de and then to the neutral
			// resources.
			return manager.GetResourceSet(culture, true, true).GetEnumerator();
		}
	}
}
