/*
 * Reads load amendment settings from a flat key/value string, as in
 * {"LoadId":"L1","VehicleReg":"AB12"}, giving LoadId L1 and Registration AB12. Any failure is
 * logged and yields null.
 */
using System;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Drivers
{
    public class LoadAmendmentParameters
    {
        #region Class members
        public String LoadId { get; set; }
        public DateTime? LoadDate { get; set; }
        public string Registration { get; set; }
        public string DriverId { get; set; }
        #endregion

        #region object initializer
        /// <summary>
        /// Text fields start empty, so keys absent from the input read as "" rather than null;
        /// LoadDate stays null.
        /// </summary>
        public LoadAmendmentParameters()
        {
            LoadId = "";
            Registration = "";
            DriverId = "";
        }

        #endregion

        #region static parse
        public static LoadAmendmentParameters Parse(string arg)
        {
            try
            {
                var result = new LoadAmendmentParameters();

                // Braces and quotes are stripped, pairs split on commas, and keys split on the
                // first colon; unknown keys are ignored.
                foreach (var token in arg.Replace("{", "").Replace("}", "").Replace("\"", "").Split(','))
                {
                    var key = token.Split(':')[0];
                    // Only the text between the first and second colon is kept, and a token
                    // without a colon throws, which is logged and returns null.
                    var value = token.Split(':')[1];

                    switch (key)
                    {
                        case "LoadDate":
                            result.LoadDate = DateFunctions.GetDateFromUkFormatString(value);
                            break;
                        case "LoadId":
                            result.LoadId = value;
                            break;
                        case "DriverId":
                            result.DriverId = value;
                            break;
                        case "VehicleReg":
                            result.Registration = value;
                            break;
                    }
                }
                
                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return null;
            }
        }
        #endregion
    }
}
