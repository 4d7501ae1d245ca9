/*
 * Carries a company id and three manifest collections as change-tracked properties, and supplies a
 * static routine that writes load details and load routing from XML into the database. The static
 * routine reads only its two XML arguments, not the instance properties. It opens one transaction
 * and, for each load element, deletes the rows stored for that LoadId and inserts fresh ones,
 * details first and routing second. A failure in either pass rolls back both, and the error is
 * logged before it reaches the caller.
 */
using System;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Drivers;

public class ManifestWebResponse : Pelratia.Base.ObjectModel.BaseObject
{






	private int companyId;

	public int CompanyId
	{
		get
		{
			return companyId;
		}
		set
		{
			if (OnPropertyChanging(companyId, value))
			{
				companyId = value;
				OnValidateProperty("CompanyId");
				OnPropertyChanged("CompanyId");
			}
		}
	}







	private ManifestCollection manifestCollection;

	public ManifestCollection ManifestCollection
	{
		get
		{
			return manifestCollection;
		}
		set
		{
			if (OnPropertyChanging(manifestCollection, value))
			{
				manifestCollection = value;
				OnValidateProperty("ManifestCollection");
				OnPropertyChanged("ManifestCollection");
			}
		}
	}







	private ManifestLoadDetailsCollection manifestLoadDetailsCollection;

	public ManifestLoadDetailsCollection ManifestLoadDetailsCollection
	{
		get
		{
			return manifestLoadDetailsCollection;
		}
		set
		{
			if (OnPropertyChanging(manifestLoadDetailsCollection, value))
			{
				manifestLoadDetailsCollection = value;
				OnValidateProperty("ManifestLoadDetailsCollection");
				OnPropertyChanged("ManifestLoadDetailsCollection");
			}
		}
	}







	private ManifestLoadRoutingCollection manifestLoadRoutingCollection;

	public ManifestLoadRoutingCollection ManifestLoadRoutingCollection
	{
		get
		{
			return manifestLoadRoutingCollection;
		}
		set
		{
			if (OnPropertyChanging(manifestLoadRoutingCollection, value))
			{
				manifestLoadRoutingCollection = value;
				OnValidateProperty("ManifestLoadRoutingCollection");
				OnPropertyChanged("ManifestLoadRoutingCollection");
			}
		}
	}







