/*
 * Holds a named command template, keeping the raw command text and a parsed GTGBCCommand view of
 * its comma-separated fields. PopulateTargetCommand splits an input command, copies positional
 * fields into TargetCommand and, when every conversion succeeds, stores the input as
 * TemplateContent; a conversion failure instead clears a flag that the TargetCommand business rule
 * reads. InitializeBusinessRules registers that rule and one requiring a nonempty TemplateName.
 * UserCompanyName, CompanyCode and TargetCommand are excluded from XML, so after loading only the
 * template text fields carry the command.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TrackerConfiguration;

namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// QueclinkDeploymentTemplate .
    /// </summary>
    public class QueclinkDeploymentTemplate : CompanyDataObject
    {
        #region Member Variables

        private string templateContent;
        private string secondaryTemplateContent;
        private string templateName;
        private string userCompanyName;
        private string companyCode;
        private GTGBCCommand targetCommand;

        #endregion

        #region Properties

        public string TemplateContent
        {
            get
            {
                return this.templateContent;
            }

            set
            {
                if (OnPropertyChanging(this.templateContent, value))
                {
                    this.templateContent = value;
                    this.OnValidateProperty("TemplateContent");
                    this.OnPropertyChanged("TemplateContent");
                }
            }
        }

        public string SecondaryTemplateContent
        {
            get
            {
                return this.secondaryTemplateContent;
            }

            set
            {
                if (OnPropertyChanging(this.secondaryTemplateContent, value))
                {
                    this.secondaryTemplateContent = value;
                    this.OnValidateProperty("SecondaryTemplateContent");
                    this.OnPropertyChanged("SecondaryTemplateContent");
                }
            }
        }

        public string TemplateName
        {
            get
            {
                return this.templateName;
            }

            set
            {
                if (OnPropertyChanging(this.templateName, value))
                {
                    this.templateName = value;
                    this.OnValidateProperty("TemplateName");
                    this.OnPropertyChanged("TemplateName");
                }
            }
        }

        [XmlIgnore()]
        public string UserCompanyName
        {
            get
            {
                return this.userCompanyName;
            }

            set
            {
                if (OnPropertyChanging(this.userCompanyName, value))
                {
                    this.userCompanyName = value;
                    this.OnValidateProperty("UserCompanyName");
                    this.OnPropertyChanged("UserCompanyName");
                }
            }
        }

        [XmlIgnore()]
        public string CompanyCode
        {
            get
            {
                return this.companyCode;
            }

            set
            {
                if (OnPropertyChanging(this.companyCode, value))
                {
                    this.companyCode = value;
                    this.OnValidateProperty("CompanyCode");
                    this.OnPropertyChanged("CompanyCode");
                }
            }
        }

        [XmlIgnore()]
        public GTGBCCommand TargetCommand
        {
            // Created on first read, so this getter does not return null even after null is
            // assigned; PopulateTargetCommand relies on this when it writes fields.
            get
            {
                if ( targetCommand == null)
                    targetCommand = new GTGBCCommand();

                return this.targetCommand;
            }

            set
            {
                if (OnPropertyChanging(this.targetCommand, value))
                {
                    this.targetCommand = value;
                    this.OnValidateProperty("TargetCommand");
                    this.OnPropertyChanged("TargetCommand");
                }
            }
        }

        #endregion

        #region Constructors
        public QueclinkDeploymentTemplate()
        {
            // Defaults go straight to fields between BeginInitialize and EndInitialize, bypassing
            // the setters' guard, validation and notification calls.
            base.BeginInitialize();
            this.templateContent = "";
            // The GenerateTail result fills the {0} slot, the last comma field of this default
            // secondary command; templateName is left null, so ValidateName fails until a name is
            // set.
            this.secondaryTemplateContent = string.Format( "AT+GTNMD=gl500,7,80,50,6,10,10,,,{0}", GTGBCCommand.GenerateTail());
            base.EndInitialize();
        }

        #endregion

        #region Persistence
        public override void InitializeBusinessRules()
        {
		    // Base rules are registered first; the two added here are keyed by the property names
		    // they report against.
		    base.InitializeBusinessRules();
            this.AddBusinessRule( new BusinessRule("TemplateName", "You must specify a template name.", new DelegateBusinessRule(this.ValidateName)));
            this.AddBusinessRule(new BusinessRule("TargetCommand", "The command syntax is invalid.", new DelegateBusinessRule(this.ValidateCommand)));
        }

        private bool ValidateName()
        {
            // Fails for null or an empty string; a name of only spaces passes.
            return ( !string.IsNullOrEmpty(this.templateName ) );
        }

        /// <summary>
        /// Starts true, so the TargetCommand rule passes until PopulateTargetCommand meets a
        /// conversion error; the next successful call sets it back to true.
        /// </summary>
        private bool isCommandSyntaxValid = true;

        private bool ValidateCommand()
        {
            return isCommandSyntaxValid;
        }

        public void PopulateTargetCommand(string inputCommand )
        { 
            // inputCommand must not be null: this Split runs outside the try, so a
            // NullReferenceException reaches the caller instead of clearing isCommandSyntaxValid.
            string[] tmpArray = inputCommand.Split(',');
            try
            {

                // With fewer than 25 fields nothing is copied, yet the command still counts as
                // valid and becomes TemplateContent; a 10-field string, for example, leaves
                // TargetCommand unchanged.
                if (tmpArray.Count() >= 25)
                {
                    // Takes the text after the last '=' in the first field, so "X=Y" gives Y and a
                    // field with no '=' is taken whole; fields 3, 4 and 19 are never read.
                    TargetCommand.DevicePassword = tmpArray[0].Split('=').LastOrDefault();
                    TargetCommand.MobileNumber = tmpArray[1];
                    TargetCommand.DeviceName = tmpArray[2];
                    TargetCommand.EventMask = tmpArray[5];
                    TargetCommand.GpsFixDelay = tmpArray[6];
                    // Convert.ToInt32 here and at fields 11, 13 and 26 throws on empty or
                    // non-numeric text; fields assigned before the failing one keep their new
                    // values.
                    TargetCommand.StartMode = Convert.ToInt32(tmpArray[7]);
                    TargetCommand.WeekSelection = tmpArray[8];
                    TargetCommand.SpecifiedTimeOfDay = tmpArray[9];
                    TargetCommand.IntervalHoursWakeup = tmpArray[10];
                    TargetCommand.ReportFrequency = Convert.ToInt32(tmpArray[11]);
                    // Flag fields are true only for exactly "1"; "0", an empty field or any other
                    // text gives false.
                    TargetCommand.ContinuousMode = (tmpArray[12] == "1");
                    TargetCommand.ContinuousSendInterval = Convert.ToInt32(tmpArray[13]);
                    TargetCommand.BatteryLowPercent = tmpArray[14];
                    TargetCommand.SensorEnable = (tmpArray[15] == "1");
                    TargetCommand.GsmReport = tmpArray[16];
                    TargetCommand.ReportDestinationMode = tmpArray[17];
                    TargetCommand.TemperatureReportMode = tmpArray[18];
                    TargetCommand.AGpsMode = tmpArray[20];
                    TargetCommand.GpsRetryInterval = tmpArray[21];
                    TargetCommand.ResendInterval = tmpArray[22];
                    TargetCommand.BatteryType = tmpArray[23];
                    TargetCommand.ReportComponentMask = tmpArray[24];

                    // Fields 25 and 26 are read only when at least 27 fields are present; a
                    // 26-field command skips both.
                    if (tmpArray.Count() >= 27)
                    {
                        TargetCommand.LocationReportMode = ( tmpArray[25] == "1" );
                        TargetCommand.GNSSTimeout = Convert.ToInt32(tmpArray[26]);
                    }
                }

                isCommandSyntaxValid = true;
                // Assigned through the property and only after every conversion succeeded, so a
                // failed parse leaves the previous TemplateContent in place.
                this.TemplateContent = inputCommand;
            }
            catch 
            {
                // The TargetCommand business rule now fails until a later call parses without
                // error.
                isCommandSyntaxValid = false;
            }
        }
        #endregion
    }
}
