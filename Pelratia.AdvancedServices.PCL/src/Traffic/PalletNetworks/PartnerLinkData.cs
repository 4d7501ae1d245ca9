/*
 * Holds one transfer identifier on a company data object, passing each assignment through the base
 * class's change hooks so that a change can be refused, validated and announced.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class PartnerLinkData : CompanyDataObject
    {
        private Int64 jobStageNetworkTransferId;
        //C# will Init Class members to the type default as below.
        //String => Null           Numeric => 0          Boolean => False
       
        public Int64 JobStageNetworkTransferId
       {
           get { return jobStageNetworkTransferId; }
           set 
           {
               // The new value is stored only when this check returns true; otherwise the old
               // value stays and no validation or notification runs.
               if (OnPropertyChanging(jobStageNetworkTransferId, value))
               {
                   jobStageNetworkTransferId = value;
                   // Validation runs after the field is updated, so it sees the new value, and
                   // before listeners are told of the change.
                   OnValidateProperty("JobStageNetworkTransferId");
                   OnPropertyChanged("JobStageNetworkTransferId");

               }
           }
        }


}
}
