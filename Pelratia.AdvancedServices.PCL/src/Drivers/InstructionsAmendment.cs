/*
 * Holds a set of field name/value changes for one stage of a job, together with who made them and
 * when, plus two update flags. ToLocalManifest turns it into a ManifestAmendment for the same
 * JobGuid and StageGuid and passes on only fields whose names are not in a fixed exclusion list.
 * It saves that amendment in the caller's transaction. The company, amended-by, date and flag
 * values are not carried over to the ManifestAmendment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Drivers
{
  public class InstructionsAmendment : BaseObject
  {
    #region Property storage variables

    private string jobGuid;
    private string stageGuid;
    /// <summary>
    /// Name/value pairs to apply, keyed by field name; created empty in the constructor.
    /// </summary>
    private NameValueItemCollection fieldsToAmend;
    private int companyId;
    private int amendedByCompany;
    private string amendedByUser;
    private DateTime amendedDateTime;
    private bool updateManifest;
    private bool updateLocalManifest;

    #endregion

    #region Define Properties

    public string JobGuid
    {
      get { return jobGuid; }
      set
      {
        if (OnPropertyChanging(jobGuid, value))
        {
          jobGuid = value;
          OnValidateProperty(nameof(JobGuid));
          OnPropertyChanged(nameof(JobGuid));
        }
      }
    }

    public string StageGuid
    {
      get { return stageGuid; }
      set
      {
        if (OnPropertyChanging(stageGuid, value))
        {
          stageGuid = value;
          OnValidateProperty(nameof(StageGuid));
          OnPropertyChanged(nameof(StageGuid));
        }
      }
    }

    public NameValueItemCollection FieldsToAmend
    {
      get { return fieldsToAmend; }
      set
      {
        if (OnPropertyChanging(fieldsToAmend, value))
        {
          fieldsToAmend = value;
          OnValidateProperty(nameof(FieldsToAmend));
          OnPropertyChanged(nameof(FieldsToAmend));
        }
      }
    }

    public int CompanyId
    {
      get { return companyId; }
      set
      {
        if (OnPropertyChanging(companyId, value))
        {
          companyId = value;
          OnValidateProperty(nameof(CompanyId));
          OnPropertyChanged(nameof(CompanyId));
        }
      }
    }

    public int AmendedByCompany
    {
      get { return amendedByCompany; }
      set
      {
        if (OnPropertyChanging(amendedByCompany, value))
        {
          amendedByCompany = value;
          OnValidateProperty(nameof(AmendedByCompany));
          OnPropertyChanged(nameof(AmendedByCompany));
        }
      }
    }

    public string AmendedByUser
    {
      get { return amendedByUser; }
      set
      {
        if (OnPropertyChanging(amendedByUser, value))
        {
          amendedByUser = value;
          OnValidateProperty(nameof(AmendedByUser));
          OnPropertyChanged(nameof(AmendedByUser));
        }
      }
    }

    public DateTime AmendedDatetime
    {
      get { return amendedDateTime; }
      set
      {
        if (OnPropertyChanging(amendedDateTime, value))
        {
          amendedDateTime = value;
          OnValidateProperty(nameof(AmendedDatetime));
          OnPropertyChanged(nameof(AmendedDatetime));
        }
      }
    }

    public bool UpdateManifest
    {
      get { return updateManifest; }
      set
      {
        if (OnPropertyChanging(updateManifest, value))
        {
          updateManifest = value;
          OnValidateProperty(nameof(UpdateManifest));
          OnPropertyChanged(nameof(UpdateManifest));
        }
      }
    }

    public bool UpdateLocalManifest
    {
      get { return updateLocalManifest; }
      set
      {
        if (OnPropertyChanging(updateLocalManifest, value))
        {
          updateLocalManifest = value;
          OnValidateProperty(nameof(UpdateLocalManifest));
          OnPropertyChanged(nameof(UpdateLocalManifest));
        }
      }
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Starts with an empty field collection so ToLocalManifest can iterate it without a null
    /// check.
    /// </summary>
    public InstructionsAmendment()
    {
      fieldsToAmend = new NameValueItemCollection();
    }

    /// <summary>
    /// Builds a new ManifestAmendment from the non-excluded fields and saves it, enlisting it in
    /// the given transaction first so its write commits or rolls back with the caller's other work.
    /// </summary>
    public void ToLocalManifest(IDbTransaction transaction)
    {
      ManifestAmendment manifestAmendment = new ManifestAmendment { JobGuid = jobGuid, StageGuid = stageGuid };

      // Field names that are never passed to the manifest amendment; any key found in this list is
      // dropped.
      List<String> facilityToAmend = new List<string>()
      {
        "AmendedBy",
        "AmendedByUser",
        "AmendedDateTime",
        "CancellationReason",
        "Cancelled",
        "ColAddBook",
        "CollectCountry",
        "Complete",
        "Confirmed",
        "Conformed",
        "DelAddBook",
        "DeliverCountry",
        "Distance",
        "EmailAddr",
        "EstDistance",
        "EstQuantity",
        "EstVolume",
        "EstWeight",
        "InvStatus",
        "JobAction",
        "JobNo",
        "LoadRef",
        "OrigDepot",
        "PODRecd",
        "RejectionReason",
        "RoutingCode",
        "StdJobKey"
      };
      foreach (NameValueItem nameValue in fieldsToAmend)
      {
        // List Contains uses ordinal, case-sensitive string equality, so a key such as jobno is
        // not excluded and is passed on.
        if (!facilityToAmend.Contains(nameValue.Key))
        {
          manifestAmendment.FieldsToAmend.Add(nameValue);
        }
      }

      // The amendment is saved even when every field was excluded, in which case it carries only
      // the job and stage GUIDs.
      manifestAmendment.AddToTransaction(transaction);
      manifestAmendment.Save();
    }

    #endregion
  }
}
