/*
 * Decides whether an Android package is installed, then either launches it or opens its store
 * listing. Each parameterless Open method passes a fixed package id to
 * OpenApplicationOrRedirectToStore, which checks installation first and then launches or
 * redirects. With a null PelratiaEnvironment.Context, no method here opens anything.
 * OpenPelratiaNavigation also forwards navigation data as intent extras and, unlike the others,
 * catches no exceptions.
 */
using Android.Content;
using Android.Widget;
using Pelratia.Base.Support;
using System;
using Android.Net;
using Pelratia.AdvancedServices.DataClient;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.ApplicationSwitcher))]
namespace Pelratia.Base.Support
{
	public class ApplicationSwitcher : IApplicationSwitcher
	{
		public bool IsApplicationInstalled(string name)
		{
			// Starts false, so a null context or any failure reports the package as not installed.
			bool installed = false;

			try
			{
				if (PelratiaEnvironment.Context != null)
				{
					// Throws NameNotFoundException when the package is absent, which is the
					// expected not-installed path and is not logged.
					PelratiaEnvironment.Context.PackageManager.GetPackageInfo(name, 0);
					installed = true;
				}
			}
			catch (Android.Content.PM.PackageManager.NameNotFoundException)
			{
			}
			catch (System.Exception ex)
			{
				// Unexpected failures are logged but still report not installed, which sends
				// callers to the store page.
				ErrorLogger.WriteLog(ex);
			}

			return installed;
		}

		public void OpenStorePage(string name)
		{
			try
			{
				if (PelratiaEnvironment.Context != null)
				{
					try
					{
						// The market scheme needs a store app; without one, the web page is opened
						// instead.
						Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" +  name));
						PelratiaEnvironment.Context.StartActivity(intent);
					}
					catch (ActivityNotFoundException)
					{
						// If no browser can handle this either, the second
						// ActivityNotFoundException reaches the outer catch and is only logged.
						Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + name));
						PelratiaEnvironment.Context.StartActivity(intent);
					}
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void OpenApplication(string name)
		{
			try
			{
				if (PelratiaEnvironment.Context != null)
				{
					// Null when the package has no launchable activity or is missing, in which
					// case nothing opens.
					Intent sendIntent = PelratiaEnvironment.Context.PackageManager.GetLaunchIntentForPackage(name);
					if (sendIntent != null)
						PelratiaEnvironment.Context.StartActivity(sendIntent);
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void OpenApplicationOrRedirectToStore(string name)
		{
			// Installation and launch are checked separately: an installed package with no
			// launchable activity opens nothing and never falls back to the store.
			if (IsApplicationInstalled(name))
			{
				OpenApplication(name);
			}
			else
			{
				OpenStorePage(name);
			}
		}

		public void OpenFleetDrive()
		{
			// Each of these wrappers differs only in the package id it passes.
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.behaviourhub");
		}

		public void OpenManifests()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.manifesthub");
		}

		public void OpenMtSmart()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.locationtracker");
		}

		public void OpenSmartDrive()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.drivertraininghub");
		}

		public void OpenSubcontractors()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.subcontractorhub");
		}

		public void OpenTrackAndTrace()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.customerserviceshub");
		}

		public void OpenTracking()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.applicationhub");
		}

		public void OpenVehicleChecks()
		{
			OpenApplicationOrRedirectToStore("com.pelratia.advancedservices.inspectionshub");
		}

		public void OpenPelratiaNavigation(string navigationCriteria)
		{
			// With no try/catch here, decoding or launch errors propagate to the caller instead of
			// being logged.
			if (PelratiaEnvironment.Context != null)
			{
				// The argument is compressed XML; it is decoded here only to extract the address
				// list, while the original string is passed on unchanged.
				Pelratia.AdvancedServices.Navigation.NavigationCriteria navCriteria = CompressionManager.ObjectFromCompressedXml<Pelratia.AdvancedServices.Navigation.NavigationCriteria>(navigationCriteria);

				// Decoding happens before this check, so a malformed string throws even when only
				// the store page would open.
				if (IsApplicationInstalled("com.pelratia.advancedservices.satnavhub"))
				{
					Intent sendIntent = PelratiaEnvironment.Context.PackageManager.GetLaunchIntentForPackage("com.pelratia.advancedservices.satnavhub");
					// An installed app with no launch intent returns silently and does not fall
					// back to the store.
					if (sendIntent == null)
						return;
					// NewTask and ClearTask start the navigation app fresh, discarding any task it
					// already had.
					sendIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
					sendIntent.PutExtra("NavigationCriteria", navigationCriteria);
					// The address list goes out as a compressed ObservableCollection, separately
					// from the full criteria string.
					sendIntent.PutExtra("NavigationAddressCollection", CompressionManager.ToCompressedString<System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationAddress>>(Pelratia.Base.ObjectModel.CollectionMethods.ToObservableCollection(navCriteria.NavigationAddressCollection)));

					if (sendIntent != null)
						PelratiaEnvironment.Context.StartActivity(sendIntent);
				}
				else
				{
					OpenStorePage("com.pelratia.advancedservices.satnavhub");
				}
			}
		}
	}
}
