/*
 * Keeps one in-memory table of localized strings keyed by resource name, filled from resources
 * that the platform service enumerates for the device locale. InitializeResource clears the table
 * and loads this module's own resources. MergeAssemblyResource layers another assembly's resources
 * on top, so it must run after InitializeResource or the clear discards them. GetString and
 * SetString share the table, and InitializeReports adds report titles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
	/// <summary>
	/// 	Class that represents the LanguageManager for the AdvancedServices module of TMS.
	/// 	This class will handle the initialization of resources, reports, etc.
	/// </summary>
    public class LanguageManager : ILanguageManager
    {
        #region Properties

        public string RegionCode
        {
            get { return regionCode; }
            set { regionCode = value; }
        }
        private string regionCode;

        public Guid SiteId
        {
            get { return siteId; }
        }

        private Guid siteId = System.Guid.Empty;

        Dictionary<object, object> cachedValues;

        #endregion

        #region constructors

        public LanguageManager()
        {
            regionCode = "";
            cachedValues = new Dictionary<object, object>();
        }
        #endregion

        #region Methods

		public void InitializeResource()
	{
		   // Clearing first drops strings from earlier merges and SetString calls, so the table
		   // holds only this locale's module resources.
		   cachedValues.Clear();
		    var platformLanguageManager = DependencyService.Get<IPlatformLanguageManager>();
		    var resources = platformLanguageManager.GetDictionaryEnumerator(Pelratia.AdvancedServices.Core.LanguageSettings.ResourceManager, platformLanguageManager.GetLocale());
			MergeAssemblyResourceItems(resources);
        }

		public void MergeAssemblyResource(ResourceManager resourceManager)
	{
		    var platformLanguageManager = DependencyService.Get<IPlatformLanguageManager>();
			var resources = platformLanguageManager.GetDictionaryEnumerator(resourceManager, platformLanguageManager.GetLocale());
			MergeAssemblyResourceItems(resources);
    }

	private void MergeAssemblyResourceItems(System.Collections.IDictionaryEnumerator items)
	{
        if (items != null)
		{
			while (items.MoveNext())
			{
                // A key already present is overwritten through SetString with the value's string
                // form, so the last merged assembly wins for duplicate names.
                if (!cachedValues.Keys.Contains(items.Key.ToString()))
			        {
                    cachedValues.Add(items.Key, items.Value);
			        }
			        else
			        {
                    SetString(items.Key.ToString(), items.Value.ToString());
			        }
			    }
			}
			
		} 
        #endregion

        #region GetString + SetString

        public string GetString(string parameter)
        {
            if (cachedValues.Keys.Contains(parameter))
            {
                return cachedValues[parameter].ToString();
            }
            // Missing keys yield an empty string rather than null or an exception.
            return "";
        }

        public void SetString(string parameter, string value)
        {
            if (cachedValues.Keys.Contains(parameter))
            {
                cachedValues[parameter] = value;
            }
            else
            {
                cachedValues.Add(parameter, value);
            }
            
        }
        #endregion


        public void InitializeReports(IDictionary<string, string> initializationParameters)
        {
	        if (initializationParameters.Keys.Contains("ReportName") && initializationParameters.Keys.Contains("Title"))
	        {
		        var key = initializationParameters["ReportName"];
		        // Keeps the text after the last '/' and swaps ".rpt" for "Report", e.g.
		        // "Reports/Daily.rpt" becomes "DailyReport"; with no '/', LastIndexOf gives -1 and
		        // the whole name is used.
		        key = key.Substring(key.LastIndexOf('/')+1).Replace(".rpt", "Report");
		        // An existing entry is kept, so a title here never replaces a resource string with
		        // the same key.
		        if (!cachedValues.Keys.Contains(key))
		        {
			        cachedValues.Add(key, initializationParameters["Title"]);
		        }
	        }
        }
	}
}