	/// <summary>
	/// Expects each argument to be a container whose direct ManifestLoadDetails or
	/// ManifestLoadRouting children each carry a LoadId child; children with other names are
	/// ignored. A null argument skips that pass, so passing null for both begins and commits an
	/// empty transaction.
	/// </summary>
	public static void SaveLoadInformationWithXml(XElement manifestLoadDetailsCollectionXml, XElement manifestLoadRoutingCollectionXml)
	{
		try
		{



			// The coordinator is disposed when the using block ends, after the inner finally has
			// already called Finish.
			using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					// The transaction must be open before any command runs, because every Commit
					// call below is handed tc.Transaction.
					tc.BeginTransaction();

					// Save manifest load details
					if (manifestLoadDetailsCollectionXml != null)
					{
						// Each element is handled on its own, so a container with three load
						// elements issues three delete-and-insert rounds inside the same
						// transaction.
						foreach (XElement manifestLoadDetailsElement in manifestLoadDetailsCollectionXml.Elements("ManifestLoadDetails"))
						{
							const string LOAD_ID_REPLACE_EXPRESSION = "@LoadId";

							// Build statement to delete current manifest load details if it exists
							const string DELETE_MANIFEST_LOAD_DETAILS_QUERY = "DELETE FROM ManifestLoadDetails WHERE LoadId=@LoadId;";
							// LoadId is inlined as a quoted literal with single quotes doubled, so
							// O'Hara becomes 'O''Hara' and its quote stays inside the literal. If
							// the element has no LoadId child, Element returns null, reading Value
							// throws, and the whole batch rolls back.
							string deleteManiestLoadDetailsCommand = DELETE_MANIFEST_LOAD_DETAILS_QUERY.Replace(LOAD_ID_REPLACE_EXPRESSION, string.Format("'{0}'", manifestLoadDetailsElement.Element("LoadId").Value.Replace("'", "''")));

							// Commit statements by concatenating all xml statements into a single insert sql statement and to commit all of them in one db call
							const string MANIFEST_LOAD_DETAILS_QUERY = @"INSERT INTO [ManifestLoadDetails] ([Id],[CompanyId],[LoadId],[LoadRef],[Depot1Code],[Depot1Description],[Depot2Code],[Depot2Description],[CategoryCode],[CategoryDescription],[CategoryReference],[LoadDate],[LoadStartTime],[LoadEndDate],[LoadEndTime],[LoadOrder],[Shift],[LoadOrder2],[CarryOver],[UnitCode],[UnitName],[OwnVehicle],[DriverCode],[DriverName],[TrailerCode],[SubcontractorUnitCode],[SubcontractorUnitName],[RevenueLine1Description],[RevenueLine2Description],[SetPoint1],[SetPoint2],[SetPoint3],[LoadTotalQuantity],[LoadTotalDistance],[LoadTotalVolume],[LoadTotalWeight],[LoadNotes],[LoadInstructions]) VALUES ";
							// Receives the element, the insert prefix ending in VALUES,
							// ManifestLoadDetails.GenerateInsert to build the row values, the
							// delete built above, and the open transaction, so the delete and the
							// inserts share one transaction.
							SqlHelper.Commit(manifestLoadDetailsElement, MANIFEST_LOAD_DETAILS_QUERY, ManifestLoadDetails.GenerateInsert, deleteManiestLoadDetailsCommand, tc.Transaction, false);
						}
					}

					// Save manifest load routing
					if (manifestLoadRoutingCollectionXml != null)
					{
						// Runs only after every details element has been written; routing rows for
						// a LoadId are replaced the same way as the details rows.
						foreach (XElement manifestLoadRoutingElement in manifestLoadRoutingCollectionXml.Elements("ManifestLoadRouting"))
						{
							const string LOAD_ID_REPLACE_EXPRESSION = "@LoadId";

							// Build statement to delete current manifest load routing if it exists
							const string DELETE_MANIFEST_LOAD_ROUTING_QUERY = "DELETE FROM [ManifestLoadRouting] WHERE LoadId=@LoadId;";
							// Uses the same quoting rule as the details delete, but targets the
							// ManifestLoadRouting table.
							string deleteManifestLoadRoutingCommand = DELETE_MANIFEST_LOAD_ROUTING_QUERY.Replace(LOAD_ID_REPLACE_EXPRESSION, string.Format("'{0}'", manifestLoadRoutingElement.Element("LoadId").Value.Replace("'", "''")));

							// Commit statements by concatenating all xml statements into a single insert sql statement and to commit all of them in one db call
							const string MANIFEST_LOAD_ROUTING_QUERY = @"INSERT INTO [ManifestLoadRouting] ([Id],[CompanyId],[LoadDate],[LoadId],[LoadExportRef],[LoadStatus],[LoadStatusDescription],[LoadTruckNo],[LoadSealNumber],[LoadLoadingDate],[LoadStartBorderNo],[LoadStartBorderNoDescription],[LoadStartCountry],[LoadStartCountryDescription],[LoadStartPort],[LoadStartPortDescription],[LoadStartPortDate],[LoadStartPortTime],[LoadStartDOCRequired],[LoadStartDOCSelfService],[LoadStartDocRef],[LoadStartDocLink],[LoadStartBCPRequired],[LoadStartBCPSelfService],[LoadStartBCPRef],[LoadStartBCPLink],[LoadStartTADRequired],[LoadStartTADSelfService],[LoadStartTADRef],[LoadStartTADLink],[LoadEndBorderNo],[LoadEndBorderNoDescription],[LoadEndCountry],[LoadEndCountryDescription],[LoadEndPort],[LoadEndPortDescription],[LoadEndPortDate],[LoadEndPortTime],[LoadEndDOCRequired],[LoadEndDOCSelfService],[LoadEndDocRef],[LoadEndDocLink],[LoadEndBCPRequired],[LoadEndBCPSelfService],[LoadEndBCPRef],[LoadEndBCPLink],[LoadEndTADRequired],[LoadEndTADSelfService],[LoadEndTADRef],[LoadEndTADLink],[LoadVia1BorderNo],[LoadVia1BorderNoDescription],[LoadVia1Country],[LoadVia1CountryDescription],[LoadVia1Port],[LoadVia1PortDescription],[LoadVia1PortDate],[LoadVia1PortTime],[LoadVia1DOCRequired],[LoadVia1DOCSelfService],[LoadVia1DocRef],[LoadVia1DocLink],[LoadVia1BCPRequired],[LoadVia1BCPSelfService],[LoadVia1BCPRef],[LoadVia1BCPLink],[LoadVia1TADRequired],[LoadVia1TADSelfService],[LoadVia1TADRef],[LoadVia1TADLink],[LoadVia2BorderNo],[LoadVia2BorderNoDescription],[LoadVia2Country],[LoadVia2CountryDescription],[LoadVia2Port],[LoadVia2PortDescription],[LoadVia2PortDate],[LoadVia2PortTime],[LoadVia2DOCRequired],[LoadVia2DOCSelfService],[LoadVia2DocRef],[LoadVia2DocLink],[LoadVia2BCPRequired],[LoadVia2BCPSelfService],[LoadVia2BCPRef],[LoadVia2BCPLink],[LoadVia2TADRequired],[LoadVia2TADSelfService],[LoadVia2TADRef],[LoadVia2TADLink],[LoadVia3BorderNo],[LoadVia3BorderNoDescription],[LoadVia3Country],[LoadVia3CountryDescription],[LoadVia3Port],[LoadVia3PortDescription],[LoadVia3PortDate],[LoadVia3PortTime],[LoadVia3DOCRequired],[LoadVia3DOCSelfService],[LoadVia3DocRef],[LoadVia3DocLink],[LoadVia3BCPRequired],[LoadVia3BCPSelfService],[LoadVia3BCPRef],[LoadVia3BCPLink],[LoadVia3TADRequired],[LoadVia3TADSelfService],[LoadVia3TADRef],[LoadVia3TADLink],[LoadVia4BorderNo],[LoadVia4BorderNoDescription],[LoadVia4Country],[LoadVia4CountryDescription],[LoadVia4Port],[LoadVia4PortDescription],[LoadVia4PortDate],[LoadVia4PortTime],[LoadVia4DOCRequired],[LoadVia4DOCSelfService],[LoadVia4DocRef],[LoadVia4DocLink],[LoadVia4BCPRequired],[LoadVia4BCPSelfService],[LoadVia4BCPRef],[LoadVia4BCPLink],[LoadVia4TADRequired],[LoadVia4TADSelfService],[LoadVia4TADRef],[LoadVia4TADLink],[LoadVia5BorderNo],[LoadVia5BorderNoDescription],[LoadVia5Country],[LoadVia5CountryDescription],[LoadVia5Port],[LoadVia5PortDescription],[LoadVia5PortDate],[LoadVia5PortTime],[LoadVia5DOCRequired],[LoadVia5DOCSelfService],[LoadVia5DocRef],[LoadVia5DocLink],[LoadVia5BCPRequired],[LoadVia5BCPSelfService],[LoadVia5BCPRef],[LoadVia5BCPLink],[LoadVia5TADRequired],[LoadVia5TADSelfService],[LoadVia5TADRef],[LoadVia5TADLink],[LoadVia6BorderNo],[LoadVia6BorderNoDescription],[LoadVia6Country],[LoadVia6CountryDescription],[LoadVia6Port],[LoadVia6PortDescription],[LoadVia6PortDate],[LoadVia6PortTime],[LoadVia6DOCRequired],[LoadVia6DOCSelfService],[LoadVia6DocRef],[LoadVia6DocLink],[LoadVia6BCPRequired],[LoadVia6BCPSelfService],[LoadVia6BCPRef],[LoadVia6BCPLink],[LoadVia6TADRequired],[LoadVia6TADSelfService],[LoadVia6TADRef],[LoadVia6TADLink]) VALUES ";
							// Same call shape as the details pass, with
							// ManifestLoadRouting.GenerateInsert supplying the values for the much
							// wider routing column list.
							SqlHelper.Commit(manifestLoadRoutingElement, MANIFEST_LOAD_ROUTING_QUERY, ManifestLoadRouting.GenerateInsert, deleteManifestLoadRoutingCommand, tc.Transaction, false);

						}
					}

					// Reached only when both passes finish without throwing; nothing written above
					// is committed before this point.
					tc.Commit();
				}
				catch (Exception ex)
				{
					// Any failure in either pass undoes everything, so details already written are
					// discarded when a routing element fails.
					tc.Rollback();
					throw ex;
				}
				finally
				{
					// Runs on success and on failure, after Commit or Rollback.
					tc.Finish();
				}
			}
		}
		catch (Exception e)
		{
			// Catches failures from creating the coordinator as well as those rethrown from the
			// transaction block, logs them, and rethrows so the caller still sees the exception.
			ErrorLogger.WriteLog(e);
			throw;
		}
	}
}
